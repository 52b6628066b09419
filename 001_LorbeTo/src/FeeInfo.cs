/// <summary>
/// The fee result of an address's fee request (AddressWrapperRequest), which ApiRequestDecorator batches.
/// </summary>
internal sealed class FeeInfo
{
}
