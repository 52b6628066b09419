namespace VelvoTix.Common.Interfaces;

/// <summary>
/// An object whose changes are made under a lock that can be shared with others.
/// </summary>
public interface ISynchronizable
{
}
