// Stand-in for the program's server: the ASMX web service DSWebService.asmx and the SQL Server
// database behind it, neither of which can be had here. It serves the operations that the proxy
// GALRALIX.Plugin.DSMCFService.WebService1 calls (SOAP 1.1, XmlSerializer, http://tempuri.org/)
// at /DSMCFService/DSWebService.asmx on 127.0.0.1 only, over a SQLite file that its first start
// creates from schema.sql.
//   dotnet run --project stubs/DSMCFService -- --urls http://127.0.0.1:8080 [--Database FILE]
// FILE defaults to DSMCFService.db in the current folder.
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
if (builder.Configuration["urls"] == null)
    builder.WebHost.UseUrls("http://127.0.0.1:8080");

Db.Open(Path.GetFullPath(builder.Configuration["Database"] ?? "DSMCFService.db"),
    Path.Combine(AppContext.BaseDirectory, "schema.sql"));

builder.Services.AddSoapCore();
builder.Services.AddSingleton<DSWebService>();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<DSWebService>("/DSMCFService/DSWebService.asmx",
    new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();
