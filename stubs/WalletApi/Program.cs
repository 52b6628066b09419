// A small working replacement of LorbeTo's wallet API, for runs on this machine: the real service
// can't be had here. The app reaches it at the address its setting LORBETO_WALLET_API names
// (AppConfigurationExtensions.ConfigureBalanceService). It listens on 127.0.0.1 only
// (--urls http://127.0.0.1:PORT, port 5080 by default) and answers only the endpoints the app's
// built handlers call, in the paths and bodies they write and read:
//   POST /<endpoint id>             {"params": …} -> {"result": {"data": …}}, or {"result": null, "errors": [{"message": …}]}
//   POST /<network id>/<job>        a network's jobs: gas-fees, wallets-address, utxos, chain-parameters
//   POST /                          the balances and collectibles jobs: {"addresses": [{chain, addresses}], "jobId"}
//   POST /games                     the games catalog, page by page
//   POST /session/connect           a DApp session connect
//   POST /config                    the remote configuration (ConfigApiHandler's answer)
//   POST /graphql, /graphql/beam    GraphQL: {"query", "variables"} -> {"data": {"result": …}, "errors": […]}
//   POST /graphql/<network id>/<list>  the NFT indexer's lists (coins, flagged-coins, assets, forced-assets, listings, collections)
//   POST /api/<project>/envelope/   crash reports (LORBETO_SENTRY_DSN), printed (CrashReports.cs)
//   GET /app/<key> (WebSocket)      the realtime channels (LORBETO_REALTIME, ws://<this server>): a job's late addresses pushed on job.<id> (RealtimeChannels.cs)
// Each answer is computed from the request and the data file it ships (wallet-api.json, or the file
// given with --data): addresses with their balances and assets (and whether a job answers them
// late), currency rates and coin prices, names and their addresses, fee tiers, pools with their
// offers and rewards, the remote configuration. What the file doesn't know gets what the service gives for something it doesn't
// know: an empty balance, a zero, an empty list, or a not-found error. Claims, session answers,
// visibility changes and the wallets' synced records are kept while it runs.
using System.Text.Json.Nodes;

var dataFile = args.SkipWhile(arg => arg != "--data").Skip(1).FirstOrDefault() ?? Path.Combine(AppContext.BaseDirectory, "wallet-api.json");
var api = new WalletApi(JsonNode.Parse(File.ReadAllText(dataFile))!.AsObject());

var builder = WebApplication.CreateSlimBuilder(args);
builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:5080");
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
app.UseWebSockets();
app.Map("/app/{key}", new RealtimeChannels(api.LateUpdates).Serve);
app.MapPost("/api/{project}/envelope", CrashReports.Receive);
app.MapPost("/{**path}", async (HttpContext context, string? path) =>
{
    using var reader = new StreamReader(context.Request.Body);
    var text = await reader.ReadToEndAsync();
    var answer = api.Answer(path ?? "", string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text));
    return answer == null ? Results.NotFound() : Results.Content(answer.ToJsonString(), "application/json");
});
app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"wallet API on {string.Join(", ", app.Urls)}, data from {dataFile}"));
app.Run();
