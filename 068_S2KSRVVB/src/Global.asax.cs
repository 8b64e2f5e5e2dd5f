/*
 * Registers the Web API routes once, when the application starts.
 */
using System.Web.Http;

namespace S2KSRV_VB
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
