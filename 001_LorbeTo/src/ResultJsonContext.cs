/*
 * Sets up a System.Text.Json serializer context with three kinds of static state: one options
 * template, one shared default context built from a copy of that template, and 251 pre-encoded
 * JSON property names. The options let public fields take part, skip get-only properties when
 * writing, and accept numbers given as JSON strings when reading. Static initializers run in
 * textual order, so the template exists before the default context copies it. Each name is encoded
 * once, during type initialization. Any writer or reader overload that takes a JsonEncodedText can
 * then reuse those bytes without escaping the name again on every call.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class ResultJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Template options for the context. IncludeFields makes public fields serialize and
    /// deserialize the way properties do; without it only properties would.
    /// IgnoreReadOnlyProperties drops get-only properties when writing, but readonly fields are
    /// still written because IgnoreReadOnlyFields stays false. AllowReadingFromString lets a number
    /// arrive quoted: the JSON value "42" read into an int member gives 42, while writing still
    /// emits 42 unquoted. Quoted named literals such as "NaN" are still rejected, because
    /// AllowNamedFloatingPointLiterals is not set.
    /// </summary>
    private static readonly global::System.Text.Json.JsonSerializerOptions contextOptions = new() { IgnoreReadOnlyProperties = true, IncludeFields = true, NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString };

    /// <summary>
    /// Shared instance built over a copy of contextOptions, so the template itself is never handed
    /// to a context and can be copied again. This field must stay below contextOptions. If its
    /// initializer ran first, the copy constructor would receive null and throw
    /// ArgumentNullException, and every later use of the type would fail with a
    /// TypeInitializationException. Because the field is static readonly, the one instance it holds
    /// serves every reader of the field for the life of the process.
    /// </summary>
    private static readonly ResultJsonContext defaultContext = new ResultJsonContext(new global::System.Text.Json.JsonSerializerOptions(contextOptions));
    /// <summary>
    /// The pre-encoded names start here. JsonEncodedText.Encode escapes the text once with the
    /// default encoder and keeps both the string and its UTF-8 bytes. Every name in this table is
    /// made only of ASCII letters, digits and underscores, so the stored bytes equal the plain
    /// text; for example, "RefunderName" becomes twelve bytes with nothing escaped. Comparison
    /// against a JsonEncodedText is ordinal, so this capitalized key and a camelCase "refunderName"
    /// would be different keys.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText refunderNameKey = global::System.Text.Json.JsonEncodedText.Encode("RefunderName");
    /// <summary>
    /// Capital "Covered" is kept apart from the lowercase "covered" key further down, and the field
    /// name carries "Upper" to tell the two apart. Swapping their strings would silently change
    /// which spelling each field stands for.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText coveredUpperKey = global::System.Text.Json.JsonEncodedText.Encode("Covered");
    /// <summary>
    /// From here on most names are camelCase. A field's C# name never reaches the JSON; only the
    /// encoded string does. Renaming a field therefore changes nothing on the wire, while editing
    /// its string changes the property name wherever that field is used.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText cursorKey = global::System.Text.Json.JsonEncodedText.Encode("cursor");
    private static readonly global::System.Text.Json.JsonEncodedText transactionsKey = global::System.Text.Json.JsonEncodedText.Encode("transactions");
    private static readonly global::System.Text.Json.JsonEncodedText sortingsKey = global::System.Text.Json.JsonEncodedText.Encode("sortings");
    private static readonly global::System.Text.Json.JsonEncodedText filtersKey = global::System.Text.Json.JsonEncodedText.Encode("filters");
    /// <summary>
    /// Each key is an independent field. Adding a name costs one more Encode call during type
    /// initialization and nothing per use afterwards.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText explorerUrlKey = global::System.Text.Json.JsonEncodedText.Encode("explorerUrl");
    private static readonly global::System.Text.Json.JsonEncodedText textKey = global::System.Text.Json.JsonEncodedText.Encode("text");
    private static readonly global::System.Text.Json.JsonEncodedText linkKey = global::System.Text.Json.JsonEncodedText.Encode("link");
    private static readonly global::System.Text.Json.JsonEncodedText amountKey = global::System.Text.Json.JsonEncodedText.Encode("amount");
    private static readonly global::System.Text.Json.JsonEncodedText assetKey = global::System.Text.Json.JsonEncodedText.Encode("asset");
    /// <summary>
    /// "coinId" and "assetId" are whole-name keys. An ordinal comparison covers the entire property
    /// name, so "coinId" never matches a longer name that contains it, such as "fromCoinId" or
    /// "floorCoinId".
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText coinIdKey = global::System.Text.Json.JsonEncodedText.Encode("coinId");
    private static readonly global::System.Text.Json.JsonEncodedText assetIdKey = global::System.Text.Json.JsonEncodedText.Encode("assetId");
    /// <summary>
    /// Directional names such as fromAddress/toAddress and fromCoinId/toCoinId are separate fields.
    /// Editing the string of one half leaves the other half untouched.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText fromAddressKey = global::System.Text.Json.JsonEncodedText.Encode("fromAddress");
    private static readonly global::System.Text.Json.JsonEncodedText fromCoinIdKey = global::System.Text.Json.JsonEncodedText.Encode("fromCoinId");
    private static readonly global::System.Text.Json.JsonEncodedText imageKey = global::System.Text.Json.JsonEncodedText.Encode("image");
    /// <summary>
    /// Flag-like names keep their "is" or "has" prefix in the encoded text, so "isIncoming" is ten
    /// bytes. Because the prefix is part of the key, "incoming" would not equal it.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText isIncomingKey = global::System.Text.Json.JsonEncodedText.Encode("isIncoming");
    private static readonly global::System.Text.Json.JsonEncodedText isRateInverseKey = global::System.Text.Json.JsonEncodedText.Encode("isRateInverse");
    private static readonly global::System.Text.Json.JsonEncodedText nameKey = global::System.Text.Json.JsonEncodedText.Encode("name");
    private static readonly global::System.Text.Json.JsonEncodedText nominatorKey = global::System.Text.Json.JsonEncodedText.Encode("nominator");
    private static readonly global::System.Text.Json.JsonEncodedText priceKey = global::System.Text.Json.JsonEncodedText.Encode("price");
    private static readonly global::System.Text.Json.JsonEncodedText rateKey = global::System.Text.Json.JsonEncodedText.Encode("rate");
    /// <summary>
    /// "receivedAmount" and "spentAmount" share the suffix of the plain "amount" key above, but all
    /// three remain distinct keys under whole-name comparison.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText receivedAmountKey = global::System.Text.Json.JsonEncodedText.Encode("receivedAmount");
    private static readonly global::System.Text.Json.JsonEncodedText spentAmountKey = global::System.Text.Json.JsonEncodedText.Encode("spentAmount");
    private static readonly global::System.Text.Json.JsonEncodedText toAddressKey = global::System.Text.Json.JsonEncodedText.Encode("toAddress");
    private static readonly global::System.Text.Json.JsonEncodedText toCoinIdKey = global::System.Text.Json.JsonEncodedText.Encode("toCoinId");
    /// <summary>
    /// The two leading underscores are part of the name and the default encoder does not escape
    /// them, so the encoded bytes are exactly the ten characters "__typename".
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText typenameKey = global::System.Text.Json.JsonEncodedText.Encode("__typename");
    private static readonly global::System.Text.Json.JsonEncodedText decimalsKey = global::System.Text.Json.JsonEncodedText.Encode("decimals");
    private static readonly global::System.Text.Json.JsonEncodedText fuelTankKey = global::System.Text.Json.JsonEncodedText.Encode("fuelTank");
    /// <summary>
    /// Lowercase "covered", the counterpart of the capitalized "Covered" near the top of the table.
    /// Only the first letter differs, and ordinal comparison treats the two as unrelated names.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText coveredKey = global::System.Text.Json.JsonEncodedText.Encode("covered");
    private static readonly global::System.Text.Json.JsonEncodedText addressKey = global::System.Text.Json.JsonEncodedText.Encode("address");
    private static readonly global::System.Text.Json.JsonEncodedText pathKey = global::System.Text.Json.JsonEncodedText.Encode("path");
    /// <summary>
    /// The name ends in a capital N. Under ordinal comparison, "txOutputn" or "txoutputn" would not
    /// equal this key.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText txOutputNKey = global::System.Text.Json.JsonEncodedText.Encode("txOutputN");
    private static readonly global::System.Text.Json.JsonEncodedText valueKey = global::System.Text.Json.JsonEncodedText.Encode("value");
    private static readonly global::System.Text.Json.JsonEncodedText txHashKey = global::System.Text.Json.JsonEncodedText.Encode("txHash");
    /// <summary>
    /// "txrefs" is all lowercase, unlike "txHash" and "txOutputN". No naming policy is applied to
    /// these keys: a JsonEncodedText is used verbatim, and contextOptions sets no
    /// PropertyNamingPolicy anyway. Each key's casing is exactly what its string says.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText balanceKey = global::System.Text.Json.JsonEncodedText.Encode("balance");
    private static readonly global::System.Text.Json.JsonEncodedText txrefsKey = global::System.Text.Json.JsonEncodedText.Encode("txrefs");
    /// <summary>
    /// Capital "Id", distinct from the lowercase "id" key further down. The field name carries
    /// "upper" to tell the two apart.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText upperIdKey = global::System.Text.Json.JsonEncodedText.Encode("Id");
    /// <summary>
    /// "Network" is capitalized and has no lowercase counterpart anywhere in this table.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText networkKey = global::System.Text.Json.JsonEncodedText.Encode("Network");
    private static readonly global::System.Text.Json.JsonEncodedText chainKey = global::System.Text.Json.JsonEncodedText.Encode("chain");
    /// <summary>
    /// These are plain camelCase names. "genesisHash", "blockHash" and the later "hash" and
    /// "txHash" all end alike but are separate whole-name keys.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText nonceKey = global::System.Text.Json.JsonEncodedText.Encode("nonce");
    private static readonly global::System.Text.Json.JsonEncodedText specVersionKey = global::System.Text.Json.JsonEncodedText.Encode("specVersion");
    private static readonly global::System.Text.Json.JsonEncodedText transactionVersionKey = global::System.Text.Json.JsonEncodedText.Encode("transactionVersion");
    private static readonly global::System.Text.Json.JsonEncodedText genesisHashKey = global::System.Text.Json.JsonEncodedText.Encode("genesisHash");
    private static readonly global::System.Text.Json.JsonEncodedText blockHashKey = global::System.Text.Json.JsonEncodedText.Encode("blockHash");
    private static readonly global::System.Text.Json.JsonEncodedText blockNumberKey = global::System.Text.Json.JsonEncodedText.Encode("blockNumber");
    /// <summary>
    /// "fee" here and "fees" and "maxFee" further down are separate keys. A singular/plural
    /// difference is a different name under ordinal comparison.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText existentialDepositKey = global::System.Text.Json.JsonEncodedText.Encode("existentialDeposit");
    private static readonly global::System.Text.Json.JsonEncodedText listingDepositKey = global::System.Text.Json.JsonEncodedText.Encode("listingDeposit");
    private static readonly global::System.Text.Json.JsonEncodedText feeKey = global::System.Text.Json.JsonEncodedText.Encode("fee");
    /// <summary>
    /// "fuelTanks" (plural), "fuelTank" (singular, earlier) and "hasFuelTank" are three independent
    /// keys.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText fuelTanksKey = global::System.Text.Json.JsonEncodedText.Encode("fuelTanks");
    private static readonly global::System.Text.Json.JsonEncodedText hasFuelTankKey = global::System.Text.Json.JsonEncodedText.Encode("hasFuelTank");
    /// <summary>
    /// "message", "messages" and "debugMessage" are independent names. Matching one says nothing
    /// about the others.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText messageKey = global::System.Text.Json.JsonEncodedText.Encode("message");
    private static readonly global::System.Text.Json.JsonEncodedText ruleSetIdKey = global::System.Text.Json.JsonEncodedText.Encode("ruleSetId");
    private static readonly global::System.Text.Json.JsonEncodedText typeKey = global::System.Text.Json.JsonEncodedText.Encode("type");
    private static readonly global::System.Text.Json.JsonEncodedText contractAddressKey = global::System.Text.Json.JsonEncodedText.Encode("contractAddress");
    private static readonly global::System.Text.Json.JsonEncodedText symbolKey = global::System.Text.Json.JsonEncodedText.Encode("symbol");
    /// <summary>
    /// "priority" and the later "priorityValue" are distinct. A property named "priorityValue" only
    /// equals the second key.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText priorityKey = global::System.Text.Json.JsonEncodedText.Encode("priority");
    private static readonly global::System.Text.Json.JsonEncodedText logoKey = global::System.Text.Json.JsonEncodedText.Encode("logo");
    private static readonly global::System.Text.Json.JsonEncodedText flagsKey = global::System.Text.Json.JsonEncodedText.Encode("flags");
    private static readonly global::System.Text.Json.JsonEncodedText reservedKey = global::System.Text.Json.JsonEncodedText.Encode("reserved");
    private static readonly global::System.Text.Json.JsonEncodedText stakedKey = global::System.Text.Json.JsonEncodedText.Encode("staked");
    private static readonly global::System.Text.Json.JsonEncodedText currencyKey = global::System.Text.Json.JsonEncodedText.Encode("currency");
    private static readonly global::System.Text.Json.JsonEncodedText speedKey = global::System.Text.Json.JsonEncodedText.Encode("speed");
    private static readonly global::System.Text.Json.JsonEncodedText waitingTimeKey = global::System.Text.Json.JsonEncodedText.Encode("waitingTime");
    private static readonly global::System.Text.Json.JsonEncodedText priorityValueKey = global::System.Text.Json.JsonEncodedText.Encode("priorityValue");
    /// <summary>
    /// The plural "fees" is separate from the singular "fee" above.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText feesKey = global::System.Text.Json.JsonEncodedText.Encode("fees");
    private static readonly global::System.Text.Json.JsonEncodedText balancesKey = global::System.Text.Json.JsonEncodedText.Encode("balances");
    private static readonly global::System.Text.Json.JsonEncodedText idKey = global::System.Text.Json.JsonEncodedText.Encode("id");
    private static readonly global::System.Text.Json.JsonEncodedText displayedBalanceKey = global::System.Text.Json.JsonEncodedText.Encode("displayedBalance");
    private static readonly global::System.Text.Json.JsonEncodedText addressesKey = global::System.Text.Json.JsonEncodedText.Encode("addresses");
    private static readonly global::System.Text.Json.JsonEncodedText jobKey = global::System.Text.Json.JsonEncodedText.Encode("job");
    /// <summary>
    /// The plural "chains" is separate from the earlier singular "chain".
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText chainsKey = global::System.Text.Json.JsonEncodedText.Encode("chains");
    private static readonly global::System.Text.Json.JsonEncodedText hashKey = global::System.Text.Json.JsonEncodedText.Encode("hash");
    private static readonly global::System.Text.Json.JsonEncodedText totalKey = global::System.Text.Json.JsonEncodedText.Encode("total");
    private static readonly global::System.Text.Json.JsonEncodedText assetsKey = global::System.Text.Json.JsonEncodedText.Encode("assets");
    private static readonly global::System.Text.Json.JsonEncodedText rarityKey = global::System.Text.Json.JsonEncodedText.Encode("rarity");
    private static readonly global::System.Text.Json.JsonEncodedText tooltipKey = global::System.Text.Json.JsonEncodedText.Encode("tooltip");
    private static readonly global::System.Text.Json.JsonEncodedText urlKey = global::System.Text.Json.JsonEncodedText.Encode("url");
    private static readonly global::System.Text.Json.JsonEncodedText ownerKey = global::System.Text.Json.JsonEncodedText.Encode("owner");
    /// <summary>
    /// Four keys share the "floor" prefix: "floorPriceValue", "floorPriceChange", "floorCoinId"
    /// and, further down, "floorPrice". Whole-name comparison keeps "floorPrice" from equalling
    /// either longer form.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText floorPriceValueKey = global::System.Text.Json.JsonEncodedText.Encode("floorPriceValue");
    private static readonly global::System.Text.Json.JsonEncodedText floorPriceChangeKey = global::System.Text.Json.JsonEncodedText.Encode("floorPriceChange");
    private static readonly global::System.Text.Json.JsonEncodedText floorCoinIdKey = global::System.Text.Json.JsonEncodedText.Encode("floorCoinId");
    private static readonly global::System.Text.Json.JsonEncodedText projectsKey = global::System.Text.Json.JsonEncodedText.Encode("projects");
    private static readonly global::System.Text.Json.JsonEncodedText titleKey = global::System.Text.Json.JsonEncodedText.Encode("title");
    private static readonly global::System.Text.Json.JsonEncodedText tokenIdKey = global::System.Text.Json.JsonEncodedText.Encode("tokenId");
    private static readonly global::System.Text.Json.JsonEncodedText minTransferValueKey = global::System.Text.Json.JsonEncodedText.Encode("minTransferValue");
    private static readonly global::System.Text.Json.JsonEncodedText transferValueKey = global::System.Text.Json.JsonEncodedText.Encode("transferValue");
    private static readonly global::System.Text.Json.JsonEncodedText maxFeeKey = global::System.Text.Json.JsonEncodedText.Encode("maxFee");
    /// <summary>
    /// The text ends in "Enj" with only the E capitalized. Any other casing of that suffix is a
    /// different name.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText totalInfusedEnjKey = global::System.Text.Json.JsonEncodedText.Encode("totalInfusedEnj");
    private static readonly global::System.Text.Json.JsonEncodedText estimatedTotalFloorKey = global::System.Text.Json.JsonEncodedText.Encode("estimatedTotalFloor");
    private static readonly global::System.Text.Json.JsonEncodedText totalAssetsKey = global::System.Text.Json.JsonEncodedText.Encode("totalAssets");
    private static readonly global::System.Text.Json.JsonEncodedText floorPriceKey = global::System.Text.Json.JsonEncodedText.Encode("floorPrice");
    private static readonly global::System.Text.Json.JsonEncodedText domainKey = global::System.Text.Json.JsonEncodedText.Encode("domain");
    private static readonly global::System.Text.Json.JsonEncodedText displayNameKey = global::System.Text.Json.JsonEncodedText.Encode("displayName");
    /// <summary>
    /// "era" here and "eraDuration" further down are separate keys, as are "duration" and
    /// "eraDuration".
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText durationKey = global::System.Text.Json.JsonEncodedText.Encode("duration");
    private static readonly global::System.Text.Json.JsonEncodedText progressKey = global::System.Text.Json.JsonEncodedText.Encode("progress");
    private static readonly global::System.Text.Json.JsonEncodedText rewardRateKey = global::System.Text.Json.JsonEncodedText.Encode("rewardRate");
    private static readonly global::System.Text.Json.JsonEncodedText eraKey = global::System.Text.Json.JsonEncodedText.Encode("era");
    private static readonly global::System.Text.Json.JsonEncodedText optionsKey = global::System.Text.Json.JsonEncodedText.Encode("options");
    private static readonly global::System.Text.Json.JsonEncodedText stakeKey = global::System.Text.Json.JsonEncodedText.Encode("stake");
    private static readonly global::System.Text.Json.JsonEncodedText pointsKey = global::System.Text.Json.JsonEncodedText.Encode("points");
    private static readonly global::System.Text.Json.JsonEncodedText lastRewardKey = global::System.Text.Json.JsonEncodedText.Encode("lastReward");
    private static readonly global::System.Text.Json.JsonEncodedText pendingWithdrawalsKey = global::System.Text.Json.JsonEncodedText.Encode("pendingWithdrawals");
    private static readonly global::System.Text.Json.JsonEncodedText timestampKey = global::System.Text.Json.JsonEncodedText.Encode("timestamp");
    /// <summary>
    /// The singular "social" here and the plural "socials" further down are distinct keys.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText socialKey = global::System.Text.Json.JsonEncodedText.Encode("social");
    private static readonly global::System.Text.Json.JsonEncodedText iconKey = global::System.Text.Json.JsonEncodedText.Encode("icon");
    private static readonly global::System.Text.Json.JsonEncodedText descriptionKey = global::System.Text.Json.JsonEncodedText.Encode("description");
    /// <summary>
    /// "iconUrl" is separate from "icon" just above, and "url" is a key of its own as well.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText iconUrlKey = global::System.Text.Json.JsonEncodedText.Encode("iconUrl");
    private static readonly global::System.Text.Json.JsonEncodedText statusKey = global::System.Text.Json.JsonEncodedText.Encode("status");
    private static readonly global::System.Text.Json.JsonEncodedText serviceKey = global::System.Text.Json.JsonEncodedText.Encode("service");
    private static readonly global::System.Text.Json.JsonEncodedText serviceMetadataKey = global::System.Text.Json.JsonEncodedText.Encode("serviceMetadata");
    private static readonly global::System.Text.Json.JsonEncodedText expiresAtKey = global::System.Text.Json.JsonEncodedText.Encode("expiresAt");
    /// <summary>
    /// The singular "error" here is separate from "errors" further down. That plural key uses the
    /// PropertyName suffix instead of Key, but it is encoded the same way.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText errorKey = global::System.Text.Json.JsonEncodedText.Encode("error");
    private static readonly global::System.Text.Json.JsonEncodedText landingPageKey = global::System.Text.Json.JsonEncodedText.Encode("landingPage");
    private static readonly global::System.Text.Json.JsonEncodedText liveKey = global::System.Text.Json.JsonEncodedText.Encode("live");
    private static readonly global::System.Text.Json.JsonEncodedText createdAtKey = global::System.Text.Json.JsonEncodedText.Encode("createdAt");
    private static readonly global::System.Text.Json.JsonEncodedText genresKey = global::System.Text.Json.JsonEncodedText.Encode("genres");
    private static readonly global::System.Text.Json.JsonEncodedText platformsKey = global::System.Text.Json.JsonEncodedText.Encode("platforms");
    /// <summary>
    /// The paging names "hasMorePages", "lastPage", "perPage", "currentPage" and "items" are each
    /// an independent camelCase key.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText hasMorePagesKey = global::System.Text.Json.JsonEncodedText.Encode("hasMorePages");
    private static readonly global::System.Text.Json.JsonEncodedText lastPageKey = global::System.Text.Json.JsonEncodedText.Encode("lastPage");
    private static readonly global::System.Text.Json.JsonEncodedText perPageKey = global::System.Text.Json.JsonEncodedText.Encode("perPage");
    private static readonly global::System.Text.Json.JsonEncodedText currentPageKey = global::System.Text.Json.JsonEncodedText.Encode("currentPage");
    private static readonly global::System.Text.Json.JsonEncodedText itemsKey = global::System.Text.Json.JsonEncodedText.Encode("items");
    /// <summary>
    /// "sortOrder" and the earlier "sortings" are unrelated strings despite the shared stem.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText sortOrderKey = global::System.Text.Json.JsonEncodedText.Encode("sortOrder");
    private static readonly global::System.Text.Json.JsonEncodedText styleKey = global::System.Text.Json.JsonEncodedText.Encode("style");
    private static readonly global::System.Text.Json.JsonEncodedText cardKey = global::System.Text.Json.JsonEncodedText.Encode("card");
    /// <summary>
    /// The plural "images" is separate from the earlier singular "image".
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText imagesKey = global::System.Text.Json.JsonEncodedText.Encode("images");
    private static readonly global::System.Text.Json.JsonEncodedText fieldsKey = global::System.Text.Json.JsonEncodedText.Encode("fields");
    private static readonly global::System.Text.Json.JsonEncodedText exchangeTransactionIdKey = global::System.Text.Json.JsonEncodedText.Encode("exchangeTransactionId");
    private static readonly global::System.Text.Json.JsonEncodedText dataKey = global::System.Text.Json.JsonEncodedText.Encode("data");
    /// <summary>
    /// "sendToAddress" is distinct from "toAddress", and "maxPriorityFee" is distinct from
    /// "maxFee", "fee" and "priority". None of them equals another under whole-name comparison.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText sendToAddressKey = global::System.Text.Json.JsonEncodedText.Encode("sendToAddress");
    private static readonly global::System.Text.Json.JsonEncodedText gasPriceKey = global::System.Text.Json.JsonEncodedText.Encode("gasPrice");
    private static readonly global::System.Text.Json.JsonEncodedText gasLimitKey = global::System.Text.Json.JsonEncodedText.Encode("gasLimit");
    private static readonly global::System.Text.Json.JsonEncodedText maxPriorityFeeKey = global::System.Text.Json.JsonEncodedText.Encode("maxPriorityFee");
    private static readonly global::System.Text.Json.JsonEncodedText captionKey = global::System.Text.Json.JsonEncodedText.Encode("caption");
    private static readonly global::System.Text.Json.JsonEncodedText priceImpactKey = global::System.Text.Json.JsonEncodedText.Encode("priceImpact");
    /// <summary>
    /// "min", "max" and "inclusive" are short keys. Short names get no special treatment; each is a
    /// whole name like any other.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText minKey = global::System.Text.Json.JsonEncodedText.Encode("min");
    private static readonly global::System.Text.Json.JsonEncodedText maxKey = global::System.Text.Json.JsonEncodedText.Encode("max");
    private static readonly global::System.Text.Json.JsonEncodedText inclusiveKey = global::System.Text.Json.JsonEncodedText.Encode("inclusive");
    /// <summary>
    /// The word default is a C# keyword, but here it appears only inside a string. The JSON name
    /// needs no escaping, and the field avoids the keyword by carrying the Key suffix.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText defaultKey = global::System.Text.Json.JsonEncodedText.Encode("default");
    private static readonly global::System.Text.Json.JsonEncodedText defaultValuesKey = global::System.Text.Json.JsonEncodedText.Encode("defaultValues");
    /// <summary>
    /// "fromChain"/"toChain" and "fromCurrency"/"toCurrency" follow the from/to prefix pattern of
    /// the address and coin keys above.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText fromChainKey = global::System.Text.Json.JsonEncodedText.Encode("fromChain");
    private static readonly global::System.Text.Json.JsonEncodedText toChainKey = global::System.Text.Json.JsonEncodedText.Encode("toChain");
    private static readonly global::System.Text.Json.JsonEncodedText fromCurrencyKey = global::System.Text.Json.JsonEncodedText.Encode("fromCurrency");
    private static readonly global::System.Text.Json.JsonEncodedText toCurrencyKey = global::System.Text.Json.JsonEncodedText.Encode("toCurrency");
    private static readonly global::System.Text.Json.JsonEncodedText bidirectionalKey = global::System.Text.Json.JsonEncodedText.Encode("bidirectional");
    private static readonly global::System.Text.Json.JsonEncodedText coinsKey = global::System.Text.Json.JsonEncodedText.Encode("coins");
    private static readonly global::System.Text.Json.JsonEncodedText assetBalanceKey = global::System.Text.Json.JsonEncodedText.Encode("assetBalance");
    private static readonly global::System.Text.Json.JsonEncodedText projectBalanceKey = global::System.Text.Json.JsonEncodedText.Encode("projectBalance");
    /// <summary>
    /// The two migration status names differ only in their first word, "project" versus "asset".
    /// Each one is a full, separate key.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText projectMigrationStatusKey = global::System.Text.Json.JsonEncodedText.Encode("projectMigrationStatus");
    private static readonly global::System.Text.Json.JsonEncodedText assetMigrationStatusKey = global::System.Text.Json.JsonEncodedText.Encode("assetMigrationStatus");
    private static readonly global::System.Text.Json.JsonEncodedText migrationKey = global::System.Text.Json.JsonEncodedText.Encode("migration");
    /// <summary>
    /// These names sit beside "message" and "errors" in the table, but none of them is nested
    /// inside another key. Every entry is a flat property name.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText debugMessageKey = global::System.Text.Json.JsonEncodedText.Encode("debugMessage");
    private static readonly global::System.Text.Json.JsonEncodedText extensionsKey = global::System.Text.Json.JsonEncodedText.Encode("extensions");
    private static readonly global::System.Text.Json.JsonEncodedText locationsKey = global::System.Text.Json.JsonEncodedText.Encode("locations");
    private static readonly global::System.Text.Json.JsonEncodedText categoryKey = global::System.Text.Json.JsonEncodedText.Encode("category");
    private static readonly global::System.Text.Json.JsonEncodedText validationKey = global::System.Text.Json.JsonEncodedText.Encode("validation");
    private static readonly global::System.Text.Json.JsonEncodedText lineKey = global::System.Text.Json.JsonEncodedText.Encode("line");
    private static readonly global::System.Text.Json.JsonEncodedText columnKey = global::System.Text.Json.JsonEncodedText.Encode("column");
    /// <summary>
    /// The remaining names use a PropertyName suffix instead of Key. That difference is only in the
    /// C# field names; the encoded strings are "errors", "result", "result2" and "result3".
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText errorsPropertyName = global::System.Text.Json.JsonEncodedText.Encode("errors");
    private static readonly global::System.Text.Json.JsonEncodedText ResultPropertyName = global::System.Text.Json.JsonEncodedText.Encode("result");
    /// <summary>
    /// The numbering skips "result1". SecondPropertyName holds "result2" and ThirdPropertyName
    /// holds "result3", so the field's ordinal and the digit in the string do not line up for the
    /// first result.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText SecondPropertyName = global::System.Text.Json.JsonEncodedText.Encode("result2");
    private static readonly global::System.Text.Json.JsonEncodedText ThirdPropertyName = global::System.Text.Json.JsonEncodedText.Encode("result3");
    /// <summary>
    /// The singular "project" here is separate from the plural "projects" earlier.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText projectKey = global::System.Text.Json.JsonEncodedText.Encode("project");
    private static readonly global::System.Text.Json.JsonEncodedText conditionsKey = global::System.Text.Json.JsonEncodedText.Encode("conditions");
    private static readonly global::System.Text.Json.JsonEncodedText isCompletedKey = global::System.Text.Json.JsonEncodedText.Encode("isCompleted");
    private static readonly global::System.Text.Json.JsonEncodedText socialsKey = global::System.Text.Json.JsonEncodedText.Encode("socials");
    private static readonly global::System.Text.Json.JsonEncodedText collectionKey = global::System.Text.Json.JsonEncodedText.Encode("collection");
    /// <summary>
    /// "isClaimable", "claimConditions", "isClaimLimit" and "claimsRemaining" all contain "claim",
    /// but in different positions and with different casing. Each must be matched by its exact
    /// spelling.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText isClaimableKey = global::System.Text.Json.JsonEncodedText.Encode("isClaimable");
    private static readonly global::System.Text.Json.JsonEncodedText claimConditionsKey = global::System.Text.Json.JsonEncodedText.Encode("claimConditions");
    private static readonly global::System.Text.Json.JsonEncodedText isClaimLimitKey = global::System.Text.Json.JsonEncodedText.Encode("isClaimLimit");
    private static readonly global::System.Text.Json.JsonEncodedText claimsRemainingKey = global::System.Text.Json.JsonEncodedText.Encode("claimsRemaining");
    private static readonly global::System.Text.Json.JsonEncodedText probabilitiesKey = global::System.Text.Json.JsonEncodedText.Encode("probabilities");
    /// <summary>
    /// "ftTokenIds" and "nftTokenIds" differ only by a leading n, and "nft" alone is a third key.
    /// Ordinal comparison keeps all three apart.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText ftTokenIdsKey = global::System.Text.Json.JsonEncodedText.Encode("ftTokenIds");
    private static readonly global::System.Text.Json.JsonEncodedText nftTokenIdsKey = global::System.Text.Json.JsonEncodedText.Encode("nftTokenIds");
    private static readonly global::System.Text.Json.JsonEncodedText nftKey = global::System.Text.Json.JsonEncodedText.Encode("nft");
    /// <summary>
    /// "trusted" here and "trustedDomains" further down are separate keys.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText trustedKey = global::System.Text.Json.JsonEncodedText.Encode("trusted");
    private static readonly global::System.Text.Json.JsonEncodedText blockchainKey = global::System.Text.Json.JsonEncodedText.Encode("blockchain");
    /// <summary>
    /// "features" and "feature" are separate keys, like the other singular/plural pairs in this
    /// table.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText featuresKey = global::System.Text.Json.JsonEncodedText.Encode("features");
    private static readonly global::System.Text.Json.JsonEncodedText featureKey = global::System.Text.Json.JsonEncodedText.Encode("feature");
    private static readonly global::System.Text.Json.JsonEncodedText routesKey = global::System.Text.Json.JsonEncodedText.Encode("routes");
    private static readonly global::System.Text.Json.JsonEncodedText edgesKey = global::System.Text.Json.JsonEncodedText.Encode("edges");
    private static readonly global::System.Text.Json.JsonEncodedText nodeKey = global::System.Text.Json.JsonEncodedText.Encode("node");
    private static readonly global::System.Text.Json.JsonEncodedText updateLinkKey = global::System.Text.Json.JsonEncodedText.Encode("updateLink");
    private static readonly global::System.Text.Json.JsonEncodedText isFlexibleKey = global::System.Text.Json.JsonEncodedText.Encode("isFlexible");
    /// <summary>
    /// "configPollFrequency" is distinct from the shorter "config" key further down.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText configPollFrequencyKey = global::System.Text.Json.JsonEncodedText.Encode("configPollFrequency");
    private static readonly global::System.Text.Json.JsonEncodedText pusherKey = global::System.Text.Json.JsonEncodedText.Encode("pusher");
    private static readonly global::System.Text.Json.JsonEncodedText timeDeltaKey = global::System.Text.Json.JsonEncodedText.Encode("timeDelta");
    private static readonly global::System.Text.Json.JsonEncodedText trustedDomainsKey = global::System.Text.Json.JsonEncodedText.Encode("trustedDomains");
    private static readonly global::System.Text.Json.JsonEncodedText migratingTokensKey = global::System.Text.Json.JsonEncodedText.Encode("migratingTokens");
    /// <summary>
    /// "staking" here is separate from "stake", "staked" and "stakingTCUrl" elsewhere in the table.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText stakingKey = global::System.Text.Json.JsonEncodedText.Encode("staking");
    private static readonly global::System.Text.Json.JsonEncodedText ethMigrationKey = global::System.Text.Json.JsonEncodedText.Encode("ethMigration");
    private static readonly global::System.Text.Json.JsonEncodedText messagesKey = global::System.Text.Json.JsonEncodedText.Encode("messages");
    /// <summary>
    /// "urls" is separate from "url". In "dappRpcUrls", only the initial letters R and U are
    /// capitals.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText urlsKey = global::System.Text.Json.JsonEncodedText.Encode("urls");
    private static readonly global::System.Text.Json.JsonEncodedText configKey = global::System.Text.Json.JsonEncodedText.Encode("config");
    private static readonly global::System.Text.Json.JsonEncodedText dappRpcUrlsKey = global::System.Text.Json.JsonEncodedText.Encode("dappRpcUrls");
    private static readonly global::System.Text.Json.JsonEncodedText appUpdateKey = global::System.Text.Json.JsonEncodedText.Encode("appUpdate");
    /// <summary>
    /// The field is named keyKey because of the Key suffix every field here carries. Its JSON text
    /// is simply "key".
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText keyKey = global::System.Text.Json.JsonEncodedText.Encode("key");
    private static readonly global::System.Text.Json.JsonEncodedText clusterKey = global::System.Text.Json.JsonEncodedText.Encode("cluster");
    private static readonly global::System.Text.Json.JsonEncodedText channelKey = global::System.Text.Json.JsonEncodedText.Encode("channel");
    private static readonly global::System.Text.Json.JsonEncodedText backgroundKey = global::System.Text.Json.JsonEncodedText.Encode("background");
    private static readonly global::System.Text.Json.JsonEncodedText dismissibleKey = global::System.Text.Json.JsonEncodedText.Encode("dismissible");
    /// <summary>
    /// The block of link names below all end in "Url" with a capital U. An all-caps "URL" ending
    /// would be a different name.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText supportUrlKey = global::System.Text.Json.JsonEncodedText.Encode("supportUrl");
    private static readonly global::System.Text.Json.JsonEncodedText migrationSupportUrlKey = global::System.Text.Json.JsonEncodedText.Encode("migrationSupportUrl");
    private static readonly global::System.Text.Json.JsonEncodedText migrationCollectibleSupportUrlKey = global::System.Text.Json.JsonEncodedText.Encode("migrationCollectibleSupportUrl");
    /// <summary>
    /// "stakingTCUrl" and "migrationTCUrl" keep T and C as capitals before "Url". Under ordinal
    /// comparison, "stakingTcUrl" would not equal either key.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText stakingTCUrlKey = global::System.Text.Json.JsonEncodedText.Encode("stakingTCUrl");
    private static readonly global::System.Text.Json.JsonEncodedText migrationTCUrlKey = global::System.Text.Json.JsonEncodedText.Encode("migrationTCUrl");
    private static readonly global::System.Text.Json.JsonEncodedText managingPoolsUrlKey = global::System.Text.Json.JsonEncodedText.Encode("managingPoolsUrl");
    private static readonly global::System.Text.Json.JsonEncodedText stakingExchangeOffersUrlKey = global::System.Text.Json.JsonEncodedText.Encode("stakingExchangeOffersUrl");
    private static readonly global::System.Text.Json.JsonEncodedText autoChangeAddressSupportUrlKey = global::System.Text.Json.JsonEncodedText.Encode("autoChangeAddressSupportUrl");
    private static readonly global::System.Text.Json.JsonEncodedText degensUrlKey = global::System.Text.Json.JsonEncodedText.Encode("degensUrl");
    private static readonly global::System.Text.Json.JsonEncodedText infusionSupportUrlKey = global::System.Text.Json.JsonEncodedText.Encode("infusionSupportUrl");
    private static readonly global::System.Text.Json.JsonEncodedText seedPhraseSecurityUrlKey = global::System.Text.Json.JsonEncodedText.Encode("seedPhraseSecurityUrl");
    private static readonly global::System.Text.Json.JsonEncodedText insufficientBalanceSupportUrlKey = global::System.Text.Json.JsonEncodedText.Encode("insufficientBalanceSupportUrl");
    /// <summary>
    /// The singular "token" here is separate from "tokenId" and from the "migratingTokens" key
    /// above.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText tokenKey = global::System.Text.Json.JsonEncodedText.Encode("token");
    private static readonly global::System.Text.Json.JsonEncodedText eraDurationKey = global::System.Text.Json.JsonEncodedText.Encode("eraDuration");
    private static readonly global::System.Text.Json.JsonEncodedText maxPoolValidatorsCountKey = global::System.Text.Json.JsonEncodedText.Encode("maxPoolValidatorsCount");
    private static readonly global::System.Text.Json.JsonEncodedText maxExchangeSpreadKey = global::System.Text.Json.JsonEncodedText.Encode("maxExchangeSpread");
    /// <summary>
    /// "coinFrom"/"coinTo" put the direction after the noun, the reverse of
    /// "fromCoinId"/"toCoinId". The two pairs share no key.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText coinFromKey = global::System.Text.Json.JsonEncodedText.Encode("coinFrom");
    private static readonly global::System.Text.Json.JsonEncodedText coinToKey = global::System.Text.Json.JsonEncodedText.Encode("coinTo");
    private static readonly global::System.Text.Json.JsonEncodedText isRequiredKey = global::System.Text.Json.JsonEncodedText.Encode("isRequired");
    private static readonly global::System.Text.Json.JsonEncodedText estimatedClaimTimeKey = global::System.Text.Json.JsonEncodedText.Encode("estimatedClaimTime");
    /// <summary>
    /// "nominationPools" is separate from the later "byPools" and "totalPools", and from the
    /// earlier "nominator".
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText nominationPoolsKey = global::System.Text.Json.JsonEncodedText.Encode("nominationPools");
    private static readonly global::System.Text.Json.JsonEncodedText totalCumulativeRewardsKey = global::System.Text.Json.JsonEncodedText.Encode("totalCumulativeRewards");
    private static readonly global::System.Text.Json.JsonEncodedText totalDailyRewardsKey = global::System.Text.Json.JsonEncodedText.Encode("totalDailyRewards");
    /// <summary>
    /// "cumulativeRewards" and "dailyRewards" are distinct from their "total" forms just above.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText cumulativeRewardsKey = global::System.Text.Json.JsonEncodedText.Encode("cumulativeRewards");
    private static readonly global::System.Text.Json.JsonEncodedText dailyRewardsKey = global::System.Text.Json.JsonEncodedText.Encode("dailyRewards");
    private static readonly global::System.Text.Json.JsonEncodedText timeframesKey = global::System.Text.Json.JsonEncodedText.Encode("timeframes");
    private static readonly global::System.Text.Json.JsonEncodedText byPoolsKey = global::System.Text.Json.JsonEncodedText.Encode("byPools");
    private static readonly global::System.Text.Json.JsonEncodedText byAddressesKey = global::System.Text.Json.JsonEncodedText.Encode("byAddresses");
    private static readonly global::System.Text.Json.JsonEncodedText totalRewardsKey = global::System.Text.Json.JsonEncodedText.Encode("totalRewards");
    /// <summary>
    /// "rewardStakeRatio" is separate from "rewardRate" and "totalStake". None of these keys is
    /// built from the others.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText rewardStakeRatioKey = global::System.Text.Json.JsonEncodedText.Encode("rewardStakeRatio");
    private static readonly global::System.Text.Json.JsonEncodedText totalStakeKey = global::System.Text.Json.JsonEncodedText.Encode("totalStake");
    private static readonly global::System.Text.Json.JsonEncodedText globalStatisticKey = global::System.Text.Json.JsonEncodedText.Encode("globalStatistic");
    private static readonly global::System.Text.Json.JsonEncodedText rewardsGraphDataKey = global::System.Text.Json.JsonEncodedText.Encode("rewardsGraphData");
    private static readonly global::System.Text.Json.JsonEncodedText stakeAllocationKey = global::System.Text.Json.JsonEncodedText.Encode("stakeAllocation");
    /// <summary>
    /// "totalPools", "totalMembers" and the later "totalRewardRate" and "totalMemberRewards" each
    /// carry the "total" prefix as part of the whole name.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText totalPoolsKey = global::System.Text.Json.JsonEncodedText.Encode("totalPools");
    private static readonly global::System.Text.Json.JsonEncodedText totalMembersKey = global::System.Text.Json.JsonEncodedText.Encode("totalMembers");
    private static readonly global::System.Text.Json.JsonEncodedText depositKey = global::System.Text.Json.JsonEncodedText.Encode("deposit");
    private static readonly global::System.Text.Json.JsonEncodedText exchangeOffersKey = global::System.Text.Json.JsonEncodedText.Encode("exchangeOffers");
    private static readonly global::System.Text.Json.JsonEncodedText totalRewardRateKey = global::System.Text.Json.JsonEncodedText.Encode("totalRewardRate");
    private static readonly global::System.Text.Json.JsonEncodedText totalMemberRewardsKey = global::System.Text.Json.JsonEncodedText.Encode("totalMemberRewards");
    private static readonly global::System.Text.Json.JsonEncodedText capacityKey = global::System.Text.Json.JsonEncodedText.Encode("capacity");
    private static readonly global::System.Text.Json.JsonEncodedText commissionKey = global::System.Text.Json.JsonEncodedText.Encode("commission");
    /// <summary>
    /// "blockShareFormatted" is distinct from the plain "blockShare" a few names further down.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText blockShareFormattedKey = global::System.Text.Json.JsonEncodedText.Encode("blockShareFormatted");
    private static readonly global::System.Text.Json.JsonEncodedText nominatorsCountKey = global::System.Text.Json.JsonEncodedText.Encode("nominatorsCount");
    private static readonly global::System.Text.Json.JsonEncodedText uptimeKey = global::System.Text.Json.JsonEncodedText.Encode("uptime");
    private static readonly global::System.Text.Json.JsonEncodedText averageCommissionKey = global::System.Text.Json.JsonEncodedText.Encode("averageCommission");
    private static readonly global::System.Text.Json.JsonEncodedText averageUptimeKey = global::System.Text.Json.JsonEncodedText.Encode("averageUptime");
    private static readonly global::System.Text.Json.JsonEncodedText blockShareKey = global::System.Text.Json.JsonEncodedText.Encode("blockShare");
    /// <summary>
    /// This is the last of the 251 keys. None of the key initializers reads another static field,
    /// so their order among themselves does not matter. The only ordering rule in this file is that
    /// contextOptions comes before defaultContext.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText slashesCountKey = global::System.Text.Json.JsonEncodedText.Encode("slashesCount");
}
