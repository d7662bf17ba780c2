// Stand-in for the MobileWSV2 SOAP server (https://{HostName}/MobileWS/MobileWSV2.asmx), which
// cannot be had. SOAP 1.1: the operation comes from the SOAPAction header (or the body element),
// its parameters are the body element's children by name, and every operation but Ping answers
// a DataSet written with its schema (table "Result" plus one table per list). Each process starts
// from Seed.xml beside it; what the app sends, updates or deletes is kept until it ends.
// HTTPS uses the certificate named by the standard Kestrel settings.
using System.Xml.Linq;
using MobileWS;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft", LogLevel.Warning);
var app = builder.Build();
var service = new Service(Path.Combine(AppContext.BaseDirectory, "Seed.xml"), app.Logger);
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";

app.MapPost("/MobileWS/MobileWSV2.asmx", async (HttpContext context) =>
{
    XDocument request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
    XElement call = request.Root.Element(soap + "Body").Elements().First();
    string action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
    string operation = action.Length > 0 ? action.Substring(action.LastIndexOf('/') + 1) : call.Name.LocalName;

    XElement result;
    try
    {
        result = new XElement(Service.Ns + operation + "Result", service.Invoke(operation, new Args(call)));
    }
    catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is MissingMethodException)
    {
        context.Response.StatusCode = 500;
        await WriteEnvelope(context, new XElement(soap + "Fault",
            new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message)));
        return;
    }
    await WriteEnvelope(context, new XElement(Service.Ns + operation + "Response", result));
});

app.Run();

Task WriteEnvelope(HttpContext context, XElement body)
{
    context.Response.ContentType = "text/xml; charset=utf-8";
    var envelope = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", body)));
    return context.Response.WriteAsync(envelope.ToString(SaveOptions.DisableFormatting));
}
