using System.Text.Json.Serialization;

/// <summary>
/// The owner of a project as the server sends it: id, name, avatar, bio and the wallet address the
/// project is paid to.
/// </summary>
internal sealed class ProjectOwner
{
    [JsonConstructor]
    public ProjectOwner(string id, string name, string? avatar, string? bio, OwnerWallet wallet)
    {
        Id = id;
        Name = name;
        Avatar = avatar;
        Bio = bio;
        Wallet = wallet;
    }

    public string Id { get; }

    public string Name { get; }

    public string? Avatar { get; }

    public string? Bio { get; }

    public OwnerWallet Wallet { get; }

    /// <summary>The wallet's address, as the NFT and token list handler reads it.</summary>
    [JsonIgnore]
    public AccountAddress Address => new(Wallet.Address);

    public sealed class OwnerWallet
    {
        [JsonConstructor]
        public OwnerWallet(string address)
        {
            Address = address;
        }

        public string Address { get; }
    }
}
