using System.Reflection;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Members;

/// <summary>
/// Base of the typed method members. TryGet picks the class that fits the method: instance (or
/// extension) or static, with a result or void, by its number of arguments; a method whose shape
/// has no class gives null. Each class adds ToAccessor and Invoke through its
/// IMethodMemberInfoGenericTarget interface.
/// </summary>
public abstract class MethodMemberInfoBase
{
    private static readonly Dictionary<(bool IsStatic, bool IsVoid, int Count), Type> Types = new()
    {
        [(false, false, 0)] = typeof(MethodMemberInfo<,>),
        [(false, false, 1)] = typeof(MethodMemberInfo<,,>),
        [(false, false, 2)] = typeof(MethodMemberInfo<,,,>),
        [(false, false, 11)] = typeof(MethodMemberInfo<,,,,,,,,,,,,>),
        [(false, false, 12)] = typeof(MethodMemberInfo<,,,,,,,,,,,,,>),
        [(false, true, 0)] = typeof(VoidMethodMemberInfo<>),
        [(false, true, 1)] = typeof(VoidMethodMemberInfo<,>),
        [(false, true, 2)] = typeof(VoidMethodMemberInfo<,,>),
        [(false, true, 3)] = typeof(VoidMethodMemberInfo<,,,>),
        [(false, true, 12)] = typeof(VoidMethodMemberInfo<,,,,,,,,,,,,>),
        [(true, false, 0)] = typeof(StaticMethodMemberInfo<>),
        [(true, false, 1)] = typeof(StaticMethodMemberInfo<,>),
        [(true, false, 2)] = typeof(StaticMethodMemberInfo<,,>),
        [(true, false, 11)] = typeof(StaticMethodMemberInfo<,,,,,,,,,,,>),
        [(true, false, 12)] = typeof(StaticMethodMemberInfo<,,,,,,,,,,,,>),
        [(true, true, 0)] = typeof(VoidStaticMethodMemberInfo),
        [(true, true, 1)] = typeof(VoidStaticMethodMemberInfo<>),
        [(true, true, 2)] = typeof(VoidStaticMethodMemberInfo<,>),
        [(true, true, 3)] = typeof(VoidStaticMethodMemberInfo<,,>),
        [(true, true, 12)] = typeof(VoidStaticMethodMemberInfo<,,,,,,,,,,,>)
    };

    private ParameterInfo[] _parameters = [];

    protected MethodInfo MethodInfo { get; private set; } = null!;

    public string Name { get; private set; } = "";

    public Type DeclaringType { get; private set; } = null!;

    public Type Type => MethodInfo.ReturnType;

    public object? UnderlyingMember => MethodInfo;

    public EnumFlags<MemberFlags> MemberFlags { get; private set; }

    public IReadOnlyList<ParameterInfo> GetParameters() => _parameters;

    /// <summary>
    /// Methods raise nothing, so there is nothing to observe.
    /// </summary>
    public ActionToken TryObserve(object target, IEventListener listener, IReadOnlyMetadataContext? metadata = null) => default;

    /// <summary>
    /// Builds the member of a method found on targetType. An extension method takes its target as
    /// its first parameter, which is then not counted as an argument. genericArguments are those
    /// the method was made with, if any.
    /// </summary>
    public static IMethodMemberInfo? TryGet(string name, MethodInfo method, bool isExtension, Type targetType, ParameterInfo[] parameters, Type[]? genericArguments,
        bool isPublic)
    {
        Should.NotBeNull(method, nameof(method));
        var isStatic = method.IsStatic && !isExtension;
        var arguments = isExtension ? parameters.AsSpan(1).ToArray() : parameters;
        var isVoid = method.ReturnType == typeof(void);
        if (!Types.TryGetValue((isStatic, isVoid, arguments.Length), out var definition))
            return null;

        var typeArguments = new List<Type>(arguments.Length + 2);
        if (!isStatic)
            typeArguments.Add(isExtension ? parameters[0].ParameterType : method.DeclaringType ?? targetType);
        foreach (var parameter in arguments)
        {
            if (parameter.ParameterType.IsByRef || parameter.ParameterType.IsPointer)
                return null;
            typeArguments.Add(parameter.ParameterType);
        }

        if (!isVoid)
            typeArguments.Add(method.ReturnType);

        var type = definition.IsGenericTypeDefinition ? definition.MakeGenericType(typeArguments.ToArray()) : definition;
        var member = (MethodMemberInfoBase)Activator.CreateInstance(type, true)!;
        EnumFlags<MemberFlags> flags = isStatic ? Enums.MemberFlags.Static : Enums.MemberFlags.Instance;
        if (isExtension)
            flags |= Enums.MemberFlags.Extension;
        flags |= isPublic ? Enums.MemberFlags.Public : Enums.MemberFlags.NonPublic;
        member.Name = name;
        member.MethodInfo = method;
        member.DeclaringType = isExtension ? targetType : method.DeclaringType ?? targetType;
        member.MemberFlags = flags;
        member._parameters = arguments;
        return (IMethodMemberInfo)member;
    }
}
