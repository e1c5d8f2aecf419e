// Stand-in for the CsharpHttpHelper library, sent through HttpClient.
using System;
using System.Net.Http;

namespace CsharpHttpHelper
{
    public class HttpItem
    {
        public string URL, Method, ContentType, Postdata;
        public int Timeout;
    }

    public class HttpResult
    {
        public string Html;
    }

    public class HttpHelper
    {
        public HttpResult GetHtml(HttpItem item)
        {
            using var client = new HttpClient { Timeout = TimeSpan.FromMilliseconds(item.Timeout) };
            var request = new HttpRequestMessage(new HttpMethod(item.Method), item.URL) { Content = new StringContent(item.Postdata, null, item.ContentType) };
            var result = new HttpResult();
            try
            {
                result.Html = client.Send(request).Content.ReadAsStringAsync().Result;
            }
            catch (HttpRequestException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            return result;
        }
    }
}
