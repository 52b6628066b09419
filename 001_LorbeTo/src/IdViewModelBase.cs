using System.ComponentModel;
using LorbeTo.Localization;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A section that lists items and holds the one picked (Value): a title and hint, the items, and a
/// command that lets the user pick another one when CanSelect.
/// </summary>
internal abstract class IdViewModelBase<T> : DisposableBindableModelBase, ISection, IHasReadOnlyValue<T?>, IHasReadOnlyVisibility where T : class
{
    private IReadOnlyList<T> _items;
    private T? _value;
    private SectionVisibility _visibility = SectionVisibility.Visible;
    private LocalizedString _title;
    private LocalizedString _hint;
    private ICompositeCommand? _selectCommand;
    private bool _canSelect;

    protected IdViewModelBase(IReadOnlyList<T> items, T? value, ICompositeCommand? selectCommand, bool canSelect)
    {
        _items = items;
        _value = value;
        _selectCommand = selectCommand;
        _canSelect = canSelect;
    }

    public IReadOnlyList<T> Items
    {
        get => _items;
        protected set
        {
            if (ReferenceEquals(_items, value))
                return;
            _items = value;
            OnPropertyChanged(nameof(Items));
            OnPropertyChanged(nameof(CanSelect));
        }
    }

    public T? Value
    {
        get => _value;
        set
        {
            if (Equals(_value, value))
                return;
            _value = value;
            OnValueChanged();
        }
    }

    public SectionVisibility Visibility
    {
        get => _visibility;
        protected set
        {
            if (_visibility == value)
                return;
            _visibility = value;
            OnPropertyChanged(nameof(Visibility));
        }
    }

    public LocalizedString Title
    {
        get => _title;
        protected set
        {
            _title = value;
            OnPropertyChanged(nameof(Title));
        }
    }

    public LocalizedString Hint
    {
        get => _hint;
        protected set
        {
            _hint = value;
            OnPropertyChanged(nameof(Hint));
        }
    }

    public ICompositeCommand? SelectCommand
    {
        get => _selectCommand;
        protected set
        {
            _selectCommand = value;
            OnPropertyChanged(nameof(SelectCommand));
        }
    }

    /// <summary>Whether the picker is offered: set at construction, or once there is more than one item to pick from.</summary>
    public bool CanSelect => _canSelect || Items.Count > 1;

    protected virtual void OnValueChanged() => OnPropertyChanged(nameof(Value));

    protected void OnPropertyChanged(string propertyName) => OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
}
