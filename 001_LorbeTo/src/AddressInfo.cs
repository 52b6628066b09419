// The app's files also name AddressInfo Mode: one type under two names.
global using Mode = AddressInfo;

using VelvoTix.Common.Interfaces;

/// <summary>
/// Where the key of an address comes from: the id of the stored key (a private key, a seed…),
/// the name the user gave it and the kind of its origin. It is stored as a protobuf message.
/// </summary>
internal interface AddressInfo : IHasId<string>
{
    string? Name { get; }

    ChainKind Origin { get; }
}
