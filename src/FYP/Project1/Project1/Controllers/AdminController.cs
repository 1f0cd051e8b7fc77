/*
 * Manages the item catalogue through one Database1Entities field shared by all actions. Dashboard
 * lists items newest id first, saveItem and SaveUpdate store an uploaded image under ~/Image
 * before writing the Item, and Detail, Update and Delete load one item for display. Each write
 * action redirects to Dashboard.
 */
using Project1.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Project1.Controllers
{
    public class AdminController : Controller
    {
        // GET: Admin
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult check()
        {

            return RedirectToAction("Index");

        }
        /// <summary>
        /// Created with the controller, so every action on this instance uses the same context.
        /// </summary>
        Database1Entities cx = new Database1Entities();
        public ViewResult Dashboard()
        {
            var items = cx.Items.OrderByDescending(x => x.Id);
            return View(items.ToList());
        }
        public ViewResult addItem()
        {
            return View();
        }
        public ActionResult saveItem(HttpPostedFileBase file)
        {
            // With no file, nothing is saved, not even the form fields.
            if (file != null)
            {
                // A new GUID keeps uploads from overwriting each other; only the extension
                // survives, so photo.jpg becomes <guid>.jpg.
                string fileName = Guid.NewGuid() + System.IO.Path.GetExtension(file.FileName);
                string path = Server.MapPath("~/Image/" + fileName);
                file.SaveAs(path);
                Item item = new Item();
                item.Category = Request["Category"];
                // float.Parse throws on a missing or non-numeric price, after the image is already
                // on disk.
                item.Price = float.Parse(Request["price"]);
                item.Description = Request["desc"];
                item.ImageUrl = fileName;
                cx.Items.Add(item);
                cx.SaveChanges();
            }
            return RedirectToAction("Dashboard");
        }
        public ViewResult Detail(int id)
        {
            var item = cx.Items.Where(x => x.Id == id);
            return View(item.ToList());
        }
        public ViewResult Update(int id)
        {
            var item = cx.Items.Where(x => x.Id == id);
            return View(item);
        }
        public ActionResult SaveUpdate(int id, HttpPostedFileBase file)
        {
            // First throws when no item has this id.
            var item = cx.Items.First(x => x.Id == id);
            // Without a new file, the existing ImageUrl is kept.
            if (file != null)
            {
                item.ImageUrl = Guid.NewGuid() + System.IO.Path.GetExtension(file.FileName);
                file.SaveAs(Server.MapPath("~/Image/" + item.ImageUrl));
            }
            item.Price = float.Parse(Request["Price"]);
            item.Description = Request["Description"];
            cx.SaveChanges();
            return RedirectToAction("Dashboard");
        }
        public ViewResult Delete(int id)
        {
            var item = cx.Items.Where(x => x.Id == id);
            return View(item.ToList());
        }
        public ActionResult SaveDelete(int id)
        {
            // Find looks up by primary key and returns null when no row matches.
            var item = cx.Items.Find(id);
            cx.Items.Remove(item);
            cx.SaveChanges();
            return RedirectToAction("Dashboard");
        }
    }
}
