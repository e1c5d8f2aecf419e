using System;

namespace Talrodex
{
    /// <summary>
    ///  云控接口类
    /// </summary>
    class TalrodexApi
    {

        // 因为接口要用POST请求，写入URL接口地址和接口数据
        public static string RequestString(string url, string uri, string data)
        {
            // 获取接口URL地址 
            var apiurl = url + uri;
            // 光控打印日志调用
            System.Console.WriteLine("当前请求地址=>" + apiurl + "\n\n请求参数=>" + data + "\n");

            // 创建HTTP实例
            CsharpHttpHelper.HttpHelper http = new CsharpHttpHelper.HttpHelper();
            CsharpHttpHelper.HttpItem item = new CsharpHttpHelper.HttpItem();
            CsharpHttpHelper.HttpResult result;

            // url and uri are joined with no separator added.
            item.URL = apiurl;//URL     必需项 // 请求URL地址
            item.Method = "POST";//URL     可选项 默认为Get // POST请求
            // data is not encoded here, so callers must pass it already in key=value&key=value
            // form.
            item.ContentType = "application/x-www-form-urlencoded";//返回类型    可选项有默认值 

            item.Timeout = 10000;//连接超时时间     可选项默认为100000 // 请求超时10秒
            item.Postdata = data; // 发送请求数据

            result = http.GetHtml(item);
            // 光控打印日志调用
            System.Console.WriteLine("当前请求返回内容=>" + result.Html);

            // Callers always get a non-null string, so a missing reply body comes back as empty.
            return result.Html ?? "";
        }
    }
}
