internal abstract partial class AssetKinds
{
    /// <summary>The network of the id, or null when no network of that id was made.</summary>
    public static Network2? GetNetwork(string id)
    {
        lock (Networks)
        {
            foreach (var network in Networks)
            {
                if (network.Id == id)
                    return network;
            }
        }

        return null;
    }
}
