using System.Reflection;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Api;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Extensions;

public static class ReflectionExtensions
{
    /// <summary>
    /// The member types as the 16-bit value requests keep.
    /// </summary>
    public static ushort Value(this EnumFlags<MemberType> flags) => (ushort)flags.Flags;

    public static ushort Value(this EnumFlags<MemberFlags> flags) => (ushort)flags.Flags;

    public static bool IsNullableType(this Type type) => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);

    /// <summary>
    /// Whether the member is static or an instance member, and public or not.
    /// </summary>
    public static EnumFlags<MemberFlags> GetMemberFlagsMetadata(this MemberInfo member)
    {
        var (isStatic, isPublic) = member switch
        {
            FieldInfo field => (field.IsStatic, field.IsPublic),
            MethodBase method => (method.IsStatic, method.IsPublic),
            PropertyInfo property => (property.GetMethod?.IsStatic ?? property.SetMethod?.IsStatic ?? false,
                property.GetMethod?.IsPublic ?? property.SetMethod?.IsPublic ?? false),
            EventInfo @event => (@event.AddMethod?.IsStatic ?? false, @event.AddMethod?.IsPublic ?? false),
            _ => (false, true)
        };
        return (isStatic ? MemberFlags.Static : MemberFlags.Instance) | (isPublic ? MemberFlags.Public : MemberFlags.NonPublic);
    }

    public static TDelegate CreateDelegate<TDelegate>(this IReflectionManager manager, object? target, MethodInfo method, IReadOnlyMetadataContext? metadata = null)
        where TDelegate : Delegate =>
        (TDelegate)manager.Invoke<IReflectionManager, CreateDelegateRequest, Delegate?>(new CreateDelegateRequest(target, method, typeof(TDelegate)), metadata)!;
}
