using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Api;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Enums;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Observation;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// Code bindings, as written by hand and by the binding generator: target.Bind(member).To(source,
/// path) keeps the target member equal to the source path; ToSelf reads the path on the target
/// itself; ToAction calls back instead of setting; BindEvent(name).ToCommand(source, path) runs the
/// command at the path when the event is raised. A source from Bind.DataContext of T stands for the
/// target's data context. The configuration may make a binding Weak (the target is held weakly),
/// TwoWay or OneWayToSource (the target member's changes are written to the source path), Optional
/// (a member that can't be read or written is skipped) or ToggleEnabled (the target is enabled while
/// its command can run).
/// </summary>
public static class BindingBuilderExtensions
{
    private static readonly IMetadataContextKey<bool> WeakKey = MetadataContextKey.FromKey<bool>("Binding.Weak");
    private static readonly IMetadataContextKey<bool> OptionalKey = MetadataContextKey.FromKey<bool>("Binding.Optional");
    private static readonly IMetadataContextKey<bool> ToggleEnabledKey = MetadataContextKey.FromKey<bool>("Binding.ToggleEnabled");
    private static readonly IMetadataContextKey<string> ModeKey = MetadataContextKey.FromKey<string>("Binding.Mode");

    public static BindingSyntax<T, object?> Bind<T>(this T target, string targetMember) where T : class =>
        new(target, Expression.Constant(targetMember));

    public static BindingSyntax<T, TValue> Bind<T, TValue>(this T target, Expression<Func<T, TValue>> targetPath) where T : class =>
        new(target, targetPath);

    public static BindingSyntax<T, BindingSyntaxEvent> BindEvent<T>(this T target, string eventName) where T : class =>
        new(target, Expression.Constant(eventName));

    public static BindingResult<T> To<T, TValue, TSource, TTo>(this BindingSyntax<T, TValue> syntax, TSource source, Expression<Func<TSource, TTo>> path,
        Action<IBindingBuilderContext>? configuration = null, IReadOnlyMetadataContext? metadata = null) where T : class =>
        syntax.To<T, TValue, TSource, TTo, TTo>(source, path, null, configuration, false, metadata);

    /// <summary>
    /// As To, with the source value passed through converter first.
    /// </summary>
    public static BindingResult<T> To<T, TValue, TSource, TTo, TResult>(this BindingSyntax<T, TValue> syntax, TSource source, Expression<Func<TSource, TTo>> path,
        Func<TTo, TResult>? converter, Action<IBindingBuilderContext>? configuration, bool hasConverter, IReadOnlyMetadataContext? metadata = null) where T : class
    {
        var context = Configure(configuration);
        var member = GetTargetMember(syntax.Expression);
        var target = Hold(syntax.Target, context);
        var boundSource = BindSource(source!, syntax.Target);
        var optional = IsSet(context, OptionalKey);
        var mode = GetMode(context);
        var binding = new CodeBinding(syntax.Target, context, member);
        if (!ReferenceEquals(boundSource, source) && boundSource is IDisposable sourceToken)
            binding.Disposables.Add(sourceToken);
        context.Target = binding.AddDisposable(new MemberPathObserver(syntax.Target, new MemberPath(member)));
        if (mode != "OneWayToSource")
            context.Sources = binding.AddSource(new ExpressionBinding(boundSource, path, binding.OnSourceChanged));

        if (mode is "TwoWay" or "OneWayToSource")
            binding.Disposables.Add(ObserveMember(syntax.Target, member, () => binding.OnTargetChanged(GetMember(syntax.Target, member))));
        context.Handler = new DelegateBindingHandler(value =>
        {
            if (target() is { } t)
                Apply(optional, () => SetMember(t, member, converter == null ? value : converter((TTo)value!)));
        }, value => Apply(optional, () => SetPath(boundSource, path, value)));
        return new BindingResult<T>(syntax.Target, binding.Build());
    }

