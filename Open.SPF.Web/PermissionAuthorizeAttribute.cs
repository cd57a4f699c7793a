/*
 * Lets an MVC action run only when PermissionManager.AssertPermission accepts at least one
 * permission from a comma-separated list, and otherwise redirects to a configured page.
 */
using System.Linq;
using System.Web.Mvc;
using Open.SPF.Web.Properties;
using Open.SPF.Core;

namespace Open.SPF.Web
{
    public class PermissionAuthorizeAttribute : AuthorizeAttribute
    {
        private string[] _permissions { get; set; }

        public PermissionAuthorizeAttribute(string Permissions)
        {
            // Split keeps spaces, so "Read, Write" yields " Write".
            this._permissions = Permissions.Split(',');
        }

        protected override bool AuthorizeCore(System.Web.HttpContextBase httpContext)
        {
            // Any stops at the first accepted permission.
            if (_permissions.Any(permission => PermissionManager.AssertPermission(permission)))
                return true; 
            else
                return false;
        }

        protected override void HandleUnauthorizedRequest(System.Web.Mvc.AuthorizationContext filterContext)
        {
            base.HandleUnauthorizedRequest(filterContext);
            // Set after the base call, so this redirect replaces the base result.
            filterContext.Result = new RedirectResult(Settings.Default.UmauthorizedRedirectPage);
        }

      }
}
