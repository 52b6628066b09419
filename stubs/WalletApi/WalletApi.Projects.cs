using System.Text.Json.Nodes;

/// <summary>
/// A project's details for a submission of its assets (its description, owner and links, its
/// conditions marked done where the submission says the same condition is done, and the assets
/// asked), and the yes/no of a token collection: whether it holds the token asked, or any token.
/// </summary>
internal sealed partial class WalletApi
{
    private JsonObject ProjectDetails(JsonNode p)
    {
        var id = Text(p["projectId"]);
        var project = Section("projects")[id]?.AsObject() ?? throw new NotFoundException($"project {id} not found");
        var done = p["conditions"]!.AsArray().Where(condition => condition!["isCompleted"]!.GetValue<bool>())
            .Select(condition => (Text(condition!["type"]), Text(condition["value"]))).ToHashSet();
        var asked = Strings(p["assetIds"]).ToHashSet();
        return new JsonObject
        {
            ["project"] = new JsonObject
            {
                ["description"] = project["description"]!.DeepClone(), ["owner"] = project["owner"]!.DeepClone(), ["socials"] = project["socials"]?.DeepClone() ?? new JsonArray()
            },
            ["conditions"] = new JsonArray(project["conditions"]!.AsArray().Select(condition => (JsonNode)new JsonObject
            {
                ["text"] = condition!["text"]!.DeepClone(), ["link"] = condition["link"]!.DeepClone(),
                ["isCompleted"] = done.Contains((Text(condition["type"]), Text(condition["value"])))
            }).ToArray()),
            ["assets"] = new JsonArray(project["assets"]!.AsArray().Where(asset => asked.Contains(Text(asset!["id"]))).Select(asset => asset!.DeepClone()).ToArray())
        };
    }

    private bool TokenCollectionHolds(JsonNode p)
    {
        var id = Text(p["collectionId"]);
        var tokens = Section("tokenCollections")[id]?.AsArray() ?? throw new NotFoundException($"collection {id} not found");
        return p["tokenId"] is { } token ? tokens.Any(held => Text(held) == Text(token)) : tokens.Count > 0;
    }
}
