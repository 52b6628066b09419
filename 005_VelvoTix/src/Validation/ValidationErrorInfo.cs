namespace VelvoTix.Validation;

/// <summary>
/// One validation error: the object and member it belongs to and the error itself. A null error
/// means the member has no error.
/// </summary>
public readonly struct ValidationErrorInfo : IEquatable<ValidationErrorInfo>
{
    public ValidationErrorInfo(object? target, string member, object? error)
    {
        Should.NotBeNull(member, nameof(member));
        Target = target;
        Member = member;
        Error = error;
    }

    public object? Target { get; }

    public string Member { get; }

    public object? Error { get; }

    public bool HasError => Error != null;

    public bool IsInitialized => Member != null;

    public bool Equals(ValidationErrorInfo other) => Equals(Target, other.Target) && Member == other.Member && Equals(Error, other.Error);

    public override bool Equals(object? obj) => obj is ValidationErrorInfo other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(Target, Member, Error);
}
