namespace VelvoTix.Observation.Interfaces;

/// <summary>
/// A dotted path of member names.
/// </summary>
public interface IMemberPath
{
    string Path { get; }
}
