using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views.Api;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views;

/// <summary>
/// Keeps the view mappings and finds those of a view model: a mapping matches the view model's
/// type exactly, or a base of it when its predicate allows a non-strict match; those of a view are
/// the mappings whose view type it is.
/// </summary>
public sealed class ViewMappingProvider : IApiHandlerComponent<IViewManager, GetViewMappingByViewModelRequest, PooledReadOnlyList<IViewMapping>>,
    IApiHandlerComponent<IViewManager, GetViewMappingByViewRequest, PooledReadOnlyList<IViewMapping>>, IHasPriority
{
    private readonly List<(IViewMapping Mapping, string? Id, Func<IViewMapping, Type, bool, string?, int, IReadOnlyMetadataContext?, bool>? Predicate)> _mappings = new();

    public int Priority { get; init; }

    /// <summary>
    /// Adds the mapping; with rewrite, a mapping of the same view-model type and id is replaced.
    /// </summary>
    public void AddMapping(IViewMapping mapping, bool rewrite, string? id,
        Func<IViewMapping, Type, bool, string?, int, IReadOnlyMetadataContext?, bool>? predicate)
    {
        Should.NotBeNull(mapping, nameof(mapping));
        lock (_mappings)
        {
            if (rewrite)
                _mappings.RemoveAll(m => m.Mapping.ViewModelType == mapping.ViewModelType && m.Id == id);
            _mappings.Add((mapping, id, predicate));
        }
    }

    public PooledReadOnlyList<IViewMapping> TryInvoke(GetViewMappingByViewModelRequest request, IViewManager owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var type = request.ViewModel.GetType();
        var result = new List<IViewMapping>();
        lock (_mappings)
        {
            for (var i = 0; i < _mappings.Count; i++)
            {
                var (mapping, id, predicate) = _mappings[i];
                var isStrict = mapping.ViewModelType == type;
                if (!isStrict && !mapping.ViewModelType.IsAssignableFrom(type))
                    continue;
                if (predicate == null ? isStrict : predicate(mapping, type, isStrict, id, i, metadata))
                    result.Add(mapping);
            }
        }

        return result.Count == 0 ? default : new PooledReadOnlyList<IViewMapping>(result.ToArray());
    }

    public PooledReadOnlyList<IViewMapping> TryInvoke(GetViewMappingByViewRequest request, IViewManager owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        lock (_mappings)
        {
            var result = _mappings.Select(m => m.Mapping).Where(m => m.ViewType.IsInstanceOfType(request.View)).ToArray();
            return result.Length == 0 ? default : new PooledReadOnlyList<IViewMapping>(result);
        }
    }
}
