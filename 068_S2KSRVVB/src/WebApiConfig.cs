/*
 * Turns on attribute routing and adds the convention route api/{controller}/{id}, so each
 * controller answers at its own name.
 */
using System.Web.Http;

namespace S2KSRV_VB
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API routes
            config.MapHttpAttributeRoutes();

            // id is optional, so a POST to api/Token with no id reaches TokenController's
            // [HttpPost] method.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
