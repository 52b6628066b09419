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
/// The request of ApplicationExtensions.TryGetDecimal.
/// </summary>
internal sealed class DecimalRequest : IAsyncApiRequest<IDordelixApplication, DecimalRequest, Optional<BigDecimal>>
{
    public DecimalRequest(BigDecimal value, BigDecimal minimum, BigDecimal maximum, int decimals)
    {
        Value = value;
        Minimum = minimum;
        Maximum = maximum;
        Decimals = decimals;
    }

    public BigDecimal Value { get; }

    public BigDecimal Minimum { get; }

    public BigDecimal Maximum { get; }

    public int Decimals { get; }
}
