// Stands in for the protocol register of a municipality, as kept behind the protocol servers the
// School.Net.Protocollazione providers file documents with: one register per year, each filing takes the next
// number of the current year. Shared by every protocol-server stand-in of this program.
using System.Text.Json;

public record ProtocolEntry(int Id, string Sistema, int Anno, int Numero, DateTime Data, string Oggetto, string Mittente, string Codice);

public static class ProtocolRegister
{
    static readonly object gate = new();
    static readonly List<ProtocolEntry> entries = new();

    public static ProtocolEntry Register(string sistema, string oggetto, string mittente)
    {
        lock (gate)
        {
            var now = DateTime.Now;
            int numero = entries.Count(e => e.Anno == now.Year) + 1;
            var entry = new ProtocolEntry(entries.Count + 1, sistema, now.Year, numero, now, oggetto ?? "", mittente ?? "",
                $"{now.Year}{numero:D7}");
            entries.Add(entry);
            return entry;
        }
    }

    public static ProtocolEntry? Find(string codice)
    {
        lock (gate) return entries.FirstOrDefault(e => e.Codice == codice);
    }

    // Accounts of the protocol servers, from data/protocol-servers.json: { "<server>": { "<key>": "<value>", ... } }.
    public static string Setting(string dataDir, string server, string key)
    {
        using var doc = JsonDocument.Parse(File.ReadAllText(Path.Combine(dataDir, "protocol-servers.json")));
        return doc.RootElement.GetProperty(server).GetProperty(key).ToString();
    }
}
