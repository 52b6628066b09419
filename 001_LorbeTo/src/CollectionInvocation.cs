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
/// The request of ApplicationExtensions.InvokeObservableCollectionValueTask, TryInvokeObservableCollectionValueTask.
/// </summary>
internal sealed class CollectionInvocation : IAsyncApiRequest<BindingTarget, CollectionInvocation, IReadOnlyObservableCollection<Address>>
{
    public static readonly CollectionInvocation Instance = new();

    private CollectionInvocation()
    {
    }
}
