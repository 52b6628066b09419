/*
 * Answers a composite command's can-execute requests with a settable flag, notifying the owner
 * when the flag changes, and disposes a stored token when the command is disposed.
 */
using System;
using System.Threading;
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

public sealed class CanExecuteValueHandler : IApiHandlerComponent<ICompositeCommand, CanExecuteCommandRequest, bool?>,
    ISingleAttachableComponent<ICompositeCommand>, IApiHandlerComponent<ICompositeCommand, OnDisposedRequest<ICompositeCommand>, Unit>,
    ISuppressBindingStorageTarget
{
    /// <summary>
    /// Null means never set; CanExecute reads it as false.
    /// </summary>
    private bool? _canExecute;
    public bool CanExecute
    {
        get => _canExecute ?? false;
        set
        {
            // Compares against the nullable field, so the first assignment of false still counts
            // as a change (null != false) and raises the event.
            if (_canExecute == value)
                return;

            _canExecute = value;
            Owner?.RaiseCanExecuteChanged();
        }
    }
    public IDisposable? Token { get; set; }
    public ICompositeCommand? Owner { get; set; }
    /// <summary>
    /// Always answers true or false, never null.
    /// </summary>
    public bool? TryInvoke(CanExecuteCommandRequest request, ICompositeCommand target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) => CanExecute;
    public Unit TryInvoke(OnDisposedRequest<ICompositeCommand> request, ICompositeCommand target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        Token?.Dispose();
        return default;
    }
}
