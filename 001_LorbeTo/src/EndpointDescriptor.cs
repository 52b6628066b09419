using VelvoTix.Collections;

/// <summary>
/// An entry of a network's endpoint list (NetworkApiComponent): what it is, its name, symbol and
/// address, the asset standard and card kind it is shown with, its coin and its tags.
/// </summary>
internal sealed record EndpointDescriptor(EndpointKind Kind, string Name, string Symbol, string Url, AssetStandard Standard, CardKind CardKind, Coin? Coin,
    ItemOrArray<string> Tags);
