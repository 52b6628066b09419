/*
 * Caches the reflection manager's member lookups by decorating both the single-member and the
 * member-list requests. Each request value is a key into its own dictionary. On a miss the
 * decorated components held in the Components properties are called and their result is stored,
 * all under one lock. Invalidate empties both caches, or only the one that matches the handler
 * passed as the state.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Api;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection
{
    public sealed class MemberCache : ICacheDecoratorComponent<IReflectionManager>, IApiHandlerDecorator<IReflectionManager, GetMemberRequest, IMemberInfo>,
        IApiHandlerDecorator<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>>
    {
        #region Fields

        private readonly Lock _locker = new();
        /// <summary>
        /// Values are kept as object and read back with Unsafe.As: a member here, and an
        /// IMemberInfo array in the list cache.
        /// </summary>
        private DictionarySlim<GetMemberRequest, object?> _memberCache = new(59);
        private DictionarySlim<GetMembersRequest, object?> _membersCache = new(59);

        private ApiProviderDecoratedComponents<IReflectionManager, GetMemberRequest, IMemberInfo> _getMemberComponents;
        private ApiProviderDecoratedComponents<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>> _getMembersComponents;

        #endregion

        #region Properties

        public int Priority { get; } = int.MaxValue - 10000;

        public IReflectionManager? Owner { get; set; }

        #endregion

        #region Implementation of explicit interfaces

        /// <summary>
        /// Caching applies only when the provider is an API provider that supports at least one of
        /// the two request types for the current owner.
        /// </summary>
        bool ICacheDecoratorComponentBase.IsCacheable<TOwner>(TOwner owner, object getTypesProvider, IReadOnlyMetadataContext? metadata) =>
            getTypesProvider is IApiProviderComponent<IReflectionManager> provider && (provider.IsRequestSupported<IReflectionManager, GetMemberRequest>(Owner) || provider.IsRequestSupported<IReflectionManager, GetMembersRequest>(Owner));

        void ICacheDecoratorComponentBase.Invalidate(object? state, bool hard, IReadOnlyMetadataContext? metadata)
        {
            // A soft invalidation, or a hard one without a known handler as the state, clears both
            // caches, whereas a hard one clears only the cache that matches the handler passed as the state.
            if (!hard || state is not IApiHandlerComponent<IReflectionManager, GetMemberRequest, IMemberInfo>
                    and not IApiHandlerComponent<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>>)
            {
                InvalidateMemberCache();
                InvalidateMembersCache();
                return;
            }

            if (state is IApiHandlerComponent<IReflectionManager, GetMemberRequest, IMemberInfo>)
                InvalidateMemberCache();
            if (state is IApiHandlerComponent<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>>)
                InvalidateMembersCache();
        }

        /// <summary>
        /// This decorated handler chain is assigned from outside and runs only when a single-member
        /// lookup misses the cache.
        /// </summary>
        ApiProviderDecoratedComponents<IReflectionManager, GetMemberRequest, IMemberInfo> IApiHandlerDecorator<IReflectionManager, GetMemberRequest, IMemberInfo>.Components
        {
            get => _getMemberComponents;
            set => _getMemberComponents = value;
        }

        ApiProviderDecoratedComponents<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>> IApiHandlerDecorator<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>>.Components
        {
            get => _getMembersComponents;
            set => _getMembersComponents = value;
        }

        #endregion

        #region Implementation of interfaces

        public IMemberInfo? TryInvoke(GetMemberRequest request, IReflectionManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            using (_locker.EnterScope())
            {
                // The entry is added before the lookup runs, and hasValue marks a request seen
                // before, so a null result is cached as well and not computed again.
                ref var value = ref _memberCache.GetOrAddValueRef(request, out var hasValue);
                if (!hasValue)
                    value = _getMemberComponents.TryInvoke(request, owner, metadata, cancellationToken);
                return Unsafe.As<IMemberInfo>(value);
            }
        }

        public PooledReadOnlyList<IMemberInfo> TryInvoke(GetMembersRequest request, IReflectionManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            using (_locker.EnterScope())
            {
                ref var value = ref _membersCache.GetOrAddValueRef(request);
                // Here a null slot counts as a miss. The pooled result is turned into an array
                // once through ToArrayDispose, and that array is what stays cached.
                value ??= _getMembersComponents.TryInvoke(request, owner, metadata, cancellationToken).ToArrayDispose();
                // Each call for an equal request gets a new Unpooled wrapper around the same
                // cached array.
                return PooledReadOnlyList.Unpooled(Unsafe.As<IMemberInfo[]>(value));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each cache is cleared in its own lock scope, so during a full invalidation a lookup can
        /// run between the two clears.
        /// </summary>
        private void InvalidateMemberCache()
        {
            using (_locker.EnterScope())
            {
                _memberCache.Clear(false);
            }
        }

        private void InvalidateMembersCache()
        {
            using (_locker.EnterScope())
            {
                _membersCache.Clear(false);
            }
        }

        #endregion
    }
}
