/*
 * Carries a single-member lookup as an immutable request that an IReflectionManager answers with
 * one IMemberInfo: target type, member kinds, flags, name and optional parameter types. Kinds and
 * flags are kept as raw numbers and rewrapped as EnumFlags on read. Equality and hashing are
 * written by hand so that the Types array goes through EqualsEx.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Api
{
    public readonly struct GetMemberRequest : IApiRequest<IReflectionManager, GetMemberRequest, IMemberInfo>, IEquatable<GetMemberRequest>
    {
        /// <summary>
        /// Raw numeric forms of the EnumFlags arguments; MemberTypes and Flags build a new
        /// EnumFlags from these on each access.
        /// </summary>
        private readonly ushort _memberType;
        private readonly ushort _memberFlags;

        /// <summary>
        /// Shorthand that forwards with types set to null.
        /// </summary>
        public GetMemberRequest([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods | DynamicallyAccessedMemberTypes.PublicFields |
                                                            DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties |
                                                            DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.NonPublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
            Type type, EnumFlags<MemberType> memberTypes, EnumFlags<MemberFlags> flags, string name)
            : this(type, memberTypes, flags, name, null)
        {
        }

        public GetMemberRequest([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods | DynamicallyAccessedMemberTypes.PublicFields |
                                                            DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties |
                                                            DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.NonPublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
            Type type, EnumFlags<MemberType> memberTypes, EnumFlags<MemberFlags> flags,
            string name, Type[]? types)
        {
            // Type and name must be non-null; types is left unchecked and may be null.
            Should.NotBeNull(type, nameof(type));
            Should.NotBeNull(name, nameof(name));
            Type = type;
            Name = name;
            Types = types;
            _memberType = memberTypes.Value();
            _memberFlags = flags.Value();
        }

        /// <summary>
        /// The trimming annotation matches the constructor parameter's, which lets the annotated
        /// argument be stored in this field without a flow-analysis warning.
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
        /// Type is compared with the Type == operator and Types with the EqualsEx extension, which
        /// can be called even when Types is null because extension calls don't dereference their
        /// receiver.
        /// </summary>
        public bool Equals(GetMemberRequest other) =>
            _memberType == other._memberType && _memberFlags == other._memberFlags && Type == other.Type && Name == other.Name && Types.EqualsEx(other.Types);

        public override bool Equals(object? obj) => obj is GetMemberRequest other && Equals(other);

        /// <summary>
        /// Type is left out of the hash and Types adds only its length, -1 for null and 0 for an
        /// empty array, so those two hash differently. Requests differing only in Type or in array
        /// contents collide, and Equals separates them.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(Name.GetHashCode(), _memberType.GetHashCode(), _memberFlags.GetHashCode(), Types?.Length ?? -1);

        /// <summary>
        /// A null Types prints as Types=[] through the empty fallback, the same text an empty array
        /// gives.
        /// </summary>
        public override string ToString() => $"GetMemberRequest {{ Name={Name}, Type={Type}, MemberTypes={MemberTypes}, Flags={Flags}, Types=[{string.Join(", ", Types ?? [])}] }}";
    }
}
