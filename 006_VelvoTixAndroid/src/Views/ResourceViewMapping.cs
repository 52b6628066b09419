using System;
using Android.OS;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Android.Views;

/// <summary>
/// Maps a view-model type to an Android view made from a layout resource; the bundle holds the
/// native metadata of the view (for example a bottom sheet's or a popup's settings).
/// </summary>
public sealed class ResourceViewMapping : IViewMapping
{
    public ResourceViewMapping(int resourceId, Type viewModelType, Type viewType, string? id, Bundle? metadata)
    {
        Should.NotBeNull(viewModelType, nameof(viewModelType));
        Should.NotBeNull(viewType, nameof(viewType));
        ResourceId = resourceId;
        ViewModelType = viewModelType;
        ViewType = viewType;
        Id = id ?? $"{resourceId}:{viewModelType.FullName}";
        Metadata = metadata;
    }

    public int ResourceId { get; }

    public string Id { get; }

    public Type ViewType { get; }

    public Type ViewModelType { get; }

    public Bundle? Metadata { get; }
}
