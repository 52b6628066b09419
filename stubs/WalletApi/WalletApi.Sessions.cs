using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

/// <summary>
/// The answers about DApp sessions, wallet codes, project visibility, and the GraphQL API (beam
/// claims, account verification). What the app sends here is kept while the server runs.
/// </summary>
internal sealed partial class WalletApi
{
    private readonly Dictionary<string, JsonObject> _connected = new();
    private readonly HashSet<string> _answered = new();
    private readonly HashSet<string> _hidden = new();
    private readonly List<(string Code, string Account, JsonNode CollectionId, string TokenId)> _claims = new();

    /// <summary>
    /// Connects the wallet to the DApp waiting under the link's session id, with the offered
    /// addresses on the DApp's chains; a session the data doesn't hold, or no address on its chains, fails.
    /// </summary>
    private JsonObject Connect(JsonNode p)
    {
        var sessionId = Text(p["sessionId"]);
        if (Section("dapps")[sessionId] is not JsonObject dapp)
            return new JsonObject { ["status"] = "failed", ["error"] = $"unknown session {sessionId}" };

        var chains = Strings(dapp["chains"]).ToHashSet();
        var metadata = new JsonObject { ["title"] = dapp["title"]!.DeepClone(), ["description"] = dapp["description"]?.DeepClone(), ["url"] = dapp["url"]!.DeepClone(),
            ["iconUrl"] = dapp["iconUrl"]!.DeepClone() };
        if (!p["addresses"]!.AsArray().Any(address => chains.Contains(Text(address!["name"]))))
            return new JsonObject { ["status"] = "failed", ["service"] = dapp["id"]!.DeepClone(), ["serviceMetadata"] = metadata, ["error"] = "no address on the DApp's chains" };

        _connected[sessionId] = dapp;
        return new JsonObject { ["status"] = "connected", ["service"] = dapp["id"]!.DeepClone(), ["serviceMetadata"] = metadata, ["expiresAt"] = DateTime.UtcNow.AddDays(7) };
    }

    private bool IsSession(string sessionId) => _connected.ContainsKey(sessionId) || Section("sessions")[sessionId] != null;

    private JsonObject CheckSession(string sessionId) =>
        IsSession(sessionId) ? new JsonObject { ["success"] = true, ["error"] = null } : new JsonObject { ["success"] = false, ["error"] = $"unknown session {sessionId}" };

    /// <summary>The requests of a session that wait for the wallet's answer.</summary>
    private JsonArray SessionRequests(string sessionId) =>
        new((Section("sessions")[sessionId]?["requests"]?.AsArray() ?? []).Where(request => !_answered.Contains($"{sessionId}/{Text(request!["requestId"])}"))
            .Select(request => request!.DeepClone()).ToArray());

    /// <summary>The wallet's answer to a waiting request (signed, or refused with its status and error): taken once.</summary>
    private JsonObject SessionReport(JsonNode p)
    {
        var sessionId = Text(p["sessionId"]);
        var requestId = Text(p["requestId"]);
        if (!IsSession(sessionId))
            return new JsonObject { ["success"] = false, ["error"] = $"unknown session {sessionId}" };
        if (!SessionRequests(sessionId).Any(request => Text(request!["requestId"]) == requestId) || !_answered.Add($"{sessionId}/{requestId}"))
            return new JsonObject { ["success"] = false, ["error"] = $"unknown request {requestId}" };
        return new JsonObject { ["success"] = true, ["error"] = null };
    }

    /// <summary>The chains of a legacy wallet's code.</summary>
    private JsonNode WalletCode(string code) => Section("walletCodes")[code]?["chains"] ?? throw new NotFoundException($"unknown wallet code {code}");

    /// <summary>Whether the confirmation code is the one sent for the wallet code.</summary>
    private bool ConfirmWalletCode(JsonNode p) => Text(Section("walletCodes")[Text(p["walletCode"])]?["confirmationCode"]) is { Length: > 0 } code &&
                                                  code == Text(p["confirmationCode"]);

    /// <summary>Hides or shows a project of a chain; answers whether it is hidden now.</summary>
    private bool ProjectVisibility(JsonNode p)
    {
        var chain = Text(p["blockchain"]);
        Chain(chain);
        var key = $"{chain}/{Text(p["projectId"])}";
        if (p["hide"]!.GetValue<bool>())
            _hidden.Add(key);
        else
            _hidden.Remove(key);
        return _hidden.Contains(key);
    }

