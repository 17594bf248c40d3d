/*
 * Sets up Web API routing, with attribute routes first and then a convention route whose template
 * names the action, so SomeAction is reached at api/YieldExample/SomeAction.
 */
using System.Web.Http;

namespace YieldExample
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API configuration and services
            config.MapHttpAttributeRoutes();

            // Because id is optional, the URL may end at the action name, with the request fields
            // in the query string.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
