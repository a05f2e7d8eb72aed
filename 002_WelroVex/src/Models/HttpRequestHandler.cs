using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace WelroVex.Models
{
    /// <summary>
    /// Makes the web requests of the Language Cloud provider: JSON bodies in UTF-8, the answer
    /// read as text. An error status throws the WebException, whose Response holds the body.
    /// </summary>
    public class HttpRequestHandler
    {
        public HttpWebRequest CreateWebRequest(string url, NameValueCollection headers, string method, string body = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Accept = "application/json";
            request.Headers.Add(headers);

            if (!string.IsNullOrEmpty(body))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                request.ContentType = "application/json; charset=utf-8";
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            return request;
        }

        public string HandleWebRequest(HttpWebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
