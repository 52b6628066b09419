/*
 * A selection section whose select command turns a chosen item into a value and, when accepted,
 * closes the hosting shell. SelectedItem tracks the highlighted value and raises IsSelectedChanged
 * only on real changes, while IsSelected compares an item's converted value against it. The second
 * constructor lets the caller build the whole command configuration instead.
 */
using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class SelectableSection<T0> : IHasResult<Optional<T0>>, IShellAwareSection, ISection, IWrapper<object>, IDisposable, IShellAware, ISelectorSection,
    ISelectableSection, IHasReadOnlyVisibility where T0 : class
{
    private readonly Func<object, T0> valueGetter;
    private T0? selectedValue;

    public T0? SelectedItem
    {
        get => selectedValue;
        set
        {
            // Setting an equal value, judged by the default comparer, raises no event.
            if (EqualityComparer<T0>.Default.Equals(value, selectedValue))
                return;

            selectedValue = value;
            IsSelectedChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public event EventHandler? IsSelectedChanged;

    public SectionVisibility Visibility => SectionVisibility.Invisible;
    public Optional<T0> Result { get; private set; }
    public ICompositeCommand SelectCommand { get; }
    public IShell? Shell { get; set; }

    public T0? GetValue(object? value) => value == null ? default : valueGetter(value);

    public SelectableSection(Func<object, T0> converter, Func<object, IReadOnlyMetadataContext, CancellationToken, ValueTask<T0?>>? getResult,
        Func<IShellAware, T0, IReadOnlyMetadataContext, CancellationToken, Task<bool>>? onResult)
    {
        valueGetter = converter;
        var sectionWrapper = this;
#pragma warning disable CA2012
        SelectCommand = CompositeCommand.Create<object>(this, async (item, metadata, token) =>
        {
            // Without getResult the converter alone produces the value; a null result leaves
            // Result unset and the shell open.
            var result = getResult == null ? converter(item) : await getResult(item, metadata, token).ConfigureAwait(false);
            if (result == null)
                return;

            // With no onResult the value becomes Result before the shell closes; with onResult the
            // shell closes only when it returns true, and Result stays unset.
            if (onResult == null)
            {
                sectionWrapper.Result = result;
                // Shell must be assigned before the command runs, as it is dereferenced without a
                // check.
                sectionWrapper.Shell!.TryClose(metadata);
            }
            else if (await onResult.Invoke(sectionWrapper, result, metadata, token).ConfigureAwait(false))
                sectionWrapper.Shell!.TryClose(metadata);
        }, null, false, false, null).ToCommand();
#pragma warning restore CA2012
    }

    public SelectableSection(Func<object, T0> converter, Func<SelectableSection<T0>, CompositeCommandConfiguration<object>> configuration)
    {
        valueGetter = converter;
        SelectCommand = configuration(this).ToCommand();
    }

    public void Dispose() => SelectCommand.Dispose();

    /// <summary>
    /// Null items or no current selection count as not selected; otherwise the item is converted
    /// and compared with object.Equals.
    /// </summary>
    public bool IsSelected(object? item) => item != null && SelectedItem != null && Equals(SelectedItem, valueGetter(item));
}
