using System.Globalization;
using System.Text.Json.Nodes;

/// <summary>
/// The wallets' synced records (the app's address book sync): each record the app saves is kept
/// under its id (a wallet's cache key) while the server runs, and a load answers the kept records
/// of the ids asked that changed after the time the app gives for each.
/// </summary>
internal sealed partial class WalletApi
{
    private readonly Dictionary<string, JsonObject> _syncedRecords = new();

    /// <summary>
    /// The kept records of the ids asked ({"ids": [{"id", "updated"}]}) updated later than the
    /// id's "updated"; a null one asks for the record whatever its time.
    /// </summary>
    private JsonArray SyncedRecords(JsonNode p) =>
        new(p["ids"]!.AsArray()
            .Select(entry => (Record: _syncedRecords.GetValueOrDefault(Text(entry!["id"])), Since: entry["updated"]))
            .Where(pair => pair.Record != null && (pair.Since == null || Time(pair.Record["updated"]) > Time(pair.Since)))
            .Select(pair => pair.Record!.DeepClone()).ToArray());

    /// <summary>Keeps each record sent ({"contacts": [{"id", "data", "version", "updated"}]}) in place of the one its id had.</summary>
    private JsonArray SaveSyncedRecords(JsonNode p)
    {
        foreach (var record in p["contacts"]!.AsArray())
            _syncedRecords[Text(record!["id"])] = record.DeepClone().AsObject();
        return [];
    }

    private static DateTimeOffset Time(JsonNode? node) => DateTimeOffset.Parse(Text(node), CultureInfo.InvariantCulture);
}
