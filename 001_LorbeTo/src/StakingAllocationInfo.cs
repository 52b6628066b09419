using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// One part of the staking allocation list as its view binds it: the part's name and its share.
/// </summary>
internal sealed class StakingAllocationInfo : BindableModelBase
{
    private string? _name;
    private string? _value;

    public string? Name
    {
        get => _name;
        set
        {
            _name = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
        }
    }

    public string? Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
        }
    }
}
