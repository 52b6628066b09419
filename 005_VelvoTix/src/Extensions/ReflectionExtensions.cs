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

    public static TDelegate CreateDelegate<TDelegate>(this IReflectionManager manager, object? target, MethodInfo method, IReadOnlyMetadataContext? metadata = null)
        where TDelegate : Delegate =>
        (TDelegate)manager.Invoke<IReflectionManager, CreateDelegateRequest, Delegate?>(new CreateDelegateRequest(target, method, typeof(TDelegate)), metadata)!;
}
