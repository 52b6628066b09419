using System.Text.Json.Nodes;

/// <summary>
/// The diagnostics reports the app sends: each is printed with the id it is given, and answered with
/// that id.
/// </summary>
internal sealed partial class WalletApi
{
    private int _reports;

    private string TakeReport(JsonNode report)
    {
        var id = $"report-{++_reports}";
        Console.WriteLine($"diagnostics {id}: {report.ToJsonString()}");
        return id;
    }
}