    /// <summary>
    /// A binding of two source paths: the target member is what converter makes of both values,
    /// again each time either changes.
    /// </summary>
    public static BindingResult<T> To<T, TValue, TSource1, TSource2, TTo1, TTo2, TResult>(this BindingSyntax<T, TValue> syntax, TSource1 source1,
        Expression<Func<TSource1, TTo1>> path1, TSource2 source2, Expression<Func<TSource2, TTo2>> path2, Func<TTo1, TTo2, TResult> converter, Action<IBindingBuilderContext>? configuration = null, bool hasConverter = true,
        IReadOnlyMetadataContext? metadata = null) where T : class
    {
        Should.NotBeNull(converter, nameof(converter));
        var context = Configure(configuration);
        var member = GetTargetMember(syntax.Expression);
        var target = Hold(syntax.Target, context);
        var optional = IsSet(context, OptionalKey);
        var binding = new CodeBinding(syntax.Target, context, member);
        context.Target = binding.AddDisposable(new MemberPathObserver(syntax.Target, new MemberPath(member)));
        return new BindingResult<T>(syntax.Target, BindPaths(binding, source1!, path1, source2!, path2, values =>
        {
            if (target() is { } t)
                Apply(optional, () => SetMember(t, member, converter((TTo1)values[0]!, (TTo2)values[1]!)));
        }));
    }

    public static BindingResult<T> ToSelf<T, TValue, TTo>(this BindingSyntax<T, TValue> syntax, Expression<Func<T, TTo>> path) where T : class =>
        syntax.To(syntax.Target, path);

    /// <summary>
    /// Calls action with the target's state (what the target expression gives; the target itself
    /// when isSelfTarget) and the source value, at once and on each change.
    /// </summary>
    public static BindingResult<T> ToAction<T, TSource, TState, TValue>(this BindingSyntax<T, TState> syntax, TSource source, Expression<Func<TSource, TValue>> path,
        Action<TState, TValue> action, Action<IBindingBuilderContext>? configuration = null, bool isSelfTarget = false, IReadOnlyMetadataContext? metadata = null) where T : class
    {
        Should.NotBeNull(action, nameof(action));
        var context = Configure(configuration);
        var target = Hold(syntax.Target, context);
        var getState = GetState<T, TState>(syntax.Expression, isSelfTarget);
        var optional = IsSet(context, OptionalKey);
        var boundSource = BindSource(source!, syntax.Target);
        var binding = new CodeBinding(syntax.Target, context, null);
        if (!ReferenceEquals(boundSource, source) && boundSource is IDisposable sourceToken)
            binding.Disposables.Add(sourceToken);
        context.Sources = binding.AddSource(new ExpressionBinding(boundSource, path, binding.OnSourceChanged));
        context.Handler = new DelegateBindingHandler(value =>
        {
            if (target() is { } t)
                Apply(optional, () => action(getState(t), (TValue)value!));
        }, null);
        return new BindingResult<T>(syntax.Target, binding.Build());
    }

    /// <summary>
    /// As ToAction, with the values of two source paths.
    /// </summary>
    public static BindingResult<T> ToAction<T, TSource1, TSource2, TState, TValue1, TValue2>(this BindingSyntax<T, TState> syntax, TSource1 source1,
        Expression<Func<TSource1, TValue1>> path1, TSource2 source2, Expression<Func<TSource2, TValue2>> path2, Action<TState, TValue1, TValue2> action,
        Action<IBindingBuilderContext>? configuration = null, bool isSelfTarget = false, IReadOnlyMetadataContext? metadata = null) where T : class
    {
        Should.NotBeNull(action, nameof(action));
        var context = Configure(configuration);
        var target = Hold(syntax.Target, context);
        var getState = GetState<T, TState>(syntax.Expression, isSelfTarget);
        var optional = IsSet(context, OptionalKey);
        return new BindingResult<T>(syntax.Target, BindPaths(new CodeBinding(syntax.Target, context, null), source1!, path1, source2!, path2, values =>
        {
            if (target() is { } t)
                Apply(optional, () => action(getState(t), (TValue1)values[0]!, (TValue2)values[1]!));
        }));
    }

