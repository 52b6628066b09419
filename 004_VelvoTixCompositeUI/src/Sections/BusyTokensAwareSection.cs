/*
 * Collects the busy tokens of every busy manager that a shell's sections expose into one
 * observable set. OnAttached binds to the shell's sections; Register and Unregister then add or
 * remove this object as a component of each manager and copy its tokens in or out. While
 * registered, the two TryInvoke handlers keep the set in step with tokens being added and
 * completed.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Busy.Api;

namespace VelvoTix.CompositeUI.Sections;

public sealed class BusyTokensAwareSection : RootSectionBase, IBusyTokensAwareSection,
    IApiHandlerComponent<IBusyManager, OnAddedBusyTokenRequest, Unit>,
    IApiHandlerComponent<IBusyManager, OnCompletedBusyTokenRequest, Unit>,
    ISuppressAppErrorsListenerSection
{
    /// <summary>
    /// Holds the section binding made in OnAttached; its being non-null marks the section as
    /// attached.
    /// </summary>
    private IReadOnlyObservableCollection<object>? _bind;
    /// <summary>
    /// Tokens are compared by reference, so two distinct tokens that compare equal by value are
    /// both kept.
    /// </summary>
    private readonly ObservableSet<IBusyToken> _tokens = new(ReferenceEqualityComparer.Instance);

    public IReadOnlyObservableCollection<IBusyToken> BusyTokens => _tokens;

    public Unit TryInvoke(OnAddedBusyTokenRequest request, IBusyManager handler, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only acts when the manager resolves this exact instance as its component, so a token is
        // not added on behalf of a manager this section is not registered with.
        if (handler.TryGetComponent<BusyTokensAwareSection>() != this)
            return default;

        _tokens.Add(request.Token, true);
        // If handling the add led to this section being removed from the manager, the token is
        // taken out again so it does not outlive the registration.
        if (handler.TryGetComponent<BusyTokensAwareSection>() == null)
            _tokens.Remove(request.Token);

        return default;
    }

    public Unit TryInvoke(OnCompletedBusyTokenRequest request, IBusyManager handler, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        _tokens.Remove(request.Token);
        return default;
    }

    public void OnAttached(IShell shell)
    {
        // A second attach without a detach throws rather than overwriting the existing binding.
        if (_bind != null)
            ExceptionManager.ThrowObjectInitialized(this);
        _bind = shell.Sections.Configure().WithState(this)
            .For(o => Optional.Get(o.TryUnwrap<IHasService<IBusyManager>>()?.Service))
            .TrackItems(Register, Unregister)
            .Bind();
    }

    public void OnDetached(IShell shell)
    {
        _bind?.Dispose();
        _bind = null;
    }

    public void Dispose() => _tokens.Dispose();

    private static void Register(IBusyManager section, BusyTokensAwareSection state)
    {
        // A failed TryAdd means this section is already a component of that manager, so its tokens
        // are not copied a second time.
        if (!section.Components.TryAdd(state))
            return;

        using var tokens = section.GetBusyTokens();
        // Batching is used only when there are at least two tokens; with zero or one, default is
        // disposed instead.
        using var _ = tokens.Count > 1 ? state._tokens.BatchUpdate() : default;
        foreach (var token in tokens)
        {
            if (token.IsActive)
                state._tokens.Add(token, true);
        }
    }

    private static void Unregister(IBusyManager section, BusyTokensAwareSection state)
    {
        section.RemoveComponent(state);
        using var tokens = section.GetBusyTokens();
        using var _ = tokens.Count > 1 ? state._tokens.BatchUpdate() : default;
        // Every token of the manager is removed, inactive ones included.
        foreach (var token in tokens)
            state._tokens.Remove(token);
    }
}
