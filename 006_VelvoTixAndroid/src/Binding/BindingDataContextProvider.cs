using System;
using System.Threading;
using Android.Views;
using VelvoTix.Android.Native.Views;
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Api;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Android.Binding;

/// <summary>
/// Names the data context of a view for the generated bindings that are registered for more than
/// one: the name its layout gives the view (the Java inflater's getDataContext), else the name of
/// the type of the view's current data context; empty while it has none.
/// </summary>
public sealed class BindingDataContextProvider : IApiHandlerComponent<IBindingManager, GetBindingDataContextRequest, Disposable<ReadOnlyMemory<char>, IDisposable>>
{
    public Disposable<ReadOnlyMemory<char>, IDisposable> TryInvoke(GetBindingDataContextRequest request, IBindingManager owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var name = request.Target is View view ? ViewDordelixExtensions.GetDataContext(view) : null;
        if (string.IsNullOrEmpty(name))
            name = BindingParameterValue.DataContext.GetValue(request.Target)?.GetType().Name;
        return Disposable.Get<ReadOnlyMemory<char>, IDisposable>((name ?? "").AsMemory(), null!);
    }
}
