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
/// The request of ApplicationExtensions.TryExecuteDefaultUnitAsync.
/// </summary>
internal sealed class DefaultUnitQuery : IApiRequestBase<IDordelixApplication, DefaultUnitQuery, ValueTask<Optional<Unit>>>
{
    public static readonly DefaultUnitQuery Default = new();

    private DefaultUnitQuery()
    {
    }
}
