using System.ComponentModel;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A fee speed picker as its views bind it: the speed chosen, the fee currency, the command that
/// selects a speed, and the validator that holds the value's errors.
/// </summary>
internal sealed class ListViewModel : BindableModelBase, IHasService<IValidator>
{
    private SpeedItem? _value;
    private string? _feeCurrency;
    private ICompositeCommand? _selectCommand;
    private IValidator _validator = null!;

    public SpeedItem? Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
        }
    }

    public string? FeeCurrency
    {
        get => _feeCurrency;
        set
        {
            _feeCurrency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FeeCurrency)));
        }
    }

    public ICompositeCommand? SelectCommand
    {
        get => _selectCommand;
        set
        {
            _selectCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectCommand)));
        }
    }

    public IValidator Validator
    {
        get => _validator;
        set
        {
            _validator = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Validator)));
        }
    }

    IValidator IHasService<IValidator>.Service => Validator;

    /// <summary>
    /// Whether the validator holds errors of the member.
    /// </summary>
    public bool HasErrors(string member) => Validator.HasErrors(new PooledReadOnlyList<string>([member]));
}
