using VelvoTix;
using VelvoTix.Common.Interfaces;

/// <summary>
/// The base of the items listed in sections: the network, the id and the name; equal to another
/// item of the same type and key. The item is the end of its decorator chain.
/// </summary>
internal abstract class AssetBase<T> : SectionItem3, IDecorable<T>, IWrapper<object> where T : class
{
    private readonly string _id;

    protected AssetBase(Network2 network, string id, string name)
    {
        Should.NotBeNull(network, nameof(network));
        Should.NotBeNull(id, nameof(id));
        Should.NotBeNull(name, nameof(name));
        Network = network;
        _id = id;
        Name = name;
    }

    public Network2 Network { get; }

    public ItemKey Id => new(_id, Network);

    public string Name { get; protected set; }

    IDecorable<T> IDecorable<T>.Model => this;

    object IWrapper<object>.Target => this;

    public abstract SectionType GetCategory();

    public bool Equals(SectionItem3? other) => other != null && (ReferenceEquals(this, other) || (other.GetType() == GetType() && Id == other.Id));

    public override bool Equals(object? obj) => obj is SectionItem3 other && Equals(other);

    public override int GetHashCode() => Id.GetHashCode();

    public override string ToString() => Name;
}
