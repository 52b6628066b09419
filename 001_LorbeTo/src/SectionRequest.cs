using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using LorbeTo.Localization;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.InvokeSectionBoolAsync.
/// </summary>
internal sealed class SectionRequest : IApiRequestBase<IDordelixApplication, SectionRequest, ValueTask<Optional<bool>>>
{
    public SectionRequest(LocalizedString replacementItemName, LocalizedLabel warningType, LocalizedString replacementMessageResourceName, ISectionApiRequest refreshRequest, LocalizedString? replacementMessageResourceNamePlural, ISectionApiRequest countRequest)
    {
        ReplacementItemName = replacementItemName;
        WarningType = warningType;
        ReplacementMessageResourceName = replacementMessageResourceName;
        RefreshRequest = refreshRequest;
        ReplacementMessageResourceNamePlural = replacementMessageResourceNamePlural;
        CountRequest = countRequest;
    }

    public LocalizedString ReplacementItemName { get; }

    public LocalizedLabel WarningType { get; }

    public LocalizedString ReplacementMessageResourceName { get; }

    public ISectionApiRequest RefreshRequest { get; }

    public LocalizedString? ReplacementMessageResourceNamePlural { get; }

    public ISectionApiRequest CountRequest { get; }
}
