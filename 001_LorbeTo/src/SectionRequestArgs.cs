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
using VelvoTix.Commands.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.TryRunSectionRequest.
/// </summary>
internal sealed class SectionRequestArgs : IAsyncApiRequest<IDordelixApplication, SectionRequestArgs, ISectionApiRequest>
{
    public SectionRequestArgs(ReadOnlyMemory<char> url, EnumFlags<SectionFlags> method)
    {
        Url = url;
        Method = method;
    }

    public ReadOnlyMemory<char> Url { get; }

    public EnumFlags<SectionFlags> Method { get; }
}
