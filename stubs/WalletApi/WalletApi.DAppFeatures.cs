using System.Text.Json.Nodes;

/// <summary>
/// The configuration of the DApp at a host: its address, whether it is trusted, its first chain and
/// the features it asks for with their routes; none for a host of no DApp in the data.
/// </summary>
internal sealed partial class WalletApi
{
    private JsonObject? DAppConfig(string host)
    {
        var dapp = Section("dapps").Select(entry => entry.Value!.AsObject())
            .FirstOrDefault(entry => string.Equals(new Uri(Text(entry["url"])).Authority, host, StringComparison.OrdinalIgnoreCase));
        if (dapp == null)
            return null;
        return new JsonObject
        {
            ["url"] = dapp["url"]!.DeepClone(), ["isTrusted"] = dapp["trusted"]?.GetValue<bool>() ?? false, ["network"] = Strings(dapp["chains"]).First(),
            ["features"] = dapp["features"]?.DeepClone() ?? new JsonArray()
        };
    }
}
