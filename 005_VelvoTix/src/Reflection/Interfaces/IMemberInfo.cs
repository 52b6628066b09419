using VelvoTix.Enums;
using VelvoTix.Reflection.Enums;

namespace VelvoTix.Reflection.Interfaces;

/// <summary>
/// A member as bindings see it: a property, field, method or event, or one attached to a type.
/// </summary>
public interface IMemberInfo
{
    string Name { get; }

    Type DeclaringType { get; }

    Type Type { get; }

    object? UnderlyingMember { get; }

    EnumFlags<MemberFlags> MemberFlags { get; }

    /// <summary>
    /// An accessor or a method for the members of those kinds, an event for the others.
    /// </summary>
    MemberType MemberType => this is IAccessorMemberInfo ? MemberType.Accessor : this is IMethodMemberInfo ? MemberType.Method : MemberType.Event;
}
