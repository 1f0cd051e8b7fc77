/*
 * Registers the single conventional MVC route the site uses to map URLs to controller actions.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace Project1
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Missing segments take the defaults, so "/" runs HomeController.Index, "/Item" runs
            // ItemController.Index with no id, and "/Item/Details/5" passes id 5.
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
