using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Api;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Sys = System;

// ReSharper disable once CheckNamespace
namespace VelvoTix.Bindings.Building;

public sealed class BindingGeneratorBuilderHandler : IHasPriority, IApiProviderComponent<IBindingManager>, IHasDynamicCodeLinkerInfo
{
    private readonly Lock _locker = new();

    private DictionarySlim<string, DictionarySlim<string, DictionarySlim<string, Sys.Func<object, IBinding>>>> _cache = new(59);
    private DictionarySlim<Sys.Type, object> _viewTypes = new(11);

    public int Priority { get; } = -1073741824;

    public void RegisterBinding(string bind, string dataContext, string view, Sys.Func<object, IBinding> expression)
    {
        Should.NotBeNull(bind);
        Should.NotBeNull(dataContext);
        Should.NotBeNull(view);
        Should.NotBeNull(expression);
        ref var type = ref _cache.GetOrAddValueRef(bind);
        if (!type.IsInitialized)
            type = new DictionarySlim<string, DictionarySlim<string, Sys.Func<object, IBinding>>>(3);
        ref var objType = ref type.GetOrAddValueRef(dataContext);
        if (!objType.IsInitialized)
            objType = new DictionarySlim<string, Sys.Func<object, IBinding>>(3);
        objType.GetOrAddValueRef(view) = expression;
    }

    public TResponse TryInvoke<TRequest, TResponse>(TRequest request, [AllowNull] IBindingManager componentOwner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<IBindingManager, TRequest, TResponse>
    {
        var buildRequest = (IBuildBindingsApiRequest<ReadOnlyMemory<char>>)request;
        return (TResponse)(object)TryBuild(buildRequest.Target, buildRequest.Expression, componentOwner, metadata, cancellationToken);
    }

    public bool IsRequestSupported(IBindingManager service, ComponentDescriptor descriptor)
    {
        return typeof(IBuildBindingsApiRequest<ReadOnlyMemory<char>>).IsAssignableFrom(descriptor.RequestType);
    }

    private PooledReadOnlyList<IBinding> TryBuild(object target, ReadOnlyMemory<char> expressions, IBindingManager bindingManager, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        PooledItemOrList<IBinding> result = default;
        try
        {
            foreach (var range in expressions.Span.Split(';'))
            {
                var span = expressions.Span[range].Trim();
                if (span.IsEmpty || span.IsWhiteSpace())
                    continue;

                if (!_cache.TryGetValueAlternate(span, out var viewsInfo))
                    ExceptionManager.ThrowBindingNotFound(span.ToString(), "");

                DictionarySlim<string, Sys.Func<object, IBinding>> viewValues = default;
                if (viewsInfo.Count == 1)
                {
                    foreach (var (_, dict) in viewsInfo)
                        viewValues = dict;
                }
                else
                {
                    using var dataContext = bindingManager.TryInvoke<IBindingManager, GetBindingDataContextRequest, Disposable<ReadOnlyMemory<char>, Sys.IDisposable>>(new(target), metadata,
                        cancellationToken);
                    if (viewsInfo.TryGetValueAlternate(dataContext.Target.Span, out viewValues) || viewsInfo.TryGetValue("", out viewValues))
                    {
                    }
                    else
                    {
                        ExceptionManager.ThrowBindingNotFound(span.ToString(), dataContext.Target.Span.ToString());
                    }
                }

                if (viewValues.Count == 1)
                {
                    foreach (var (_, func) in viewValues)
                        result.AddIfNotNull(func(target));
                    continue;
                }

                var foundViewType = false;
                var viewTypes = GetViewTypes(target.GetType());
                foreach (var viewType in viewTypes)
                {
                    if (viewValues.TryGetValue(viewType, out var func))
                    {
                        foundViewType = true;
                        result.AddIfNotNull(func(target));
                        break;
                    }
                }

                if (!foundViewType)
                    ExceptionManager.ThrowBindingNotFound(span.ToString(), "");
            }
        }
        catch
        {
            foreach (var autoBinding in result)
                autoBinding.Dispose();
            result.Dispose();
            throw;
        }

        return result;
    }

    private string[] GetViewTypes(Sys.Type viewType)
    {
        using var _ = _locker.EnterScope();
        ref var value = ref _viewTypes.GetOrAddValueRef(viewType);
        if (value is null)
        {
            PooledListSlim<string> names = new(4);
            while (viewType != typeof(object))
            {
                names.Add(viewType.Name);
                viewType = viewType.BaseType!;
            }

            value = names.ToArray();
            names.Dispose();
        }

        return Unsafe.As<string[]>(value);
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces)]
    Sys.Type IHasDynamicCodeLinkerInfo.LinkerType => typeof(BindingGeneratorBuilderHandler);

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    void IHasDynamicCodeLinkerInfo.Include()
    {
    }
}
