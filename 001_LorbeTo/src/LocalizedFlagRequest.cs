using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Immutable;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using LorbeTo.Localization;
using Singulink.Numerics;

/// <summary>
/// The request of ApplicationExtensions.TryGetLocalizedBool.
/// </summary>
internal sealed class LocalizedFlagRequest : IAsyncApiRequest<IDordelixApplication, LocalizedFlagRequest, Optional<bool>>
{
    public LocalizedFlagRequest(LocalizedString title, LocalizedString description, LocaleInfo2 locale, bool flag, LocalizedString accept)
    {
        Title = title;
        Description = description;
        Locale = locale;
        Flag = flag;
        Accept = accept;
    }

    public LocalizedString Title { get; }

    public LocalizedString Description { get; }

    public LocaleInfo2 Locale { get; }

    public bool Flag { get; }

    public LocalizedString Accept { get; }
}
