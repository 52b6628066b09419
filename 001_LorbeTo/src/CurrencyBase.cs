using VelvoTix.Common.Interfaces;

/// <summary>
/// A fiat currency that amounts can be shown in. The currency is the end of its decorator chain:
/// its Model and Target are itself.
/// </summary>
internal interface CurrencyBase : ApiItemKey, IDecorable<CurrencyBase>, IWrapper<object>
{
    IDecorable<CurrencyBase> IDecorable<CurrencyBase>.Model => this;

    object IWrapper<object>.Target => this;
}
