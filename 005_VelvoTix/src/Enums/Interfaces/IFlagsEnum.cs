namespace VelvoTix.Enums.Interfaces;

/// <summary>
/// A member of an open enumeration that stands for a bit in a set of flags.
/// </summary>
public interface IFlagsEnum
{
    long Flag { get; }
}
