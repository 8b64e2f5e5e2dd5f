using System.Net.Http;
using System.Text;
using System.Web.Http;
using Newtonsoft.Json;
using RATES.BL.Helper;
using S2KSRV_VB;
using S2KSRV_VB.Models;
using TORRITRA.BL.WBS;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The Web API (068) as Web API runs it: its own WebApiConfig routes in an in-process HttpServer, the controllers
    /// reaching the APS and DS of ServerFixture through ServiceUtiles (033), this AppDomain staying a client.
    /// </summary>
    [Collection("Data server")]
    public class WebApiTests
    {
        static Response Post(string path, object body)
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var server = new HttpServer(config))
            using (var invoker = new HttpMessageInvoker(server))
            using (var request = new HttpRequestMessage(HttpMethod.Post, "http://localhost/" + path))
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                using (HttpResponseMessage response = invoker.SendAsync(request, default).Result)
                {
                    return JsonConvert.DeserializeObject<Response>(response.Content.ReadAsStringAsync().Result);
                }
            }
        }

        [Fact]
        public void Token_IsIssuedThroughApsAndDataServer()
        {
            Assert.False(BELDEVAN.ExecutedIsServer);

            Response r = Post("api/Token", new Token { UserCode = "u1", Password = "p1", ActionName = "EC_Single" });

            Assert.Equal(0, r.responseCode);
            Assert.False(string.IsNullOrEmpty(r.responseMessage));
            Assert.DoesNotContain("ER0", r.responseMessage);
        }

        [Fact]
        public void Token_WithoutPassword_IsRefused()
        {
            Response r = Post("api/Token", new Token { UserCode = "u1", Password = "", ActionName = "EC_Single" });

            Assert.Equal(1, r.responseCode);
            Assert.Contains("ERCODE: 200511 ER01", r.responseMessage);
        }

        [Fact]
        public void EC_Single_WithBadToken_IsRefused()
        {
            var action = new WBS_Action { SP_Name = "USP_ORG_LOAD_PERSONNEL", Params = new System.Collections.Generic.List<TELVEVIO.DATA.Types.SP_Parameter>() };
            string data = System.Convert.ToBase64String(TELVEVIO.IO.Helper.Serializer.Serialize(action));

            Response r = Post("api/EC_Single", new EC_Single { Token = "not-a-token", Data = data });

            Assert.Equal(1, r.responseCode);
            Assert.Contains("ERCODE: 1091511 ER01", r.responseMessage);
        }
    }
}
