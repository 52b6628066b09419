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

/// <summary>
/// The request of ApplicationExtensions.TryInvokeStringValueTask.
/// </summary>
internal sealed class StringInvocation : IAsyncApiRequest<BindingTarget, StringInvocation, string>
{
    private static readonly StringInvocation True = new(true);

    private static readonly StringInvocation False = new(false);

    private StringInvocation(bool lowerCase)
    {
        LowerCase = lowerCase;
    }

    public bool LowerCase { get; }

    public static StringInvocation Get(bool lowerCase) => lowerCase ? True : False;
}
