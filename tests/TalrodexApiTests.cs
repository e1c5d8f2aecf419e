/*
 * Checks TalrodexApi.RequestString against a local HttpListener that echoes one request's method,
 * path and body, and against a port with no server.
 */
using System.IO;
using System.Net;
using System.Text;
using Xunit;

namespace Talrodex.Tests
{
    public class TalrodexApiTests
    {
        [Fact]
        public void PostsDataToUrlAndUri()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:5081/");
            listener.Start();
            listener.GetContextAsync().ContinueWith(task =>
            {
                var request = task.Result.Request;
                // For the call below this reply is POST /api/login user=a&pwd=b, which proves the
                // base URL and path are joined and the body is sent.
                var reply = request.HttpMethod + " " + request.Url.AbsolutePath + " " + new StreamReader(request.InputStream).ReadToEnd();
                task.Result.Response.OutputStream.Write(Encoding.UTF8.GetBytes(reply));
                task.Result.Response.Close();
            });
            Assert.Equal("POST /api/login user=a&pwd=b", TalrodexApi.RequestString("http://127.0.0.1:5081", "/api/login", "user=a&pwd=b"));
            listener.Stop();
        }

        [Fact]
        public void ReturnsEmptyWhenNoServer()
        {
            // Nothing is expected to listen on port 1, so the failed request must come back as an
            // empty string rather than an exception.
            Assert.Equal("", TalrodexApi.RequestString("http://127.0.0.1:1", "/api/login", "user=a"));
        }
    }
}
