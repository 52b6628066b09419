/*
 * Holds the item, storage manager and optional state that answer an attached value storage
 * request, and builds an AttachedValueStorage from them on demand.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct AttachedValueStorageResponse : IHasInitializedState
{
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicMethods)]
    private readonly object? _item;

    private readonly IAttachedValueStorageManager? _storageManager;
    private readonly object? _state;

    public AttachedValueStorageResponse([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicMethods)] object item,
        IAttachedValueStorageManager storageManager, object? state)
    {
        Should.NotBeNull(item, nameof(item));
        Should.NotBeNull(storageManager, nameof(storageManager));
        _item = item;
        _storageManager = storageManager;
        _state = state;
    }

    /// <summary>
    /// A default instance leaves every field null, so a null manager marks the response as empty.
    /// </summary>
    public bool IsInitialized => _storageManager != null;

    public AttachedValueStorage GetStorage()
    {
        // Guards default instances. Each GetStorage call builds a new AttachedValueStorage from
        // the same three fields.
        if (_item == null)
            ExceptionManager.ThrowObjectNotInitialized(typeof(AttachedValueStorage));

        return new AttachedValueStorage(_item!, _storageManager!, _state);
    }
}
