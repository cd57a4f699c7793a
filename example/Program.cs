/*
 * Exercises three parts in turn: builds a TestVisitorVisitor through its AbstractVisitor base,
 * runs PermissionAuthorizeAttribute once per role against a fake request, then sends one fault to
 * the ESB exception service.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using CMicroParser;
using GARVILIO;
using Open.MOF.BizTalk.Adapters.Proxy.EsbExceptionServiceInstance;
using Open.SPF.Web;

class Program {
    static void Main(string[] args) {
        AbstractVisitor visitor = new TestVisitorVisitor();
        Console.WriteLine("Visitor: {0}", visitor.GetType());

        foreach (string role in new[] { "Admin", "Guest" }) {
            // Each pass installs a principal holding only that role before the check.
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("user"), new[] { role });
            AuthorizationContext context = new AuthorizationContext {
                HttpContext = new HttpContextWrapper(new HttpContext(new HttpRequest("", "http://localhost/reports", ""), new HttpResponse(TextWriter.Null)))
            };
            new PermissionAuthorizeAttribute("Reports,Admin").OnAuthorization(context);
            // A null Result means the user was let through; otherwise the redirect target is
            // printed.
            Console.WriteLine("User in role {0}: {1}", role, context.Result == null ? "authorized" : ((RedirectResult)context.Result).Url);
        }

        // The default address matches the stub service's default.
        string url = args.Length > 0 ? args[0] : "http://localhost:8731/EsbExceptionService";
        new ExceptionHandlingClient(new BasicHttpBinding(), new EndpointAddress(url)).SubmitFault(new FaultMessage { Application = "Example", Description = "Order 42 could not be routed" });
        Console.WriteLine("Fault submitted to {0}", url);
    }
}
