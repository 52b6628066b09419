namespace VelvoTix.Common.Interfaces;

/// <summary>
/// A value that may be missing.
/// </summary>
public interface IOptional
{
    bool HasValue { get; }
}
