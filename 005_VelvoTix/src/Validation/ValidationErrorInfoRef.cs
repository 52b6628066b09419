/*
 * Wraps a ValidationErrorInfo in a class whose equality and hash code both come from the wrapped
 * value, so two wrappers of equal infos match as dictionary keys or set members.
 */
using VelvoTix.Extensions;

namespace VelvoTix.Validation;

public sealed class ValidationErrorInfoRef : IEquatable<ValidationErrorInfoRef>
{
    public ValidationErrorInfoRef(ValidationErrorInfo errorInfo)
    {
        // The info's IsInitialized flag goes through the guard before the info is stored.
        Should.BeValid(errorInfo.IsInitialized, nameof(errorInfo.IsInitialized));
        ErrorInfo = errorInfo;
    }

    public ValidationErrorInfo ErrorInfo { get; }

    public object? Error => ErrorInfo.Error;

    #region Equality members

    public bool Equals(ValidationErrorInfoRef? other)
    {
        if (ReferenceEquals(null, other))
            return false;
        if (ReferenceEquals(this, other))
            return true;
        return ErrorInfo.Equals(other.ErrorInfo);
    }

    public override bool Equals(object? obj)
    {
        if (ReferenceEquals(this, obj))
            return true;
        // A null or foreign-typed obj fails the pattern test and yields false.
        return obj is ValidationErrorInfoRef other && Equals(other);
    }

    public override int GetHashCode()
    {
        return ErrorInfo.GetHashCode();
    }

    #endregion
}
