/// <summary>
/// A feature the app grants a decentralised app's pages (for example BEAM), keyed by its name.
/// </summary>
internal abstract class DAppFeature
{
    public abstract string GetName();
}
