using System.Text.Json.Nodes;

/// <summary>
/// The NFT indexer's lists (GraphQL at graphql/&lt;network id&gt;/&lt;list&gt;) and the networks'
/// endpoint lists, from the data file's "nfts" (each address's coins and NFTs, each collection)
/// and "endpointLists" (each list by its method name).
/// </summary>
internal sealed partial class WalletApi
{
    /// <summary>
    /// A list of the indexer on a network, a page of it: by page number when the variables have a
    /// page, else from the cursor (the offset of the page, as text; none for the first). A list
    /// without a limit comes in one page.
    /// </summary>
    private JsonObject NftList(string chain, string list, JsonNode? body)
    {
        var v = body?["variables"] ?? new JsonObject();
        var addresses = v["address"] is { } address ? [Text(address)] : Strings(v["addresses"] ?? v["ids"]).ToList();
        JsonObject Page(IEnumerable<JsonObject> items, JsonObject page)
        {
            var all = items.ToList();
            var limit = v["limit"]?.GetValue<int>() ?? Math.Max(all.Count, 1);
            var start = v["page"] is { } number ? (number.GetValue<int>() - 1) * limit : int.Parse(Text(v["cursor"]) is { Length: > 0 } cursor ? cursor : "0");
            page["items"] = new JsonArray(all.Skip(start).Take(limit).Select(item => (JsonNode)item).ToArray());
            page["cursor"] = v["page"] == null && start + limit < all.Count ? (start + limit).ToString() : null;
            page["total"] = all.Count;
            return page;
        }

        try
        {
            JsonNode result = list switch
            {
                "coins" or "flagged-coins" => Page(Held(chain, addresses, "coins").Where(coin => (coin["flagged"]?.GetValue<bool>() ?? false) == (list == "flagged-coins")),
                    new JsonObject { ["coinId"] = Chain(chain)["coin"]?.DeepClone() }),
                "assets" or "forced-assets" => Page(Held(chain, addresses, "assets"), new JsonObject { ["coinId"] = Chain(chain)["coin"]?.DeepClone() }),
                "listings" => Page(Held(chain, addresses, "assets").Select(asset => Text(asset["collection"])).Distinct().Select(id => Listing(chain, id)),
                    new JsonObject { ["floorCoinId"] = Chain(chain)["coin"]?.DeepClone() }),
                "collections" => CollectionAssets(chain, Text(v["projectId"]), addresses, Page),
                _ => throw new NotFoundException($"unknown list {list}")
            };
            return new JsonObject { ["data"] = new JsonObject { ["result"] = result } };
        }
        catch (NotFoundException e)
        {
            return new JsonObject { ["data"] = null, ["errors"] = new JsonArray(new JsonObject { ["message"] = e.Message }) };
        }
    }

    /// <summary>The coins or NFTs the addresses hold on the chain, each with its collection as its project.</summary>
    private IEnumerable<JsonObject> Held(string chain, IEnumerable<string> addresses, string kind)
    {
        foreach (var address in addresses)
        {
            var holder = Lookup(Section("nfts")["holders"]?.AsObject() ?? [], address);
            if (holder == null || Text(holder["chain"]) != chain)
                continue;
            foreach (var token in holder[kind]?.AsArray() ?? [])
            {
                var item = token!.DeepClone().AsObject();
                item["project"] = Collection(chain, Text(token["collection"])).DeepClone();
                yield return item;
            }
        }
    }

    private JsonObject Collection(string chain, string id) =>
        Section("nfts")["collections"]?[id] is JsonObject collection && Text(collection["chain"]) == chain ? collection : throw new NotFoundException($"collection {id} not found");

    /// <summary>A collection as a listing: its standard, floor price and owner.</summary>
    private JsonObject Listing(string chain, string id)
    {
        var collection = Collection(chain, id);
        return new JsonObject
        {
            ["id"] = id, ["type"] = collection["type"]?.DeepClone(), ["name"] = collection["name"]?.DeepClone(), ["icon"] = collection["icon"]?.DeepClone(),
            ["flags"] = new JsonArray(), ["floorPriceValue"] = collection["floorPriceValue"]?.DeepClone(), ["floorPriceChange"] = collection["floorPriceChange"]?.DeepClone(),
            ["owner"] = collection["owner"]?.DeepClone()
        };
    }

    /// <summary>A collection with a page of its NFTs: those the addresses hold, or every holder's when none are given.</summary>
    private JsonObject CollectionAssets(string chain, string id, List<string> addresses, Func<IEnumerable<JsonObject>, JsonObject, JsonObject> page)
    {
        var collection = Collection(chain, id);
        var holders = addresses.Count > 0 ? addresses : (Section("nfts")["holders"]?.AsObject() ?? []).Select(holder => holder.Key).ToList();
        return new JsonObject
        {
            ["id"] = id, ["name"] = collection["name"]?.DeepClone(), ["owner"] = collection["owner"]?.DeepClone(),
            ["assets"] = page(Held(chain, holders, "assets").Where(asset => Text(asset["collection"]) == id), new JsonObject())
        };
    }

    /// <summary>The endpoint list the method names ({"address", "method"}); a method the data doesn't hold is not found.</summary>
    private JsonNode EndpointList(JsonNode p) =>
        Section("endpointLists")[Text(p["method"])]?.DeepClone() ?? throw new NotFoundException($"no endpoint list {Text(p["method"])}");
}
