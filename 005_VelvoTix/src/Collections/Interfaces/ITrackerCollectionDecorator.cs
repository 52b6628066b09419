namespace VelvoTix.Collections.Interfaces;

/// <summary>
/// Collection decorator that keeps a map of the items it tracks.
/// </summary>
public interface ITrackerCollectionDecorator<TKey, TValue>
{
    bool ContainsKey(TKey key);
}
