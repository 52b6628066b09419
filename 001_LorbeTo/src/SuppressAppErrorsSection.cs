/*
 * Marker section tied to suppressing app error listeners, shared as a single instance because its
 * constructor is private.
 */
using System;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SuppressAppErrorsSection : ISuppressAppErrorsListenerSection, ISection, IWrapper<object>, IDisposable
{
    public static readonly SuppressAppErrorsSection Instance = new();

    private SuppressAppErrorsSection()
    {
    }
}
