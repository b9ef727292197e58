// Stand-in plumbing: reads a document/literal SOAP 1.1 request (namespace http://tempuri.org/)
// as the .NET Framework web-service client writes it, and writes the reply the client's generated
// code expects: <OpResponse><OpResult/>[ref parameters]</OpResponse>. DataSet parameters arrive
// as schema + diffgram; their first row is handed on as name/value pairs.
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

public class SoapRequest
{
    public string Operation;
    public Dictionary<string, string> Args = new Dictionary<string, string>();
    public Dictionary<string, string> Ds = new Dictionary<string, string>();

    public string this[string key] => Ds.TryGetValue(key, out var v) ? v : "";

    public static SoapRequest Parse(string body)
    {
        XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        XNamespace diffgr = "urn:schemas-microsoft-com:xml-diffgram-v1";
        var op = XDocument.Parse(body).Root.Element(soap + "Body").Elements().First();
        var request = new SoapRequest { Operation = op.Name.LocalName };
        foreach (var arg in op.Elements())
        {
            var row = arg.Element(diffgr + "diffgram")?.Elements().FirstOrDefault()?.Elements().FirstOrDefault();
            if (row != null)
            {
                foreach (var field in row.Elements())
                {
                    request.Ds[field.Name.LocalName] = field.Value;
                }
            }
            else
            {
                request.Args[arg.Name.LocalName] = arg.Value;
            }
        }
        return request;
    }
}

public static class SoapReply
{
    const string Tempuri = "http://tempuri.org/";

    /// <summary>The reply envelope: result, then each ref parameter in order.</summary>
    public static string Write(string operation, object result, params (string Name, object Value)[] refs)
    {
        var text = new StringBuilder();
        using (var w = XmlWriter.Create(text, new XmlWriterSettings { Encoding = Encoding.UTF8 }))
        {
            w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
            w.WriteStartElement("soap", "Body", null);
            w.WriteStartElement(operation + "Response", Tempuri);
            WriteValue(w, operation + "Result", result);
            foreach (var r in refs)
            {
                WriteValue(w, r.Name, r.Value);
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
        }
        return text.ToString();
    }

    public static string Fault(string message)
    {
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
            + System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
    }

    static void WriteValue(XmlWriter w, string name, object value)
    {
        w.WriteStartElement(name, Tempuri);
        if (value is IXmlSerializable data)
        {
            data.WriteXml(w);
        }
        else if (value is bool b)
        {
            w.WriteString(b ? "true" : "false");
        }
        else if (value != null)
        {
            w.WriteString(value.ToString());
        }
        w.WriteEndElement();
    }
}
