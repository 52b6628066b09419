using System.Text.Json;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The API service's handlers at the configuration's places (AppConfigurationExtensions.ConfigureBalanceService):
/// a project's assets, a DApp's features, a token collection's yes/no, the diagnostics report and
/// the known-address check, each asked of the started app's API service, the wallet API a server
/// on this machine.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class ApiServiceHandlerTests
{
    private const string Owner = "14E5nqKAp3oAJcmzgZhUD2RcptBeUBScxKHgJKU4HPNcKVf3";

    [Fact]
    public async Task ProjectSubmissionGivesTheProjectWithItsOwnersAddressConditionsAndAssets()
    {
        var project = new
        {
            project = new
            {
                description = "Shields", owner = new { id = "armory", name = "The Armory", avatar = "a.png", wallet = new { address = Owner } },
                socials = new[] { new { name = "Forum", url = "https://forum.example", icon = "forum.png" } }
            },
            conditions = new[] { new { text = "Follow the armory", link = "https://social.example/armory", isCompleted = true } },
            assets = new[] { new { id = "a1", name = "Shield", image = "shield.png" } }
        };

        var (result, asked) = await AskAsync("8fc4455a-e328-4dd0-8276-3dbb109e8aa1", project,
            api => api.TryInvoke(new NetworkApiRequest4(AssetKinds.Primary, 42, ["a1"], [new ClaimConditionDto("follow", "@armory", true)]), null, default).AsTask());

        Assert.Equal("""{"projectId":42,"assetIds":["a1"],"conditions":[{"type":"follow","value":"@armory","isCompleted":true}]}""", asked);
        // The owner's address is read on the request's network; a missing bio reads as empty.
        Assert.Equal(("armory", "The Armory", Owner, "", "Forum"), (result.Model!.Id, result.Model.Name, result.Model.Address!.Value, result.Model.Bio, result.Model.Conditions![0].Name));
        Assert.Equal(("Follow the armory", true), (result.Conditions![0].Text, result.Conditions[0].IsCompleted));
        Assert.Equal(("Shield", "shield.png"), result.Mappings["a1"]);
    }

    [Fact]
    public async Task DAppFeaturesAreTheRulesOfTheHostsConfigurationThatMatchTheUrl()
    {
        var config = new
        {
            url = "HTTPS://dapp.example", isTrusted = true, network = "ethereum",
            features = new[] { new { feature = "BEAM", routes = new[] { "beam/claim/start" } }, new { feature = "SIGN", routes = new[] { "sign" } }, new { feature = "SWAP", routes = Array.Empty<string>() } }
        };

        var (features, asked) = await AskAsync("472247c6-634c-4ddd-8a09-57f94d32b131", config,
            api => api.TryInvoke(new UrlRequest(new Uri("https://dapp.example/beam/claim/7")), null, default).AsTask());

        Assert.Equal("""{"host":"dapp.example"}""", asked);
        // A BEAM rule matches the URL's path by its first route; another rule with routes matches any path, one without none.
        Assert.Equal(["BEAM", "SIGN"], features.Keys.Order());
        var beam = (WebDAppFeature)features["BEAM"];
        Assert.Equal(("https://dapp.example", true, true, "ethereum"), (beam.Url, beam.IsSecure, beam.IsTrusted, beam.Network.Id));
    }

    [Fact]
    public async Task TokenCollectionsAnswerIsAskedWithTheCollectionAndTokenIds()
    {
        var (answer, asked) = await AskAsync("5dfc36b1-900a-47e1-823d-9c96c9b05f5d", true,
            api => api.TryInvoke(new NamedNetworkRequest(AssetKinds.Primary, "12", false, "7"), null, default).AsTask());

        Assert.Equal("""{"collectionId":12,"allTokens":false,"tokenId":7}""", asked);
        Assert.Equal((true, (string?)null), (answer.Value, answer.Error));
    }

    [Fact]
    public async Task DiagnosticsReportCarriesTheRequestsStatisticsWalletsErrorsDeviceAndPreferences()
    {
        var wallet = new DiagnosticsApiHandler.WalletInfo("Main", [new DiagnosticsApiHandler.AddressEntry("0x52908400098527886e0f7030069857d2e4169ee7", "evm", null)],
            [new DiagnosticsApiHandler.PublicKeyEntry("m/44'/60'/0'", "xpub")]);
        var request = new WalletSyncApiRequest(new ItemOrIReadOnlyList<DiagnosticsApiHandler.QueryStatistics>([new("balances", 10, 12, 200)]),
            new ItemOrIReadOnlyList<DiagnosticsApiHandler.WalletInfo>([wallet]), new ItemOrIReadOnlyList<ErrorRecord>([new ErrorRecord("boom", new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc))]),
            "36", true, "Pixel 9", "en", "USD");

        var (id, asked) = await AskAsync("diagnostics", "report-1", api => api.TryInvoke(request, null, default).AsTask());

        Assert.Equal("report-1", id);
        using var report = JsonDocument.Parse(asked);
        var root = report.RootElement;
        Assert.Equal("balances 12 200", $"{root.GetProperty("queries")[0].GetProperty("query")} {root.GetProperty("queries")[0].GetProperty("requested")} {root.GetProperty("queries")[0].GetProperty("statusCode")}");
        // An address without a label is sent with an empty one.
        Assert.Equal("", root.GetProperty("wallets")[0].GetProperty("addresses")[0].GetProperty("label").GetString());
        Assert.Equal("boom 2026-01-02T03:04:05Z", $"{root.GetProperty("exceptions")[0].GetProperty("message")} {root.GetProperty("exceptions")[0].GetProperty("occurred")}");
        Assert.Equal("""{"apiVersion":"36","wiFiEnabled":true,"model":"Pixel 9"} {"locale":"en","currency":"USD"}""",
            $"{root.GetProperty("device").GetRawText()} {root.GetProperty("preferences").GetRawText()}");
    }

    /// <summary>
    /// Starts the app with the wallet API on this machine answering the endpoint with data, asks the
    /// started app's API service, and gives its answer with the "params" the endpoint got.
    /// </summary>
    private static async Task<(T Result, string Asked)> AskAsync<T>(string endpoint, object data, Func<BalanceService, Task<T>> ask)
    {
        string? asked = null;
        T result = default!;
        await StartedApp.RunWithWalletApiAsync((path, body) =>
        {
            if (path != $"/{endpoint}")
                return new { result = new { data = (object?)null } };
            asked = body.GetProperty("params").GetRawText();
            return new { result = new { data } };
        }, async _ => result = await ask(IDordelixService<BalanceService>.Instance));
        return (result, asked!);
    }
}
