/*
 * Provides the ParentViewModel metadata key, built on first access and cached in a static field.
 */
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.ViewModels;

public static class ViewModelMetadata
{
    private static IMetadataContextKey<object?>? _parentViewModel;

    public static IMetadataContextKey<object?> ParentViewModel
    {
        get
        {
            // The setter stores the parent through ToWeakReference, and the getter casts the
            // stored IWeakReference's Target back to IViewModelBase, so a collected parent reads
            // as null.
            return _parentViewModel ?? (_parentViewModel = GetBuilder(_parentViewModel, nameof(ParentViewModel))
                .Getter(static (_, _, v) => (IViewModelBase?) ((IWeakReference?) v)?.Target)
                .Setter(static (_, _, v) => v.ToWeakReference())
                .Serializable(null)
                .Build());
        }
    }

    /// <summary>
    /// The first argument is ignored; it only lets T be inferred from the field passed in.
    /// </summary>
    private static MetadataContextKey.Builder<T> GetBuilder<T>(IMetadataContextKey<T>? _, string name) => MetadataContextKey.Create<T>(typeof(ViewModelMetadata), name);
}
