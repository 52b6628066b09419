namespace VelvoTix.Common;

/// <summary>
/// The reference-type stand-in for "no value"; Value is its only instance.
/// </summary>
public sealed class UnitRef
{
    public static readonly UnitRef Value = new();

    private UnitRef()
    {
    }
}
