// Stand-in for the outside HTTP services the portal and its libraries call (ANPR proxy, PDND, INPS,
// survey server, customer-satisfaction service, Regione Veneto, protocol servers, SPID identity provider). Each
// service lives in its own file, keeps its own small data under data/, and is mapped here.
// Usage: HttpStandIn <port>; binds 127.0.0.1 only.
var port = args.Length > 0 ? args[0] : "5080";
var builder = WebApplication.CreateBuilder();
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
var data = Path.Combine(AppContext.BaseDirectory, "data");

app.MapGet("/", () => "stand-in");
Pdnd.Map(app, data);
Inps.Map(app, data);
Anpr.Map(app, data);
Survey.Map(app, data);
Customer.Map(app, data);
ProtocolloDalbeno.Map(app, data);
ProtocolloDatagraph.Map(app, data);
ProtocolloHalley.Map(app, data);
ProtocolloVelnetec.Map(app, data);
RegioneVeneto.Map(app, data);
ProtocolloHyperSIC.Map(app, data);
ProtocolloKibernetes.Map(app, data);
ProtocolloSicraWeb.Map(app, data);
ProtocolloQuaratec.Map(app, data);
ProtocolloPaDigitale.Map(app, data);
ProtocolloPaDoc.Map(app, data);
Spid.Map(app);

app.Run();