    public static BindingResult<T> ToCommand<T, TSource>(this BindingSyntax<T, BindingSyntaxEvent> syntax, TSource source, Expression<Func<TSource, object?>> path,
        Action<IBindingBuilderContext>? configuration = null, IReadOnlyMetadataContext? metadata = null) where T : class =>
        syntax.ToCommand(source, path, (Func<IBinding, T, TSource, IReadOnlyMetadataContext?, object?>?)null, null, configuration, metadata);

    /// <summary>
    /// Runs the command at the source path, with the parameter that parameter gives, each time the
    /// target's event is raised and the command can run. canExecuteChanged is told, and with
    /// ToggleEnabled the target's Enabled is set, whenever the command's can-execute state changes.
    /// </summary>
    public static BindingResult<T> ToCommand<T, TSource>(this BindingSyntax<T, BindingSyntaxEvent> syntax, TSource source, Expression<Func<TSource, object?>> path,
        Func<IBinding, T, TSource, IReadOnlyMetadataContext?, object?>? parameter, Action<IBinding, T, TSource, bool, IReadOnlyMetadataContext?>? canExecuteChanged,
        Action<IBindingBuilderContext>? configuration, IReadOnlyMetadataContext? metadata = null) where T : class
    {
        var context = Configure(configuration);
        var eventName = GetTargetMember(syntax.Expression);
        var target = Hold(syntax.Target, context);
        var toggleEnabled = IsSet(context, ToggleEnabledKey);
        var boundSource = (TSource)BindSource(source!, syntax.Target);
        var binding = new CodeBinding(syntax.Target, context, eventName);
        var disposables = binding.Disposables;
        if (!ReferenceEquals(boundSource, source) && boundSource is IDisposable sourceToken)
            disposables.Add(sourceToken);
        context.Target = binding.AddDisposable(new MemberPathObserver(syntax.Target, new MemberPath(eventName)));

        ICommand? command = null;
        var onCanExecuteChanged = new EventHandler((_, _) =>
        {
            if (target() is not { } t)
                return;
            var canExecute = command != null && command.CanExecute(parameter?.Invoke(binding, t, boundSource, metadata));
            canExecuteChanged?.Invoke(binding, t, boundSource, canExecute, metadata);
            if (toggleEnabled)
                SetMember(t, "Enabled", canExecute);
        });
        context.Sources = binding.AddSource(new ExpressionBinding(boundSource!, path, binding.OnSourceChanged));
        context.Handler = new DelegateBindingHandler(value =>
        {
            if (command != null)
                command.CanExecuteChanged -= onCanExecuteChanged;
            command = value as ICommand;
            if (command != null)
                command.CanExecuteChanged += onCanExecuteChanged;
            onCanExecuteChanged(null, EventArgs.Empty);
        }, null);
        disposables.Add(ActionToken.FromDelegate((_, _) =>
        {
            if (command != null)
                command.CanExecuteChanged -= onCanExecuteChanged;
        }));
        disposables.Add(SubscribeEvent(syntax.Target, eventName, args =>
        {
            if (target() is not { } t || command == null)
                return;
            // The parameter may read the view and the arguments of the event ($args).
            var eventMetadata = new MetadataContext(metadata);
            eventMetadata.SetRaw(BindingMetadata.EventSource, t);
            eventMetadata.SetRaw(BindingMetadata.EventArgs, args);
            var value = parameter?.Invoke(binding, t, boundSource, eventMetadata);
            // A composite command runs with the event's metadata: what it opens knows the view that raised it.
            if (command is ICompositeCommand compositeCommand)
            {
                if (compositeCommand.CanExecute(value, false, eventMetadata))
                    compositeCommand.Execute(value, false, eventMetadata);
            }
            else if (command.CanExecute(value))
                command.Execute(value);
        }));
        return new BindingResult<T>(syntax.Target, binding.Build());
    }

