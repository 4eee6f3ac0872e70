using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using System.Web.Routing;
using iscrizioniNetMvc.Common;

namespace iscrizioniNetMvc
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            GlobalFilters.Filters.Add(new HandleErrorAttribute());

            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Login", action = "Login", id = UrlParameter.Optional });

            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new ThemeViewEngine());

            var invoker = new ContextActionInvoker();
            DependencyResolver.SetResolver(t => t == typeof(IAsyncActionInvoker) || t == typeof(IActionInvoker) ? invoker : null, t => new object[0]);
        }

        // le stampe e gli allegati delle famiglie si leggono solo dalle azioni che ne verificano l'accesso
        protected void Application_BeginRequest()
        {
            if (Request.AppRelativeCurrentExecutionFilePath.StartsWith("~/Contenuto/Allegati/", System.StringComparison.OrdinalIgnoreCase))
            {
                Response.StatusCode = 404;
                CompleteRequest();
            }
        }
    }

    // System.Web di Mono perde HttpContext.Current dopo un await in un'azione async; il risultato (ricerca della vista) ne ha bisogno.
    public class ContextActionInvoker : AsyncControllerActionInvoker
    {
        protected override void InvokeActionResult(ControllerContext controllerContext, ActionResult actionResult)
        {
            if (HttpContext.Current == null)
                HttpContext.Current = controllerContext.HttpContext.ApplicationInstance.Context;
            base.InvokeActionResult(controllerContext, actionResult);
        }
    }
}
