using System.Collections.Concurrent;
using System.Reflection;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Components;

/// <summary>
/// The components of one owner, kept in priority order (higher first; equal priorities in the order
/// they were added). Attachable components are told when they join or leave. The components that
/// answer a kind of request are worked out once and kept until the collection changes.
/// </summary>
public sealed class ComponentCollection : IComponentCollection
{
    private static readonly ConcurrentDictionary<(Type, Type), Type[]> AttachableTypes = new();
    private static readonly MethodInfo AttachMethod = typeof(ComponentCollection).GetMethod(nameof(Attach), BindingFlags.NonPublic | BindingFlags.Static)!;
    private static readonly MethodInfo DetachMethod = typeof(ComponentCollection).GetMethod(nameof(Detach), BindingFlags.NonPublic | BindingFlags.Static)!;
    private static readonly MethodInfo SetDecoratedMethod = typeof(ComponentCollection).GetMethod(nameof(SetDecorated), BindingFlags.NonPublic | BindingFlags.Static)!;

    private readonly Lock _locker = new();
    private object[] _items = [];
    private Dictionary<(Type, Type), object>? _cache;

    public ComponentCollection(IComponentAwareOwner owner) : this((object)owner)
    {
    }

    public ComponentCollection(object owner)
    {
        Should.NotBeNull(owner, nameof(owner));
        Owner = owner;
    }

    private ComponentCollection? _components;

    public object Owner { get; }

    /// <summary>
    /// The components of the collection itself.
    /// </summary>
    public IComponentCollection Components
    {
        get
        {
            if (_components == null)
                Interlocked.CompareExchange(ref _components, new ComponentCollection(this), null);
            return _components;
        }
    }

    public int Count => _items.Length;

    public static int GetPriority(object component) => component is IHasPriority hasPriority ? hasPriority.Priority : 0;

    public bool TryAdd(object component, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(component, nameof(component));
        using (_locker.EnterScope())
        {
            var items = _items;
            if (Array.IndexOf(items, component) >= 0)
                return false;

            var priority = GetPriority(component);
            var index = items.Length;
            for (var i = 0; i < items.Length; i++)
            {
                if (GetPriority(items[i]) < priority)
                {
                    index = i;
                    break;
                }
            }

            var newItems = new object[items.Length + 1];
            Array.Copy(items, 0, newItems, 0, index);
            newItems[index] = component;
            Array.Copy(items, index, newItems, index + 1, items.Length - index);
            _items = newItems;
            _cache = null;
        }

        InvokeAttachable(AttachMethod, component, metadata);
        return true;
    }

    public bool Remove(object component, IReadOnlyMetadataContext? metadata = null)
    {
        if (component is IAttachableComponentBase attachable && !attachable.CanDetach(Owner, metadata))
            return false;
        using (_locker.EnterScope())
        {
            var items = _items;
            var index = Array.IndexOf(items, component);
            if (index < 0)
                return false;

            var newItems = new object[items.Length - 1];
            Array.Copy(items, 0, newItems, 0, index);
            Array.Copy(items, index + 1, newItems, index, items.Length - index - 1);
            _items = newItems;
            _cache = null;
        }

        InvokeAttachable(DetachMethod, component, metadata);
        return true;
    }

    public void Clear(IReadOnlyMetadataContext? metadata = null)
    {
        object[] items;
        using (_locker.EnterScope())
        {
            items = _items;
            _items = [];
            _cache = null;
        }

        foreach (var item in items)
            InvokeAttachable(DetachMethod, item, metadata);
    }

    public ItemOrArray<TComponent> Get<TComponent>(IReadOnlyMetadataContext? metadata = null) where TComponent : class
    {
        var items = _items;
        var result = new List<TComponent>(items.Length);
        foreach (var item in items)
        {
            if (item is TComponent component)
                result.Add(component);
        }

        return ItemOrArray.FromList(result);
    }

    public ItemOrArray<TComponent> Get<TOwner, TComponent, TRequest>(IReadOnlyMetadataContext? metadata = null) where TOwner : class where TComponent : class
    {
        var descriptor = new ComponentDescriptor(typeof(TRequest));
        var result = new List<TComponent>();
        foreach (var item in _items)
        {
            if (item is not TComponent component)
                continue;
            if (item is ISupportRequestComponent<TOwner> support && Owner is TOwner owner && !support.IsRequestSupported(owner, descriptor))
                continue;
            result.Add(component);
        }

        return ItemOrArray.FromList(result);
    }

