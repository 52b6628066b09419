/*
 * Lets a section veto back navigation or closing; both default members complete synchronously with
 * true, which allows the action.
 */
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface IHasCloseConditionSection : ISection
{
    ValueTask<bool> OnBackNavigationAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => new(true);

    ValueTask<bool> OnClosingAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => new(true);
}
