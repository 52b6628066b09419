/*
 * A shared section request with a Unit result, reachable only through Instance2.
 * GetTermsConditions returns the localized I18n.TermsConditions text, and the class holds no
 * state.
 */
using System.Diagnostics.CodeAnalysis;
using LorbeTo.Localization;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

[SuppressMessage("ReSharper", "CheckNamespace")]
[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
internal sealed class TermsConditionsRequest : ISectionApiRequest<TermsConditionsRequest, Unit>
{
    public static readonly TermsConditionsRequest Instance2 = new TermsConditionsRequest();

    private TermsConditionsRequest()
    {
    }

    public LocalizedString GetTermsConditions()
    {
        return I18n.TermsConditions;
    }
}
