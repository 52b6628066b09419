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
/// The request of ApplicationExtensions.TryGetUnit.
/// </summary>
internal sealed class UnitRequest : IAsyncApiRequest<IDordelixApplication, UnitRequest, Optional<Unit>>
{
    public static readonly UnitRequest Instance = new();

    private UnitRequest()
    {
    }

    /// <summary>
    /// The request of ApplicationExtensions.InvokeUnitAsync: a name for a target.
    /// </summary>
    public UnitRequest(string name, ComponentTarget target)
    {
        Name = name;
        Target = target;
    }

    public string? Name { get; }

    public ComponentTarget? Target { get; }
}
