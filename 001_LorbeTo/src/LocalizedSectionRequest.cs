using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The warning of ApplicationExtensions.TryExecuteSection: a reason with its label and warning
/// text, before the section request it leads to.
/// </summary>
internal sealed partial class LocalizedSectionRequest : IApiRequestBase<IDordelixApplication, LocalizedSectionRequest, ValueTask<Optional<Unit>>>
{
    public LocalizedSectionRequest(LocalizedString reason, LocalizedLabel label, LocalizedString warningReason, ISectionApiRequest apiRequest)
    {
        Reason = reason;
        Label = label;
        WarningReason = warningReason;
        ApiRequest = apiRequest;
    }

    public LocalizedString Reason { get; }

    public LocalizedLabel? Label { get; }

    public LocalizedString WarningReason { get; }

    public ISectionApiRequest ApiRequest { get; }
}
