// Stand-in for the outside library JunLib.Helper (HttpHelper/HttpItem/HttpResult):
// only the members that 006 (InfectionUploadProvider, DiseinfoUploadProvider) use.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace JunLib.Helper
{
    /// <summary>One request: method, address, headers, content type and body.</summary>
    public class HttpItem
    {
        public string Method { get; set; } = "GET";
        public string URL { get; set; }
        public string ContentType { get; set; }
        public string Postdata { get; set; }
        /// <summary>Encoding of the body sent (UTF-8 when null).</summary>
        public Encoding PostEncoding { get; set; }
        /// <summary>Encoding of the answer read (UTF-8 when null).</summary>
        public Encoding Encoding { get; set; }
        public WebHeaderCollection Header { get; set; } = new WebHeaderCollection();
    }

    /// <summary>The answer: its body as text.</summary>
    public class HttpResult
    {
        public string Html { get; set; }
    }

    public class HttpHelper
    {
        /// <summary>Sends the item and returns the answer's body; on an HTTP error status the body is read too,
        /// on a failure without answer Html holds the error message.</summary>
        public HttpResult GetHtml(HttpItem item)
        {
            HttpResult result = new HttpResult();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
                request.Method = string.IsNullOrEmpty(item.Method) ? "GET" : item.Method;
                if (!string.IsNullOrEmpty(item.ContentType))
                    request.ContentType = item.ContentType;
                if (item.Header != null)
                    foreach (string key in item.Header.AllKeys)
                        request.Headers.Add(key, item.Header[key]);
                if (item.Postdata != null && request.Method != "GET")
                {
                    byte[] body = (item.PostEncoding ?? Encoding.UTF8).GetBytes(item.Postdata);
                    request.ContentLength = body.Length;
                    using (Stream s = request.GetRequestStream())
                        s.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    m_mthRead(response, item, result);
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                using (HttpWebResponse response = (HttpWebResponse)ex.Response)
                    m_mthRead(response, item, result);
            }
            catch (Exception ex)
            {
                result.Html = ex.Message;
            }
            return result;
        }

        private static void m_mthRead(HttpWebResponse response, HttpItem item, HttpResult result)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), item.Encoding ?? Encoding.UTF8))
                result.Html = reader.ReadToEnd();
        }
    }
}
