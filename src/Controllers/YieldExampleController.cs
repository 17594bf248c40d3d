/*
 * Exposes one GET action that binds query-string values into a ComplexRequest and replies 400 with
 * the model-state errors, or an empty success response.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using YieldExample.Models;

namespace YieldExample.Controllers
{
    public class YieldExampleController : ApiController
    {
        [HttpGet]
        public HttpResponseMessage SomeAction([FromUri]ComplexRequest request)
        {
            if (ModelState.IsValid == false)
            {
                return Request.CreateErrorResponse(HttpStatusCode.BadRequest, ModelState);
            }

            // A default HttpResponseMessage carries status 200 OK and no content.
            return new HttpResponseMessage();
        }
    }
}
