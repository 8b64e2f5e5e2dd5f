using System.Linq;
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

        static string TokenFor(string userCode, string password) =>
            Post("api/Token", new Token { UserCode = userCode, Password = password, ActionName = "EC_Single" }).responseMessage;

        /// <summary>A web-service user of Data.json gets a token; EC_Single with it runs a procedure through the APS and DS.</summary>
        [Fact]
        public void EC_Single_WithAToken_RunsAProcedureThroughApsAndDataServer()
        {
            Assert.False(BELDEVAN.ExecutedIsServer);
            var action = new WBS_Action { SP_Name = "usp_ORG_Load_T3ForList", Params = new System.Collections.Generic.List<TELVEVIO.DATA.Types.SP_Parameter>() };
            string data = System.Convert.ToBase64String(TELVEVIO.IO.Helper.Serializer.Serialize(action));

            Response r = Post("api/EC_Single", new EC_Single { Token = TokenFor("ws", "1"), Data = data });

            Assert.Equal(0, r.responseCode);
            var result = (System.Collections.Generic.List<TELVEVIO.DATA.Types.DataContainer>)TELVEVIO.IO.Helper.Serializer.DeSeriallize(
                TELVEVIO.IO.Helper.Compressors.Zip.Extract(System.Convert.FromBase64String(r.responseMessage)));
            Assert.Equal(new[] { "001", "00", "001001" }, result.Single().Data.Select(row => row[1]));
        }

        /// <summary>The controller's own check of a missing password, and the database's refusal of a wrong one.</summary>
        [Theory]
        [InlineData("", "ERCODE: 200511 ER01")]
        [InlineData("2", "ERCODE: 200511 ER02 ER 81551")]
        public void Token_WithoutOrWithAWrongPassword_IsRefused(string password, string message)
        {
            Assert.StartsWith(message, TokenFor("ws", password));
        }

        /// <summary>A payload of a type the action does not take is refused as it is read, not built and then found null.</summary>
        [Theory]
        [InlineData("api/EC_Single", "W IS NULL")]
        [InlineData("api/EC_Multiple", "WAL IS NULL")]
        public void EC_WithAPayloadOfAnotherType_IsRefusedUnbuilt(string path, string builtAndNull)
        {
            string data = System.Convert.ToBase64String(TELVEVIO.IO.Helper.Serializer.Serialize(new System.Collections.Generic.List<string> { "x" }));

            Response r = Post(path, new EC_Single { Token = TokenFor("ws", "1"), Data = data });

            Assert.Equal(1, r.responseCode);
            Assert.DoesNotContain(builtAndNull, r.responseMessage);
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
