using System.Reflection;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Reflection.Interfaces;

/// <summary>
/// A method as bindings see it; with its arguments bound it can act as an accessor.
/// </summary>
public interface IMethodMemberInfo : IObservableMemberInfo
{
    IReadOnlyList<ParameterInfo> GetParameters();

    IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null);
}
