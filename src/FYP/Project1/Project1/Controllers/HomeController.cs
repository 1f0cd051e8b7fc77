/*
 * Serves the storefront from one Database1Entities field. Each Men action filters Items by a fixed
 * Category string and passes the list to its view, Detail passes the match for one id, and the
 * posted Signin checks credentials against Users before redirecting to Index.
 */
using Project1.Models;
using Project1.ViewModel;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Project1.Controllers
{
    public class HomeController : Controller
    {
        // GET: Home
        public ActionResult Index()
        {
            return View();
        }
        Database1Entities cx = new Database1Entities();
        public ActionResult MenShirts()
        {
            // Category must equal this exact text, so it has to match what the admin saveItem
            // action stores from its Category field.
            var items = cx.Items.Where(x => x.Category == "Shirt");
            return View(items.ToList());
        }
        public ActionResult MenShoes()
        {
            var items = cx.Items.Where(x => x.Category == "Shoes");
            return View(items.ToList());
        }
        public ActionResult MenRoundShirts()
        {
            var items = cx.Items.Where(x => x.Category == "TShirt");
            return View(items.ToList());
        }
        public ActionResult MenJens()
        {
            var items = cx.Items.Where(x => x.Category == "Pent");
            return View(items.ToList());
        }
        public ActionResult MenWatchs()
        {
            var items = cx.Items.Where(x => x.Category == "Watches");
            return View(items.ToList());
        }
        public ViewResult Detail(int id)
        {
            // A list is passed even for one id; it is empty when nothing matches.
            var items = cx.Items.Where(x => x.Id == id);
            return View(items.ToList());
        }
        public ViewResult Signin()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Signin(Login user) 
        {
            {
                var username = user.username;
                var password = user.password;

                // The posted username is compared with the Email column, not Name.
                var check = cx.Users.Where(x => x.Email == username && x.Password == password);
                if (check.Any())
                {
                    return RedirectToAction("Index");
                }
            }
            return RedirectToAction("Index","Home");
        }
    }
}
