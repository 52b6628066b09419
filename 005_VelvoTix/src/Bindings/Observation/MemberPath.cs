using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Bindings.Observation;

/// <summary>
/// A dotted path of member names; the empty path stands for the target itself.
/// </summary>
public sealed class MemberPath : IMemberPath
{
    public MemberPath(string path)
    {
        Should.NotBeNull(path, nameof(path));
        Path = path;
        Members = path.Length == 0 ? [] : path.Split('.', StringSplitOptions.TrimEntries);
    }

    public string Path { get; }

    public string[] Members { get; }

    public override string ToString() => Path;
}
