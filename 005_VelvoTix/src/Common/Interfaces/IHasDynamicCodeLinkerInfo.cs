using System.Diagnostics.CodeAnalysis;

namespace VelvoTix.Common.Interfaces;

/// <summary>
/// Tells the trimmer which type to keep for code that is reached only through reflection.
/// </summary>
public interface IHasDynamicCodeLinkerInfo
{
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces)]
    Type LinkerType { get; }

    void Include();
}
