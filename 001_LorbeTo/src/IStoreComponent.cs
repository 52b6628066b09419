/// <summary>
/// A table of the app's storage, as the storage service hands it out; callers cast it to the
/// cache interface that they asked for.
/// </summary>
internal interface IStoreComponent
{
}
