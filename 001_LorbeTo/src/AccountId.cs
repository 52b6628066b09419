global using AccountAddress = AccountId;
using System.Text.Json.Serialization;
using VelvoTix.Common.Interfaces;

/// <summary>
/// An account address as the APIs send it (a pool's nominator, a validator, a token contract):
/// the address text, read as Id or Value. The app names it AccountId and AccountAddress.
/// </summary>
internal sealed class AccountId : IHasId<string>, IEquatable<AccountId>
{
    [JsonConstructor]
    public AccountId(string id)
    {
        VelvoTix.Should.NotBeNull(id, nameof(id));
        Id = id;
    }

    public string Id { get; }

    [JsonIgnore]
    public string Value => Id;

    public bool Equals(AccountId? other) => other != null && Id == other.Id;

    public override bool Equals(object? obj) => obj is AccountId other && Equals(other);

    public override int GetHashCode() => Id.GetHashCode();

    public override string ToString() => Id;
}
