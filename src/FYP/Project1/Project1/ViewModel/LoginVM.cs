/*
 * Holds the username and password posted to the HomeController Signin action.
 */
using System.Web;

namespace Project1.ViewModel
{
    public class Login
    {
       public string username { get; set; }
        public string password { get; set; }

    }
}
