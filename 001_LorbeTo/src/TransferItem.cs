using Singulink.Numerics;

/// <summary>
/// One asset picked for a transfer (TransferRequest) and how many of it are sent.
/// </summary>
internal sealed class TransferItem
{
    public TransferItem(ContractRequest target, BigDecimal selectedCountRaw)
    {
        Target = target;
        SelectedCountRaw = selectedCountRaw;
    }

    public ContractRequest Target { get; }

    public BigDecimal SelectedCountRaw { get; }
}
