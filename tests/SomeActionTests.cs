/*
 * Runs the SomeAction endpoint in process through Web API's HttpServer using the application's
 * registered routes. The tests then check the status code and the JSON error body for valid input,
 * for failed custom checks and for missing fields.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using Xunit;

namespace YieldExample.Tests
{
    public class SomeActionTests
    {
        private static HttpResponseMessage Get(string query)
        {
            // A fresh configuration per call keeps the tests from sharing server state.
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var client = new HttpClient(new HttpServer(config)))
            {
                return client.GetAsync("http://localhost/api/YieldExample/SomeAction?" + query).Result;
            }
        }

        [Fact]
        public void ValidRequestAnswersOk()
        {
            Assert.Equal(HttpStatusCode.OK, Get("SomeProperty=abcdefghijk&SomeProperty2=zebra").StatusCode);
        }

        [Fact]
        public void BothValidateRulesFailingListsBothByProperty()
        {
            // "abc" is short enough to fail the length rule, and "Zebra" fails the 'z' rule
            // because the check is case-sensitive, as the passing lowercase "zebra" shows.
            var response = Get("SomeProperty=abc&SomeProperty2=Zebra");
            var body = response.Content.ReadAsStringAsync().Result;
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Contains("\"SomeProperty\":[\"SomeProperty: length validation triggered.\"]", body);
            Assert.Contains("\"SomeProperty2\":[\"SomeProperty2: does not start with 'z'.\"]", body);
        }

        [Theory]
        [InlineData("SomeProperty=abc", "The SomeProperty2 field is required.")]
        [InlineData("SomeProperty=&SomeProperty2=Zebra", "The SomeProperty field is required.")]
        public void MissingOrEmptyFieldIsRequiredAndSkipsValidate(string query, string message)
        {
            var response = Get(query);
            var body = response.Content.ReadAsStringAsync().Result;
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Contains(message, body);
            // In the first case, "abc" would fail the length rule, yet its message is absent, so
            // required-field errors suppress the custom checks.
            Assert.DoesNotContain("validation triggered", body);
            Assert.DoesNotContain("does not start", body);
        }
    }
}