    /// <summary>
    /// As ToCommand, with the parameter read from the view that raised the event.
    /// </summary>
    public static BindingResult<T> ToCommand<T, TSource>(this BindingSyntax<T, BindingSyntaxEvent> syntax, TSource source, Expression<Func<TSource, object?>> path,
        BindingParameterValue parameter, Action<IBinding, T, TSource, bool, IReadOnlyMetadataContext?>? canExecuteChanged, Action<IBindingBuilderContext>? configuration,
        IReadOnlyMetadataContext? metadata = null) where T : class
    {
        Should.NotBeNull(parameter, nameof(parameter));
        return syntax.ToCommand(source, path, (_, target, _, _) => parameter.GetValue(target), canExecuteChanged, configuration, metadata);
    }

    public static IBindingBuilderContext Weak(this IBindingBuilderContext context, bool value = true)
    {
        context.SetRaw(WeakKey, value);
        return context;
    }

    public static IBindingBuilderContext Optional(this IBindingBuilderContext context, bool value = true)
    {
        context.SetRaw(OptionalKey, value);
        return context;
    }

    public static IBindingBuilderContext ToggleEnabled(this IBindingBuilderContext context, bool value = true)
    {
        context.SetRaw(ToggleEnabledKey, value);
        return context;
    }

    public static IBindingBuilderContext OneWay(this IBindingBuilderContext context) => SetMode(context, "OneWay");

    public static IBindingBuilderContext TwoWay(this IBindingBuilderContext context) => SetMode(context, "TwoWay");

    public static IBindingBuilderContext OneWayToSource(this IBindingBuilderContext context) => SetMode(context, "OneWayToSource");

    private static IBindingBuilderContext SetMode(IBindingBuilderContext context, string mode)
    {
        context.SetRaw(ModeKey, mode);
        return context;
    }

    private static BindingBuilderContext Configure(Action<IBindingBuilderContext>? configuration)
    {
        var context = new BindingBuilderContext();
        configuration?.Invoke(context);
        return context;
    }

    private static bool IsSet(IReadOnlyMetadataContext context, IMetadataContextKey<bool> key) => context.TryGetRaw(key, out var value) && value is true;

    private static string GetMode(IReadOnlyMetadataContext context) => context.TryGetRaw(ModeKey, out var value) && value is string mode ? mode : "OneWay";

    private static Func<T?> Hold<T>(T target, IReadOnlyMetadataContext context) where T : class
    {
        if (!IsSet(context, WeakKey))
            return () => target;
        var reference = new WeakReference<T>(target);
        return () => reference.TryGetTarget(out var value) ? value : null;
    }

    private static object BindSource(object source, object target) => source is ITargetBoundSource bound ? bound.BindTo(target) : source;

    private static void Apply(bool optional, Action action)
    {
        if (!optional)
        {
            action();
            return;
        }

        try
        {
            action();
        }
        catch (Exception e) when (e is ArgumentException or InvalidCastException or NullReferenceException or MissingMemberException)
        {
        }
    }

    private static Func<T, TState> GetState<T, TState>(Expression expression, bool isSelfTarget)
    {
        if (isSelfTarget && typeof(TState).IsAssignableFrom(typeof(T)))
            return static target => (TState)(object)target!;
        return ((Expression<Func<T, TState>>)expression).Compile();
    }

