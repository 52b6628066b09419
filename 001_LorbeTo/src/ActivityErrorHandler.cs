// The picker's shell section is the shell's root section handler of 004: one type under two names.
global using ShellSection = VelvoTix.CompositeUI.Sections.ShellSectionHandler;

using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

#region ModalItemsRequest

/// <summary>
/// Fixes the title, the items, the selected-item holder and the optional selection check when it is
/// built. The shell section, the four flags and the tag change only through their setters and stay
/// null or false until a setter is called.
/// </summary>
internal sealed class
ModalItemsRequest<T> : BasicSectionApiRequest<T>, ISectionMarker, IRequestMarker, IBottomSheetRequest, IModalSectionRequest
where T : class
{
    private readonly LocalizedString _title;
    private readonly IReadOnlyCollection<T> _items;
    private readonly IHasReadOnlyValue<T> _selectedItem;
    /// <summary>
    /// Takes the shell-aware target, the candidate item, optional metadata and a cancellation
    /// token, and answers asynchronously with a bool.
    /// </summary>
    private readonly Func<IShellAware, T, IReadOnlyMetadataContext?, CancellationToken, Task<bool>>? _canSelect;
    private ShellSection? _shellSection;
    private bool _isCancellable;
    private bool _isAnimated;
    private bool _isBottomSheet;
    private bool _isModal;
    private object? _tag;

    public ModalItemsRequest(LocalizedString title, IReadOnlyCollection<T> items, IHasReadOnlyValue<T> selectedItem,
        Func<IShellAware, T, IReadOnlyMetadataContext?, CancellationToken, Task<bool>>? canSelect = null)
    {
        // Only items is null-checked here; canSelect defaults to null, so callers may leave it
        // out.
        Should.NotBeNull(items);
        _title = title;
        _items = items;
        _selectedItem = selectedItem;
        _canSelect = canSelect;
    }

    public LocalizedString GetTitle()
    {
        return _title;
    }

    public IReadOnlyCollection<T> Items => _items;

    public IHasReadOnlyValue<T> GetSelectedItem()
    {
        return _selectedItem;
    }

    public Func<IShellAware, T, IReadOnlyMetadataContext?, CancellationToken, Task<bool>>? CanSelect => _canSelect;

    public ShellSection? GetShellSection()
    {
        return _shellSection;
    }

    public void SetShellSection(ShellSection? value)
    {
        _shellSection = value;
    }

    public bool GetIsCancellable()
    {
        return _isCancellable;
    }

    public void SetIsCancellable(bool value)
    {
        _isCancellable = value;
    }

    public bool GetIsAnimated()
    {
        return _isAnimated;
    }

    public void SetIsAnimated(bool value)
    {
        _isAnimated = value;
    }

    /// <summary>
    /// Unlike the other flags, the bottom-sheet and modal flags are read through properties, while
    /// writes still go through separate Set methods.
    /// </summary>
    public bool IsBottomSheet => _isBottomSheet;

    public void SetIsBottomSheet(bool value)
    {
        _isBottomSheet = value;
    }

    public bool IsModal => _isModal;

    public void SetIsModal(bool value)
    {
        _isModal = value;
    }

    public object? GetTag()
    {
        return _tag;
    }

    public void SetTag(object? value)
    {
        _tag = value;
    }
}

#endregion
