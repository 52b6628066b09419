using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using VelvoTix.App.Api;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    private static readonly ConditionalWeakTable<object, IWeakReference> WeakReferences = new();

    /// <summary>
    /// A shared weak reference to target; null for null.
    /// </summary>
    [return: NotNullIfNotNull(nameof(target))]
    public static IWeakReference? ToWeakReference(this object? target)
    {
        if (target == null)
            return null;
        if (target is IWeakReference weakReference)
            return weakReference;
        if (target is IExternalValueHolder<IWeakReference?> holder)
            return holder._Value ??= new WeakReferenceImpl(target);
        return WeakReferences.GetValue(target, static t => new WeakReferenceImpl(t));
    }

    /// <summary>
    /// The object that a raw target stands for (the target of a weak reference, else the value
    /// itself) when it is a T.
    /// </summary>
    public static T? GetTarget<T>(this object? target) where T : class => (target is IWeakReference weakReference ? weakReference.Target : target) as T;

    public static T? GetTargetUnsafe<T>(this IWeakReference? weakReference) where T : class => (T?)weakReference?.Target;

    /// <summary>
    /// Follows IWrapper targets from target until one is a T; null when none is.
    /// </summary>
    public static T? TryUnwrap<T>(this object? target) where T : class
    {
        while (target != null)
        {
            if (target is T result)
                return result;
            if (target is not IWrapper<object?> wrapper || ReferenceEquals(wrapper.Target, target))
                return null;
            target = wrapper.Target;
        }

        return null;
    }

    public static bool TryUnwrap<T>(this object? target, [NotNullWhen(true)] out T? result) where T : class
    {
        result = target.TryUnwrap<T>();
        return result != null;
    }

    public static bool IsWrapped<T>(this object? target) where T : class => target.TryUnwrap<T>() != null;

    public static bool Is<T>(this object? target) where T : class => target.TryUnwrap<T>() != null;

    /// <summary>
    /// The innermost object of a chain of wrappers.
    /// </summary>
    public static object? Unwrap(this object? target)
    {
        while (target is IWrapper<object?> wrapper && wrapper.Target != null && !ReferenceEquals(wrapper.Target, target))
            target = wrapper.Target;
        return target;
    }

    public static T Unwrap<T>(this object? target) where T : class => target.TryUnwrap<T>() ?? throw new InvalidCastException($"{target?.GetType().Name} does not wrap {typeof(T).Name}.");

    /// <summary>
    /// The model at the end of a chain of decorators.
    /// </summary>
    public static T Model<T>(this IDecorable<T> decorable) where T : class
    {
        var current = decorable;
        while (!ReferenceEquals(current.Model, current))
            current = current.Model;
        return (T)current;
    }

    public static ValueTask AsValueTask(this Task task) => new(task);

    public static ValueTask<T> AsValueTask<T>(this Task<T> task) => new(task);

    /// <summary>
    /// A task of T that ends when task ends, with the default of T.
    /// </summary>
    public static async ValueTask<T> AsValueTask<T>(this Task task)
    {
        await task.ConfigureAwait(false);
        return default!;
    }

    public static Task AsVoidTask<T>(this ValueTask<T> task) => task.AsTask();

    public static Task AsVoidTask(this ValueTask task) => task.AsTask();

    public static async ValueTask<bool> GetValueOrDefaultAsync(this ValueTask<bool?> task, bool defaultValue = false) => await task.ConfigureAwait(false) ?? defaultValue;

    /// <summary>
    /// Hands a failure of the task to the application's unhandled-exception handling instead of
    /// losing it.
    /// </summary>
    public static void LogException(this Task task, UnhandledExceptionType type)
    {
        if (task.IsCompletedSuccessfully)
            return;
        task.ContinueWith(static (t, state) =>
        {
            var exception = t.Exception!.Flatten().InnerExceptions.Count == 1 ? t.Exception.InnerException! : t.Exception;
            IDordelixService<IDordelixApplication>.Optional.TryInvoke<IDordelixApplication, OnUnhandledExceptionRequest, Common.Unit>(
                new OnUnhandledExceptionRequest(exception, (UnhandledExceptionType)state!, null));
        }, type, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted | TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
    }

    public static void LogException<T>(this ValueTask<T> task, UnhandledExceptionType type)
    {
        if (!task.IsCompletedSuccessfully)
            task.AsTask().LogException(type);
    }

    public static void LogException(this ValueTask task, UnhandledExceptionType type)
    {
        if (!task.IsCompletedSuccessfully)
            task.AsTask().LogException(type);
    }

    /// <summary>
    /// The exception, or the first inner one, that is a T.
    /// </summary>
    public static T? TryGetException<T>(this Exception? exception) where T : Exception
    {
        while (exception != null)
        {
            if (exception is T result)
                return result;
            if (exception is AggregateException { InnerExceptions.Count: > 0 } aggregate)
            {
                foreach (var inner in aggregate.InnerExceptions)
                {
                    var found = inner.TryGetException<T>();
                    if (found != null)
                        return found;
                }

                return null;
            }

            exception = exception.InnerException;
        }

        return null;
    }

    /// <summary>
    /// Registers the token when target, or the owner it stands for, keeps dispose tokens; otherwise
    /// false, and the token stays the caller's.
    /// </summary>
    public static bool TryRegisterDisposeToken(this ISupportDisposeCallback target, ActionToken token)
    {
        try
        {
            target.RegisterDisposeToken(token);
            return true;
        }
        catch (NotSupportedException)
        {
            return false;
        }
    }

    public static IReadOnlyMetadataContext DefaultIfNull(this IReadOnlyMetadataContext? metadata) => metadata ?? EmptyMetadataContext.Instance;

    /// <summary>
    /// The given service, or the registered one for null.
    /// </summary>
    public static T DefaultIfNull<T>(this T? service) where T : class => service ?? IDordelixService<T>.Instance;

    public static bool IsNullOrEmpty([NotNullWhen(false)] this IReadOnlyMetadataContext? metadata) => metadata == null || metadata.Count == 0;

    /// <summary>
    /// Continues the caller on a thread-pool thread.
    /// </summary>
    public static ConfiguredTaskAwaitable SwitchToBackgroundAsync(this IDordelixApplication application) => Task.Run(static () => { }).ConfigureAwait(false);

    /// <summary>
    /// The composite format filled with args, in the current culture.
    /// </summary>
    public static string Format(this string format, params object?[] args) => string.Format(System.Globalization.CultureInfo.CurrentCulture, format, args);

    public static bool EqualsEx(this Type[]? left, Type[]? right)
    {
        if (ReferenceEquals(left, right))
            return true;
        if (left == null || right == null || left.Length != right.Length)
            return false;
        for (var i = 0; i < left.Length; i++)
        {
            if (left[i] != right[i])
                return false;
        }

        return true;
    }
}
