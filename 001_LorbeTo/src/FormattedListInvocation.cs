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
/// The request of ApplicationExtensions.TryInvokeFormattedPooledListValueTask.
/// </summary>
internal sealed class FormattedListInvocation : IAsyncApiRequest<ApiContext, FormattedListInvocation, PooledReadOnlyList<Address>>
{
    public FormattedListInvocation(ISessionBase session, string format, Flag flag, int offset, int count, ComponentTarget component, Disposable<Resource> resource)
    {
        Session = session;
        Format = format;
        Flag = flag;
        Offset = offset;
        Count = count;
        Component = component;
        Resource = resource;
    }

    public ISessionBase Session { get; }

    public string Format { get; }

    public Flag Flag { get; }

    public int Offset { get; }

    public int Count { get; }

    public ComponentTarget Component { get; }

    public Disposable<Resource> Resource { get; }
}
