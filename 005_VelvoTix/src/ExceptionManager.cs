using System.Diagnostics.CodeAnalysis;

namespace VelvoTix;

/// <summary>
/// Throws the framework's exceptions; kept in one place so callers stay small.
/// </summary>
public static class ExceptionManager
{
    [DoesNotReturn]
    public static void ThrowIndexOutOfRangeCollection(string paramName) =>
        throw new ArgumentOutOfRangeException(paramName, "Index was out of range. Must be non-negative and less than the size of the collection.");

    [DoesNotReturn]
    public static void ThrowObjectDisposed(object target) => throw new ObjectDisposedException(target.GetType().FullName);

    [DoesNotReturn]
    public static void ThrowCollectionPoolMisuse(object target) =>
        throw new InvalidOperationException($"The pooled storage of {target.GetType().Name} was used after it had been given back or was never rented.");

    [DoesNotReturn]
    public static void ThrowObjectInitialized(object target, string? member = null) =>
        throw new InvalidOperationException(member == null ? $"{target.GetType().Name} is already initialized." : $"{target.GetType().Name}.{member}: the object is already initialized.");

    [DoesNotReturn]
    public static void ThrowNotSupported(string? message = null) => throw new NotSupportedException(message);

    [DoesNotReturn]
    public static void ThrowOpenFailed(int result, string path) => throw new InvalidOperationException($"The database '{path}' could not be opened (code {result}).");

    [DoesNotReturn]
    public static void ThrowKeyFailed(int result, string? error) => throw new InvalidOperationException($"The database key could not be set (code {result}): {error}");

    [DoesNotReturn]
    public static void ThrowTransactionMismatch() => throw new InvalidOperationException("The transaction does not belong to this connection or was already ended.");

    [DoesNotReturn]
    public static void ThrowServiceNotInitialized(Type serviceType) => throw new InvalidOperationException($"The service {serviceType.Name} is not initialized.");

    [DoesNotReturn]
    public static void ThrowRequestNotSupported(object provider, Type requestType) =>
        throw new NotSupportedException($"{provider.GetType().Name} has no component that supports the request {requestType.Name}.");

    [DoesNotReturn]
    public static void ThrowOptionalNoValue() => throw new InvalidOperationException("The optional has no value.");

    [DoesNotReturn]
    public static void ThrowCapacityLessThanCollection(string paramName) =>
        throw new ArgumentOutOfRangeException(paramName, "The capacity is less than the number of items.");

    [DoesNotReturn]
    public static void ThrowConcurrentOperationsNotSupported() =>
        throw new InvalidOperationException("The collection was changed from several threads at once, which it does not support.");

    [DoesNotReturn]
    public static void ThrowKeyNotFound() => throw new KeyNotFoundException();

    [DoesNotReturn]
    public static void ThrowOutOfMemoryExceptionBufferMaximumSizeExceeded(long length) =>
        throw new OutOfMemoryException($"Cannot allocate a buffer of size {length}.");

    [DoesNotReturn]
    public static void ThrowMemberMustBeWritable(object member) => throw new InvalidOperationException($"The member {member} is read-only.");

    [DoesNotReturn]
    public static void ThrowObjectNotInitialized(object target) =>
        throw new InvalidOperationException($"{(target as Type ?? target.GetType()).Name} is not initialized.");

    [DoesNotReturn]
    public static void ThrowBindingNotFound(string binding, string dataContext) =>
        throw new InvalidOperationException(dataContext.Length == 0 ? $"No binding '{binding}' is registered." : $"No binding '{binding}' is registered for '{dataContext}'.");
}
