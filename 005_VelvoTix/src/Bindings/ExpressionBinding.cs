using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// The observer of a code binding's source path: it reads the path of a source, calls back with its
/// value at once and again whenever a member along the path reports a change (PropertyChanged, or
/// the listener of an attached member), and tells its listeners that the last member changed, until
/// it is disposed. While a member on the way is null there is no call.
/// </summary>
public sealed class ExpressionBinding : IMemberPathObserver, IEventListener
{
    private readonly object _source;
    private readonly LambdaExpression _path;
    private readonly Delegate _getValue;
    private readonly Action<object?> _onChanged;
    private readonly List<(INotifyPropertyChanged Notifier, string? Member)> _notifiers = new();
    private readonly PropertyChangedEventHandler _handler;
    private readonly List<IMemberPathObserverListener> _listeners = new();
    private ActionToken _tokens;
    private bool _isDisposed;

    public ExpressionBinding(object source, LambdaExpression path, Action<object?> onChanged)
    {
        Should.NotBeNull(source, nameof(source));
        Should.NotBeNull(path, nameof(path));
        _source = source;
        _path = path;
        _getValue = path.Compile();
        _onChanged = onChanged;
        _handler = OnPropertyChanged;
        Update();
    }

    public void Dispose()
    {
        lock (this)
        {
            _isDisposed = true;
            _listeners.Clear();
            Unsubscribe();
        }
    }

    public void AddListener(IMemberPathObserverListener listener, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(listener, nameof(listener));
        lock (this)
        {
            _listeners.Add(listener);
        }
    }

    public object? GetLastMemberValue(IReadOnlyMetadataContext? metadata = null)
    {
        try
        {
            return _getValue.DynamicInvoke(_source);
        }
        catch (TargetInvocationException e) when (e.InnerException is NullReferenceException)
        {
            return null;
        }
    }

    /// <summary>
    /// The last member of the path (a property, or the attached member a binding-member method
    /// stands for) as the reflection manager finds it on the object before it.
    /// </summary>
    public MemberPathLastMember GetLastMember(IReadOnlyMetadataContext? metadata = null)
    {
        var (owner, name) = _path.Body switch
        {
            MemberExpression { Expression: { } expression } member => (expression, member.Member.Name),
            MethodCallExpression call when call.Method.GetCustomAttribute<BindingMemberAttribute>() is { } attribute =>
                (call.Object ?? (call.Arguments.Count == 0 ? null : call.Arguments[0]), attribute.Name),
            _ => (null, null)
        };
        if (owner == null || name == null || Evaluate(owner) is not { } target)
            return default;
        return new MemberPathLastMember(IDordelixService<IReflectionManager>.Optional?.TryGetMember(target.GetType(), MemberType.Accessor | MemberType.Event,
            MemberFlags.InstanceAll, name, metadata));
    }

    bool IEventListener.TryHandle(object? sender, object? message, IReadOnlyMetadataContext? metadata)
    {
        Update();
        return !_isDisposed;
    }

    /// <summary>
    /// Sets the member named by a path such as t => t.Member on target, converting the value when
    /// its type has a conversion to the member's type.
    /// </summary>
    public static void SetMember(object target, string member, object? value)
    {
        var property = target.GetType().GetProperty(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (property == null)
            throw new ArgumentException(member, nameof(member));

        property.GetSetMethod(true)!.Invoke(target, [Convert(value, property.PropertyType)]);
    }

    public static string GetMemberName(LambdaExpression path) =>
        path.Body is MemberExpression member ? member.Member.Name : throw new ArgumentException(path.ToString(), nameof(path));

    private static object? Convert(object? value, Type type)
    {
        if (value == null || type.IsInstanceOfType(value))
            return value;
        foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.Static).Concat(value.GetType().GetMethods(BindingFlags.Public | BindingFlags.Static)))
        {
            if ((method.Name == "op_Implicit" || method.Name == "op_Explicit") && method.ReturnType == type && method.GetParameters() is { Length: 1 } p &&
                p[0].ParameterType.IsInstanceOfType(value))
                return method.Invoke(null, [value]);
        }

        return System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
    }

    private void Update()
    {
        object? value;
        lock (this)
        {
            if (_isDisposed)
                return;
            Unsubscribe();
            Subscribe(_path.Body);
            // A null met on the way to the last member (or handed to a member accessor, which
            // refuses it) leaves the value as it was; the path is followed all the same, so the
            // value comes once the members are set.
            try
            {
                value = _getValue.DynamicInvoke(_source);
            }
            catch (TargetInvocationException e) when (e.InnerException is NullReferenceException or ArgumentNullException)
            {
                return;
            }
        }

        _onChanged(value);
        IMemberPathObserverListener[] listeners;
        lock (this)
        {
            listeners = _listeners.ToArray();
        }

        foreach (var listener in listeners)
            listener.OnLastMemberChanged(this, null);
    }

    private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        foreach (var (notifier, member) in _notifiers)
        {
            if (ReferenceEquals(notifier, sender) && (member == null || string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == member))
            {
                Update();
                return;
            }
        }
    }

    private void Subscribe(Expression expression)
    {
        switch (expression)
        {
            case MemberExpression member when member.Expression != null:
                Subscribe(member.Expression);
                Observe(Evaluate(member.Expression), member.Member.Name);
                break;
            case MethodCallExpression call:
                foreach (var argument in call.Arguments)
                    Subscribe(argument);
                if (call.Object != null)
                    Subscribe(call.Object);
                // An attached member is observed through its own listener; its owner's changes
                // are followed too.
                var name = call.Method.GetCustomAttribute<BindingMemberAttribute>()?.Name;
                var owner = call.Object ?? (call.Arguments.Count == 0 ? null : call.Arguments[0]);
                if (name != null && owner != null && Evaluate(owner) is { } target)
                {
                    Observe(target, null);
                    if (IDordelixService<IReflectionManager>.Optional?.TryGetMember(target.GetType(), MemberType.Accessor, MemberFlags.InstanceAll, name) is IObservableMemberInfo observable)
                        _tokens = ActionToken.FromDelegate(static (a, b) =>
                        {
                            ((IDisposable)a!).Dispose();
                            ((IDisposable)b!).Dispose();
                        }, _tokens, observable.TryObserve(target, this));
                }

                break;
            case UnaryExpression unary:
                Subscribe(unary.Operand);
                break;
        }
    }

    private object? Evaluate(Expression expression)
    {
        if (expression is ParameterExpression)
            return _source;
        try
        {
            return Expression.Lambda(expression, _path.Parameters).Compile().DynamicInvoke(_source);
        }
        catch (TargetInvocationException e) when (e.InnerException is NullReferenceException or ArgumentNullException)
        {
            return null;
        }
    }

    private void Observe(object? target, string? member)
    {
        if (target is INotifyPropertyChanged notifier)
        {
            notifier.PropertyChanged += _handler;
            _notifiers.Add((notifier, member));
        }
    }

    private void Unsubscribe()
    {
        foreach (var (notifier, _) in _notifiers)
            notifier.PropertyChanged -= _handler;
        _notifiers.Clear();
        _tokens.Dispose();
        _tokens = default;
    }
}