    /// <summary>
    /// Builds a binding of two source paths: its handler gets both values, each time either changes.
    /// </summary>
    private static IBinding BindPaths(CodeBinding binding, object source1, LambdaExpression path1, object source2, LambdaExpression path2, Action<object?[]> onChanged)
    {
        var values = new object?[2];
        // A path that met a null on the way has no value yet: the callback waits for both.
        var hasValues = new bool[2];
        var isReady = false;
        var target = binding.Target;
        var bound1 = BindSource(source1, target);
        var bound2 = ReferenceEquals(source1, source2) ? bound1 : BindSource(source2, target);
        var disposables = binding.Disposables;
        // Only the sources made for this target end with the binding, not the ones handed in.
        if (!ReferenceEquals(bound1, source1) && bound1 is IDisposable token1)
            disposables.Add(token1);
        if (!ReferenceEquals(bound2, bound1) && !ReferenceEquals(bound2, source2) && bound2 is IDisposable token2)
            disposables.Add(token2);

        var observer1 = binding.AddSource(new ExpressionBinding(bound1, path1, value =>
        {
            values[0] = value;
            hasValues[0] = true;
            if (isReady && hasValues[1])
                binding.OnSourceChanged(values.Clone());
        }));
        var observer2 = binding.AddSource(new ExpressionBinding(bound2, path2, value =>
        {
            values[1] = value;
            hasValues[1] = true;
            if (isReady && hasValues[0])
                binding.OnSourceChanged(values.Clone());
        }));
        isReady = true;
        if (hasValues[0] && hasValues[1])
            binding.OnSourceChanged(values.Clone());
        binding.Context.Sources = new object?[] { observer1, observer2 };
        binding.Context.Handler = new DelegateBindingHandler(value => onChanged((object?[])value!), null);
        return binding.Build();
    }

    private static string GetTargetMember(Expression expression) =>
        expression switch
        {
            ConstantExpression { Value: string name } => name,
            ConstantExpression { Value: MemberExpressionNode node } => node.Member,
            LambdaExpression { Body: MethodCallExpression call } when call.Method.GetCustomAttribute<BindingMemberAttribute>() is { } member => member.Name,
            LambdaExpression lambda => ExpressionBinding.GetMemberName(lambda),
            _ => throw new ArgumentException(expression.ToString(), nameof(expression))
        };

    private static IAccessorMemberInfo? GetAttachedMember(object target, string member) =>
        IDordelixService<IReflectionManager>.Optional?.TryGetMember(target.GetType(), MemberType.Accessor, MemberFlags.InstanceAll, member) as IAccessorMemberInfo;

