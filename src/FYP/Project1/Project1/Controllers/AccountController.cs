/*
 * Handles account pages: Index, singup and singin only render views, while Add and In each open
 * their own Database1Entities context. Add saves a User built from the request's Name, Email and
 * Password fields, In checks Users for a matching name and password, and both then redirect to
 * Index.
 */
using Project1.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Project1.Controllers
{
    public class AccountController : Controller
    {
        // GET: Account
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult singup()
        {
            return View();
        }
        public ActionResult Add()
        {
            Database1Entities cx = new Database1Entities();
            User u = new User();
            u.Name = Request["Name"];
            u.Email = Request["Email"];
            u.Password = Request["Password"];
            // Add only stages the row; SaveChanges writes it, and if it throws the redirect never
            // happens.
            cx.Users.Add(u);
            cx.SaveChanges();

            return RedirectToAction("Index");
        }
        public ActionResult singin()
        {
            return View();
        }
        public ActionResult In()
        {
            Database1Entities cx = new Database1Entities();
            string name = Request["Name"];
            string password = Request["Email"];
            if(cx.Users.Any(x => x.Name==name && x.Password == password))
            {

            }
            return RedirectToAction("Index");
        }
    }
}
