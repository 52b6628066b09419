using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Common.Interfaces;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A password input as its views bind it: the secure text typed (written by the view only), the
/// hint, and the validator that holds the value's errors.
/// </summary>
internal sealed class PasswordInputModel : BindableModelBase, IHasService<IValidator>
{
    private ITextBuffer? _value;
    private LocalizedString _hint;
    private IValidator _validator = null!;

    public ITextBuffer? Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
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
}
