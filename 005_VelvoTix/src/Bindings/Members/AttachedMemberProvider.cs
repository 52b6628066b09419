using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Api;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Bindings.Members;

/// <summary>
/// Holds the members attached to types and hands the reflection manager those of a type and name:
/// accessors for accessor requests, the others for event requests.
/// </summary>
public sealed class AttachedMemberProvider : IApiHandlerComponent<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>>, IHasPriority
{
    private readonly List<(string Name, IMemberInfo Member)> _members = new();

    public int Priority { get; init; } = 1;

    public void Register(IMemberInfo member, string? name = null)
    {
        Should.NotBeNull(member, nameof(member));
        name ??= member.Name;
        lock (_members)
        {
            // A member registered again for the same type (the platform configured once more)
            // takes the place of the first, so that lookups of it stay unambiguous.
            _members.RemoveAll(m => m.Name == name && m.Member.DeclaringType == member.DeclaringType);
            _members.Add((name, member));
        }
    }

    public PooledReadOnlyList<IMemberInfo> TryInvoke(GetMembersRequest request, IReflectionManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var members = new List<IMemberInfo>();
        lock (_members)
        {
            foreach (var (name, member) in _members)
            {
                if (name != request.Name || !member.DeclaringType.IsAssignableFrom(request.Type))
                    continue;
                var isAccessor = member is IAccessorMemberInfo;
                if (isAccessor ? request.MemberTypes.HasFlag(MemberType.Accessor) : request.MemberTypes.HasFlag(MemberType.Event))
                    members.Add(member);
            }
        }

        // The most specific declaring type comes first.
        members.Sort((x, y) => x.DeclaringType == y.DeclaringType ? 0 : x.DeclaringType.IsAssignableFrom(y.DeclaringType) ? 1 : -1);
        return members.Count == 0 ? default : new PooledReadOnlyList<IMemberInfo>(members.ToArray());
    }
}