    private static PropertyInfo? GetProperty(object target, string member) =>
        target.GetType().GetProperty(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

    /// <summary>
    /// Sets a member of the target: its own property of that name, else the attached member.
    /// </summary>
    private static void SetMember(object target, string member, object? value)
    {
        if (GetProperty(target, member) is { CanWrite: true } property)
            property.SetValue(target, ConvertValue(value, property.PropertyType));
        else if (GetAttachedMember(target, member) is { } attached)
            attached.SetValue(target, ConvertValue(value, attached.Type));
        else
            throw new ArgumentException(member, nameof(member));
    }

    private static object? GetMember(object target, string member)
    {
        if (GetProperty(target, member) is { CanRead: true } property)
            return property.GetValue(target);
        if (GetAttachedMember(target, member) is { } attached)
            return attached.GetValue(target);
        throw new ArgumentException(member, nameof(member));
    }

    /// <summary>
    /// Follows changes of a target member: its attached member's listener, else PropertyChanged.
    /// </summary>
    private static IDisposable ObserveMember(object target, string member, Action onChanged)
    {
        if (GetProperty(target, member) == null && GetAttachedMember(target, member) is { } attached)
            return attached.TryObserve(target, new Listener(onChanged));
        if (target is not INotifyPropertyChanged notifier)
            return ActionToken.FromDelegate((_, _) => { });
        PropertyChangedEventHandler handler = (_, e) =>
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == member)
                onChanged();
        };
        notifier.PropertyChanged += handler;
        return ActionToken.FromDelegate((_, _) => notifier.PropertyChanged -= handler);
    }

    /// <summary>
    /// Writes value to the last member of path, read from source; nothing when a member before it
    /// is null.
    /// </summary>
    private static void SetPath(object source, LambdaExpression path, object? value)
    {
        if (path.Body is not MemberExpression { Member: PropertyInfo property } member || member.Expression == null)
            throw new ArgumentException(path.ToString(), nameof(path));
        object? owner;
        try
        {
            owner = Expression.Lambda(member.Expression, path.Parameters).Compile().DynamicInvoke(source);
        }
        catch (TargetInvocationException e) when (e.InnerException is NullReferenceException)
        {
            return;
        }

        if (owner != null)
            property.SetValue(owner, ConvertValue(value, property.PropertyType));
    }

    private static IDisposable SubscribeEvent(object target, string eventName, Action<object?> onRaised)
    {
        if (target.GetType().GetEvent(eventName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is { EventHandlerType: { } handlerType } info)
        {
            var handler = Delegate.CreateDelegate(handlerType, new EventRelay(onRaised), typeof(EventRelay).GetMethod(nameof(EventRelay.Raise))!);
            info.AddEventHandler(target, handler);
            return ActionToken.FromDelegate((_, _) => info.RemoveEventHandler(target, handler));
        }

        if (IDordelixService<IReflectionManager>.Optional?.TryGetMember(target.GetType(), MemberType.Event, MemberFlags.InstanceAll, eventName) is IObservableMemberInfo member)
            return member.TryObserve(target, new Listener(onRaised));
        throw new ArgumentException(eventName, nameof(eventName));
    }

    /// <summary>
    /// The value as the member's type: null is the type's default; a bool member takes whether the
    /// value is set (true for a non-empty string, a non-zero number, any other object); a string
    /// member takes the value's text; else an implicit or explicit operator or a conversion.
    /// </summary>
    private static object? ConvertValue(object? value, Type type)
    {
        if (value == null)
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        if (type.IsInstanceOfType(value))
            return value;
        var underlying = Nullable.GetUnderlyingType(type) ?? type;
        if (underlying == typeof(bool))
        {
            return value switch
            {
                string text => text.Length != 0,
                IConvertible convertible => convertible.ToBoolean(null),
                _ => true
            };
        }

        if (underlying == typeof(string))
            return value.ToString();
        foreach (var method in underlying.GetMethods(BindingFlags.Public | BindingFlags.Static).Concat(value.GetType().GetMethods(BindingFlags.Public | BindingFlags.Static)))
        {
            if (method.Name is "op_Implicit" or "op_Explicit" && method.ReturnType == underlying && method.GetParameters() is { Length: 1 } parameters &&
                parameters[0].ParameterType.IsInstanceOfType(value))
                return method.Invoke(null, [value]);
        }

        if (underlying.IsEnum)
            return Enum.ToObject(underlying, value);
        return Convert.ChangeType(value, underlying);
    }

    private sealed class Listener : IEventListener
    {
        private readonly Action<object?> _onRaised;

        public Listener(Action onRaised) : this(_ => onRaised())
        {
        }

        public Listener(Action<object?> onRaised)
        {
            _onRaised = onRaised;
        }

        public bool TryHandle(object? sender, object? message, IReadOnlyMetadataContext? metadata)
        {
            _onRaised(message);
            return true;
        }
    }

    private sealed class EventRelay
    {
        private readonly Action<object?> _onRaised;

        public EventRelay(Action<object?> onRaised)
        {
            _onRaised = onRaised;
        }

        public void Raise(object? sender, EventArgs args) => _onRaised(args);
    }

    /// <summary>
    /// Moves a code binding's values with the delegates of its builder.
    /// </summary>
    private sealed class DelegateBindingHandler : IBindingHandler
    {
        private readonly Action<object?> _updateTarget;
        private readonly Action<object?>? _updateSource;

        public DelegateBindingHandler(Action<object?> updateTarget, Action<object?>? updateSource)
        {
            _updateTarget = updateTarget;
            _updateSource = updateSource;
        }

        public void UpdateTarget(object? value) => _updateTarget(value);

        public void UpdateSource(object? value) => _updateSource?.Invoke(value);
    }

    /// <summary>
    /// A code binding. Built, it hands its context to the binding manager's builder steps (which
    /// set its mode and may wrap its handler) and tells the manager that it is initialized; from
    /// then on each source value goes through its handler to the target, and it keeps following its
    /// sources while its components ("Mode") agree. Disposed, it ends its sources, subscriptions and
    /// handler and tells the manager. A source value that comes before it is built waits for it.
    /// The binding is stored under its target member's name; the target is held weakly with Weak.
    /// </summary>
    private sealed class CodeBinding : IBindingInternal
    {
        private readonly object _targetRaw;
        private readonly List<IDisposable> _sources = new();
        private IBindingHandler? _handler;
        private IBindingManager? _manager;
        private bool _isBuilt;
        private bool _isDisposed;
        private bool _hasValue;
        private object? _value;

        public CodeBinding(object target, BindingBuilderContext context, string? storageKey)
        {
            Target = target;
            Context = context;
            StorageKey = storageKey;
            _targetRaw = IsSet(context, WeakKey) ? target.ToWeakReference() : target;
        }

        public object Target { get; }

        public BindingBuilderContext Context { get; }

        public List<IDisposable> Disposables { get; } = new();

        public string? StorageKey { get; }

        public object? GetTargetRaw() => _targetRaw;

        public TDisposable AddDisposable<TDisposable>(TDisposable disposable) where TDisposable : IDisposable
        {
            Disposables.Add(disposable);
            return disposable;
        }

        public ExpressionBinding AddSource(ExpressionBinding source)
        {
            lock (_sources)
            {
                _sources.Add(source);
            }

            return source;
        }

        public IBinding Build()
        {
            _manager = IDordelixService<IBindingManager>.Optional;
            if (_manager?.TryInvoke<IBindingManager, OnBuildingBindingRequest, IBindingInternal>(new OnBuildingBindingRequest(Context)) is { } built)
            {
                Dispose();
                return built;
            }

            object? value;
            bool hasValue;
            lock (_sources)
            {
                _handler = Context.Handler;
                _isBuilt = true;
                hasValue = _hasValue;
                value = _value;
                _hasValue = false;
                _value = null;
            }

            if (hasValue)
                OnSourceChanged(value);

            _manager?.OnLifecycleChanged(this, BindingLifecycleState.Initialized);
            return this;
        }

        public void OnSourceChanged(object? value)
        {
            IBindingHandler? handler;
            lock (_sources)
            {
                if (_isDisposed)
                    return;
                if (!_isBuilt)
                {
                    _hasValue = true;
                    _value = value;
                    return;
                }

                handler = _handler;
            }

            handler?.UpdateTarget(value);
            foreach (var (_, component) in Context.Components)
            {
                if (component != null && !component.OnTargetUpdated(this, null))
                {
                    StopSources();
                    break;
                }
            }
        }

        public void OnTargetChanged(object? value)
        {
            if (_isBuilt && !_isDisposed)
                _handler?.UpdateSource(value);
        }

        public void Dispose()
        {
            lock (_sources)
            {
                if (_isDisposed)
                    return;
                _isDisposed = true;
            }

            StopSources();
            foreach (var disposable in Disposables)
                disposable.Dispose();
            Disposables.Clear();
            (_handler as IDisposable)?.Dispose();
            if (_isBuilt)
                _manager?.OnLifecycleChanged(this, BindingLifecycleState.Disposed);
        }

        private void StopSources()
        {
            IDisposable[] sources;
            lock (_sources)
            {
                sources = _sources.ToArray();
                _sources.Clear();
            }

            foreach (var source in sources)
                source.Dispose();
        }
    }
}
