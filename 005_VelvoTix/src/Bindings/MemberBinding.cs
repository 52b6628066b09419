using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Observation;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// A one-way binding of plain objects: it reads its source expression at once and again whenever a
/// member on the expression's path changes, and hands each value to its target. The member path is
/// followed through PropertyChanged; an expression that is not a plain member path is read again
/// on any PropertyChanged of its source. Disposing the binding stops it.
/// </summary>
public sealed class MemberBinding<TSource, TValue> : IBinding, IMemberPathObserverListener where TSource : class
{
    private readonly WeakReference<TSource> _source;
    private readonly Func<TSource, TValue> _getValue;
    private readonly Action<TValue> _setValue;
    private readonly IMemberPathObserver? _observer;
    private INotifyPropertyChanged? _notifier;

    public MemberBinding(TSource source, Expression<Func<TSource, TValue>> path, Action<TValue> setValue)
    {
        Should.NotBeNull(source, nameof(source));
        Should.NotBeNull(path, nameof(path));
        Should.NotBeNull(setValue, nameof(setValue));
        _source = new WeakReference<TSource>(source);
        _getValue = path.Compile();
        _setValue = setValue;
        var memberPath = GetMemberPath(path.Body, path.Parameters[0]);
        if (memberPath == null)
        {
            _notifier = source as INotifyPropertyChanged;
            if (_notifier != null)
                _notifier.PropertyChanged += OnSourceChanged;
        }
        else if (memberPath.Length != 0)
        {
            _observer = new MemberPathObserver(source, new MemberPath(memberPath));
            _observer.AddListener(this);
        }

        Update();
    }

    public void Dispose()
    {
        _observer?.Dispose();
        if (_notifier != null)
        {
            _notifier.PropertyChanged -= OnSourceChanged;
            _notifier = null;
        }
    }

    /// <summary>
    /// The dotted member path of the expression, empty for the parameter itself, null when the
    /// expression is more than a chain of members.
    /// </summary>
    internal static string? GetMemberPath(Expression expression, ParameterExpression parameter)
    {
        var members = new List<string>();
        while (expression is MemberExpression { Member: PropertyInfo or FieldInfo } member && member.Expression != null)
        {
            members.Insert(0, member.Member.Name);
            expression = member.Expression;
        }

        if (expression is UnaryExpression { NodeType: ExpressionType.Convert } convert)
            expression = convert.Operand;
        return expression == parameter ? string.Join(".", members) : null;
    }

    void IMemberPathObserverListener.OnPathMembersChanged(IMemberPathObserver observer, IReadOnlyMetadataContext? metadata) => Update();

    void IMemberPathObserverListener.OnLastMemberChanged(IMemberPathObserver observer, IReadOnlyMetadataContext? metadata) => Update();

    void IMemberPathObserverListener.OnError(IMemberPathObserver observer, Exception exception, IReadOnlyMetadataContext? metadata)
    {
    }

    private void OnSourceChanged(object? sender, PropertyChangedEventArgs e) => Update();

    private void Update()
    {
        if (!_source.TryGetTarget(out var source))
        {
            Dispose();
            return;
        }

        TValue value;
        try
        {
            value = _getValue(source);
        }
        catch (NullReferenceException)
        {
            value = default!;
        }

        _setValue(value);
    }
}