    public ItemOrArray<IApiProviderComponent<TOwner>> GetApiComponents<TOwner, TRequest>(TOwner owner) where TOwner : class, IApiProvider<TOwner>
    {
        var key = (typeof(TOwner), typeof(TRequest));
        using (_locker.EnterScope())
        {
            if (_cache != null && _cache.TryGetValue(key, out var cached))
                return (ItemOrArray<IApiProviderComponent<TOwner>>)cached;
        }

        var items = _items;
        var descriptor = new ComponentDescriptor(typeof(TRequest));
        // Built from the last component to the first, so that a decorator gets as its own
        // components those after it, and takes their place.
        var result = new List<IApiProviderComponent<TOwner>>();
        for (var i = items.Length - 1; i >= 0; i--)
        {
            if (items[i] is not IApiProviderComponent<TOwner> component || !component.IsRequestSupported(owner, descriptor))
                continue;

            if (component is ApiProviderDecoratorBase<TOwner> decorator && decorator.IsDecorable<TOwner, IApiProviderComponent<TOwner>>(owner, descriptor, null))
            {
                decorator.SetDecoratedComponents(typeof(TRequest), ItemOrArray.FromList(result));
                result.Clear();
                result.Add(component);
                continue;
            }

            var decoratorResponse = GetDecoratorResponseType(component.GetType(), typeof(TOwner), typeof(TRequest));
            if (decoratorResponse != null)
            {
                SetDecoratedMethod.MakeGenericMethod(typeof(TOwner), typeof(TRequest), decoratorResponse).Invoke(null, [component, result.ToArray()]);
                result.Clear();
            }

            result.Insert(0, component);
        }

        var value = ItemOrArray.FromList(result);
        using (_locker.EnterScope())
        {
            if (ReferenceEquals(items, _items))
                (_cache ??= new Dictionary<(Type, Type), object>())[key] = value;
        }

        return value;
    }

    private static Type? GetDecoratorResponseType(Type componentType, Type ownerType, Type requestType)
    {
        foreach (var type in componentType.GetInterfaces())
        {
            if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(IApiHandlerDecorator<,,>))
                continue;
            var args = type.GetGenericArguments();
            if (args[0] == ownerType && args[1] == requestType)
                return args[2];
        }

        return null;
    }

    private static void SetDecorated<TOwner, TRequest, TResponse>(object decorator, IApiProviderComponent<TOwner>[] components)
        where TOwner : class, IApiProvider<TOwner>
        where TRequest : IApiRequestBase<TOwner, TRequest, TResponse> =>
        ((IApiHandlerDecorator<TOwner, TRequest, TResponse>)decorator).Components = new ApiProviderDecoratedComponents<TOwner, TRequest, TResponse>(ItemOrArray.FromList(components));

    private void InvokeAttachable(MethodInfo method, object component, IReadOnlyMetadataContext? metadata)
    {
        if (component is not IAttachableComponentBase)
            return;

        var types = AttachableTypes.GetOrAdd((component.GetType(), Owner.GetType()), static key =>
        {
            var result = new List<Type>();
            foreach (var type in key.Item1.GetInterfaces())
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IAttachableComponent<>))
                {
                    var ownerType = type.GetGenericArguments()[0];
                    if (ownerType.IsAssignableFrom(key.Item2))
                        result.Add(ownerType);
                }
            }

            return result.ToArray();
        });
        foreach (var type in types)
            method.MakeGenericMethod(type).Invoke(null, [component, Owner, metadata]);
    }

    private static void Attach<T>(object component, object owner, IReadOnlyMetadataContext? metadata) where T : class
    {
        var typedOwner = (T)owner;
        ((IAttachableComponent<T>)component).OnAttaching(typedOwner, metadata);
        if (component is ISingleAttachableComponent<T> single)
            single.Owner = typedOwner;
        if (component is IMultiAttachableComponent<T> multi)
        {
            var owners = new List<T>(multi.Owners.ReadOnlySpan.ToArray()) { typedOwner };
            multi.Owners = ItemOrArray.FromList(owners);
        }

        ((IAttachableComponent<T>)component).OnAttached(typedOwner, metadata);
    }

    private static void Detach<T>(object component, object owner, IReadOnlyMetadataContext? metadata) where T : class
    {
        var typedOwner = (T)owner;
        ((IAttachableComponent<T>)component).OnDetached(typedOwner, metadata);
        if (component is ISingleAttachableComponent<T> single && ReferenceEquals(single.Owner, typedOwner))
            single.Owner = null;
        if (component is IMultiAttachableComponent<T> multi)
        {
            var owners = new List<T>(multi.Owners.ReadOnlySpan.ToArray());
            owners.Remove(typedOwner);
            multi.Owners = ItemOrArray.FromList(owners);
        }
    }
}
