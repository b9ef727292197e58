// The stand-in server for every outside server the two programs call. It listens on 127.0.0.1
// only; the programs reach it through the http_proxy setting, so requests arrive in absolute form
// (http://host/path) and are answered by path alone.
using System.Text;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
var platform = new Platform();

async Task Soap(HttpContext context)
{
    string body = await new StreamReader(context.Request.Body, Encoding.UTF8).ReadToEndAsync();
    string reply;
    try
    {
        reply = platform.Handle(SoapRequest.Parse(body));
    }
    catch (Exception ex)
    {
        context.Response.StatusCode = 500;
        reply = SoapReply.Fault(ex.Message);
    }
    context.Response.ContentType = "text/xml; charset=utf-8";
    await context.Response.WriteAsync(reply, Encoding.UTF8);
}

app.MapPost("/TalneVanService.asmx", Soap);
app.MapPost("/TaoBaoAPIData.asmx", Soap);
app.MapGet("/getareaserver.do", (string gameid) => Results.Text(Games.AreaServerXml(gameid), "text/xml; charset=utf-8"));
app.MapGet("/comm-htdocs/js/game_area/{name}_server_select.js", (string name) => Script(name));
app.MapGet("/sever_select/{name}_server_select.js", (string name) => Script(name));
app.MapGet("/ofpay/public/{what}", (string what, HttpContext context) =>
{
    string json = Utilities.Answer(what, context.Request.Query);
    return json == null ? Results.NotFound() : Results.Text(json, "application/json; charset=utf-8");
});
app.MapGet("/", () => "stand-in up");
app.Run();

static IResult Script(string name)
{
    string script = Games.ServerSelectScript(name);
    return script == null ? Results.NotFound() : Results.Text(script, "application/javascript; charset=utf-8");
}
