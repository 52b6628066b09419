/*
 * Carries a multi-member lookup as an immutable request that an IReflectionManager answers with a
 * pooled list of IMemberInfo: target type, member kinds, flags, name and optional parameter types.
 * Kinds and flags are stored as raw numbers and turned back into EnumFlags by the MemberTypes and
 * Flags properties. Hand-written Equals, GetHashCode and ToString cover every field, with the
 * Types array compared through EqualsEx.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Api
{
    public readonly struct GetMembersRequest : IPooledListApiRequest<IReflectionManager, GetMembersRequest, IMemberInfo>, IEquatable<GetMembersRequest>
    {
        /// <summary>
        /// Numeric values of the EnumFlags arguments, kept so the struct holds plain numbers; each
        /// property read wraps them in a fresh EnumFlags.
        /// </summary>
        private readonly ushort _memberType;
        private readonly ushort _memberFlags;

        /// <summary>
        /// Convenience overload that passes null for types.
        /// </summary>
        public GetMembersRequest([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods | DynamicallyAccessedMemberTypes.PublicFields |
                                                             DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties |
                                                             DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.NonPublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
            Type type, EnumFlags<MemberType> memberTypes, EnumFlags<MemberFlags> flags, string name)
            : this(type, memberTypes, flags, name, null)
        {
        }

        public GetMembersRequest([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods | DynamicallyAccessedMemberTypes.PublicFields |
                                                             DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties |
                                                             DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.NonPublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
            Type type, EnumFlags<MemberType> memberTypes, EnumFlags<MemberFlags> flags,
            string name, Type[]? types)
        {
            // Only type and name are validated; a null types array is accepted and kept as null.
            Should.NotBeNull(type, nameof(type));
            Should.NotBeNull(name, nameof(name));
            Type = type;
            Name = name;
            Types = types;
            _memberType = memberTypes.Value();
            _memberFlags = flags.Value();
        }

        /// <summary>
        /// Carries the same trimming annotation as the constructor parameter, so storing that
        /// argument here passes the trimming analysis.
        /// </summary>
        [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods | DynamicallyAccessedMemberTypes.PublicFields |
                                    DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties |
                                    DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.NonPublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
        public readonly Type Type;

        public readonly string Name;
        public readonly Type[]? Types;

        public EnumFlags<MemberType> MemberTypes => new(_memberType);

        public EnumFlags<MemberFlags> Flags => new(_memberFlags);

        /// <summary>
        /// Every field takes part: Type through the Type == operator and Types through the EqualsEx
        /// extension, which a null array can call because an extension call does not dereference
        /// its receiver.
        /// </summary>
        public bool Equals(GetMembersRequest other) =>
            _memberType == other._memberType && _memberFlags == other._memberFlags && Type == other.Type && Name == other.Name && Types.EqualsEx(other.Types);

        public override bool Equals(object? obj) => obj is GetMembersRequest other && Equals(other);

        /// <summary>
        /// The hash skips Type and uses only the length of Types, -1 when null and 0 when empty.
        /// Two requests differing only in Type or in array contents therefore share a hash and are
        /// told apart by Equals.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(Name.GetHashCode(), _memberType.GetHashCode(), _memberFlags.GetHashCode(), Types?.Length ?? -1);

        /// <summary>
        /// Null Types falls back to an empty array, so it prints Types=[] just like an empty one.
        /// </summary>
        public override string ToString() => $"GetMembersRequest {{ Name={Name}, Type={Type}, MemberTypes={MemberTypes}, Flags={Flags}, Types=[{string.Join(", ", Types ?? [])}] }}";
    }
}
