// Stand-in for the outside HttpHelper library the game forms use to fetch area/server scripts.
// Only the members the forms call: it really fetches the URL through WebRequest (so the
// http_proxy setting applies) and decodes the body with the encoding the caller gives.
using System.IO;
using System.Net;
using System.Text;

public class HttpItem
{
    public string URL { get; set; }
    public Encoding Encoding { get; set; }
}

public class HttpResult
{
    public string Html { get; set; }
}

public class HttpHelper
{
    public HttpResult GetHtml(HttpItem item)
    {
        HttpResult result = new HttpResult();
        try
        {
            WebRequest request = WebRequest.Create(item.URL);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), item.Encoding ?? Encoding.Default))
            {
                result.Html = reader.ReadToEnd();
            }
        }
        catch (WebException ex)
        {
            result.Html = ex.Message;
        }
        return result;
    }
}