    /// <summary>The GraphQL API: the operation named in the query, with its variables; its answer aliased "result".</summary>
    private JsonObject GraphQl(JsonNode? body)
    {
        var operation = Regex.Match(Text(body?["query"]), @"^\s*(?:query|mutation)\s+(\w+)").Groups[1].Value;
        var v = body?["variables"] ?? new JsonObject();
        try
        {
            JsonNode? result = operation switch
            {
                "GetBeam" => Beam(Text(v["code"]), Strings(v["accounts"]).ToList()),
                "ClaimBeam" => ClaimBeam(Text(v["code"]), Text(v["account"])),
                "GetPendingClaims" => PendingClaims(Text(v["code"]), Text(v["account"])),
                "VerifyAccount" => VerifyAccount(Text(v["verificationId"]), Text(v["address"])),
                "GetTransactions" or "GetTransfers" or "GetTransactionHistory" => ActivityPage(operation, v),
                _ => throw new NotFoundException($"unknown operation {operation}")
            };
            return new JsonObject { ["data"] = new JsonObject { ["result"] = result } };
        }
        catch (NotFoundException e)
        {
            return new JsonObject { ["data"] = null, ["errors"] = new JsonArray(new JsonObject { ["message"] = e.Message }) };
        }
    }

    private JsonObject BeamOf(string code) => Section("beams")[code]?.AsObject() ?? throw new NotFoundException($"beam {code} not found");

    private int ClaimsLeft(string code) => BeamOf(code)["claims"]!.GetValue<int>() - _claims.Count(claim => claim.Code == code);

    /// <summary>A beam for the accounts: claimable while claims are left and none of them claimed it.</summary>
    private JsonObject Beam(string code, List<string> accounts)
    {
        var beam = BeamOf(code);
        var claimed = _claims.Any(claim => claim.Code == code && accounts.Contains(claim.Account));
        return new JsonObject
        {
            ["id"] = beam["id"]!.DeepClone(), ["image"] = beam["image"]?.DeepClone(), ["description"] = beam["description"]?.DeepClone(), ["name"] = beam["name"]?.DeepClone(),
            ["message"] = new JsonObject { ["message"] = $"epsr:{beam["id"]}-{code}" }, ["isClaimable"] = !claimed && ClaimsLeft(code) > 0,
            ["collection"] = new JsonObject { ["collectionId"] = beam["collectionId"]!.DeepClone() }, ["claimConditions"] = beam["claimConditions"]!.DeepClone(),
            ["probabilities"] = beam["probabilities"]!.DeepClone(), ["isClaimLimit"] = ClaimsLeft(code) <= 0, ["error"] = null, ["claimsRemaining"] = ClaimsLeft(code)
        };
    }

    /// <summary>Claims a beam for an account: the asset it gives is the next of its assets, in turn, and waits for the account.</summary>
    private bool ClaimBeam(string code, string account)
    {
        var beam = BeamOf(code);
        if (_claims.Any(claim => claim.Code == code && claim.Account == account))
            throw new NotFoundException("already claimed");
        if (ClaimsLeft(code) <= 0)
            throw new NotFoundException("no claims left");
        var tokens = beam["probabilities"]!["nfts"]!.AsObject().Select(token => token.Key).ToList();
        _claims.Add((code, account, beam["collectionId"]!, tokens[_claims.Count(claim => claim.Code == code) % tokens.Count]));
        return true;
    }

    private JsonObject PendingClaims(string code, string account) => new()
    {
        ["edges"] = new JsonArray(_claims.Where(claim => claim.Code == code && claim.Account == account).Select(claim => (JsonNode)new JsonObject
        {
            ["node"] = new JsonObject { ["tokenId"] = claim.TokenId, ["claimStatus"] = "PENDING", ["collection"] = new JsonObject { ["collectionId"] = claim.CollectionId.DeepClone() } }
        }).ToArray())
    };

    /// <summary>Verifies the account a verification was started for.</summary>
    private bool VerifyAccount(string verificationId, string address)
    {
        var expected = Section("verifications")[verificationId] ?? throw new NotFoundException($"verification {verificationId} not found");
        return Same(expected, JsonValue.Create(address)) ? true : throw new NotFoundException("the verification is for another account");
    }
}
