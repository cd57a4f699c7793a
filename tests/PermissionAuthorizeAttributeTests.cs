/*
 * Checks PermissionAuthorizeAttribute by installing a one-role principal and a fake request, then
 * reading the action result it leaves in the context.
 */
using System.IO;
using System.Security.Principal;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using Open.SPF.Web;
using Open.SPF.Web.Properties;
using Xunit;

public class PermissionAuthorizeAttributeTests {
    static ActionResult Authorize(string permissions, string role) {
        Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("user"), new[] { role });
        AuthorizationContext context = new AuthorizationContext {
            HttpContext = new HttpContextWrapper(new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null)))
        };
        new PermissionAuthorizeAttribute(permissions).OnAuthorization(context);
        return context.Result;
    }

    [Fact]
    public void UserHoldingAListedPermissionGoesThroughAndAnyOtherIsRedirected() {
        Assert.Null(Authorize("Reports,Admin", "Admin"));
        // A user lacking every listed permission is redirected to the configured unauthorized
        // page.
        Assert.Equal(Settings.Default.UmauthorizedRedirectPage, Assert.IsType<RedirectResult>(Authorize("Reports,Admin", "Guest")).Url);
        // A space after the comma makes even Admin redirected, so entries must be written without
        // spaces.
        Assert.IsType<RedirectResult>(Authorize("Reports, Admin", "Admin"));
    }
}
