using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// An address input as its view binds it: the value typed or scanned and the address it stands for,
/// the title, subtitle, hint and icon, the clear, scan and action commands with the action's
/// parameter, and whether a member of it has errors.
/// </summary>
internal sealed class AddressInputModel : BindableModelBase
{
    private string? _value;
    private Address? _valueRaw;
    private string? _addressTitle;
    private string? _addressSubTitle;
    private bool _hasSubTitle;
    private LocalizedString _hint;
    private IconSource _icon;
    private ICompositeCommand? _clearCommand;
    private ICompositeCommand? _scanCommand;
    private ICompositeCommand? _actionCommand;
    private object? _actionParameter;
    private IValidator? _validator;

    public string? Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
        }
    }

    public Address? ValueRaw
    {
        get => _valueRaw;
        set
        {
            _valueRaw = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ValueRaw)));
        }
    }

    public string? AddressTitle
    {
        get => _addressTitle;
        set
        {
            _addressTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AddressTitle)));
        }
    }

    public string? AddressSubTitle
    {
        get => _addressSubTitle;
        set
        {
            _addressSubTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AddressSubTitle)));
        }
    }

    public bool HasSubTitle
    {
        get => _hasSubTitle;
        set
        {
            _hasSubTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasSubTitle)));
        }
    }

    public LocalizedString Hint
    {
        get => _hint;
        set
        {
            _hint = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Hint)));
        }
    }

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
        }
    }

    public ICompositeCommand? ClearCommand
    {
        get => _clearCommand;
        set
        {
            _clearCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ClearCommand)));
        }
    }

    public ICompositeCommand? ScanCommand
    {
        get => _scanCommand;
        set
        {
            _scanCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ScanCommand)));
        }
    }

    public ICompositeCommand? ActionCommand
    {
        get => _actionCommand;
        set
        {
            _actionCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActionCommand)));
        }
    }

    public object? ActionParameter
    {
        get => _actionParameter;
        set
        {
            _actionParameter = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActionParameter)));
        }
    }

    public IValidator? Validator
    {
        get => _validator;
        set
        {
            _validator = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Validator)));
        }
    }

    /// <summary>
    /// Whether the validator holds errors of the member.
    /// </summary>
    public bool HasErrors(string member) => Validator.HasErrors(new PooledReadOnlyList<string>([member]));
}
