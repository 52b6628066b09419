namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// A binding between a target member and its sources; disposing it ends it.
/// </summary>
public interface IBinding : IDisposable
{
}
