// Stands in for Microsoft SQL Server on 127.0.0.1: a TDS 7.4 server that runs every command on a SQLite file.
// Usage: SqlStandIn <port> [--db <file>] [--keep] [--scripts <dir>]
//   --db      SQLite file (default: iscrizioni-<port>.db beside the program)
//   --keep    keep an existing file instead of loading it afresh from the scripts
//   --scripts folder of schema.sql and settings.sql (default: iscrizioniNetMvc/src/App_Data found from here upwards)
using System.Net;
using System.Net.Sockets;
using SqlStandIn;

int port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 14330;
string dbFile = Path.Combine(AppContext.BaseDirectory, "iscrizioni-" + port + ".db");
bool keep = false;
string scriptsDir = null;
for (int i = 1; i < args.Length; i++)
{
    if (args[i] == "--db" && i + 1 < args.Length) dbFile = Path.GetFullPath(args[++i]);
    else if (args[i] == "--keep") keep = true;
    else if (args[i] == "--scripts" && i + 1 < args.Length) scriptsDir = Path.GetFullPath(args[++i]);
}
scriptsDir ??= FindAppData(Directory.GetCurrentDirectory()) ?? FindAppData(AppContext.BaseDirectory);
if (scriptsDir == null) { Console.Error.WriteLine("iscrizioniNetMvc/src/App_Data not found; use --scripts <dir>"); return 1; }

try
{
    Database.Open(dbFile, keep, new[] { Path.Combine(scriptsDir, "schema.sql"), Path.Combine(scriptsDir, "settings.sql") });
}
catch (Exception e)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("SqlStandIn on 127.0.0.1:" + port + ", database " + dbFile);
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    var thread = new Thread(() =>
    {
        try { new Session(dbFile).Run(client); }
        catch (Exception e) { Console.Error.WriteLine(e); }
    }) { IsBackground = true };
    thread.Start();
}

static string FindAppData(string from)
{
    for (var d = new DirectoryInfo(from); d != null; d = d.Parent)
    {
        var candidate = Path.Combine(d.FullName, "iscrizioniNetMvc", "src", "App_Data");
        if (Directory.Exists(candidate)) return candidate;
    }
    return null;
}
