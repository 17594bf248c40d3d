/*
 * Runs once at application start, applying the Web API routing setup first and then adding the
 * global MVC filters.
 */
using System.Web.Http;

namespace YieldExample
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(System.Web.Mvc.GlobalFilters.Filters);
        }
    }
}
