using VelvoTix.App.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// Commands of a section that open a section request: on execution the request is built from the
/// command parameter, opened on the application, and its result, when the section gave one, is
/// handed to onResult.
/// </summary>
public static class SectionCommandExtensions
{
    public static CompositeCommandConfiguration<object?> Command<TResult>(this ISection section, Func<object?, ISectionApiRequest<TResult>> getRequest,
        Action<TResult>? onResult = null) =>
        RequestCommand(section, getRequest, onResult, null, null, null, null);

    public static CompositeCommandConfiguration<object?> RequestCommand<TResult>(ISection section, Func<object?, ISectionApiRequest<TResult>> getRequest,
        Action<TResult>? onResult, Func<object?, bool>? canExecute, object? id, IReadOnlyMetadataContext? metadata, bool? allowMultipleExecution)
    {
        Should.NotBeNull(section, nameof(section));
        Should.NotBeNull(getRequest, nameof(getRequest));
        return CompositeCommand.Create<object?>(id, async (parameter, m, cancellationToken) =>
            {
                var result = await getRequest(parameter).OpenAsync(IDordelixService<IDordelixApplication>.Instance, m, cancellationToken).ConfigureAwait(false);
                if (result.HasValue)
                    onResult?.Invoke(result.Value);
            }, canExecute == null ? null : (parameter, _) => canExecute(parameter), allowMultipleExecution ?? false, true, metadata);
    }
}
