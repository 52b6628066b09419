using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Reflection.Interfaces;

/// <summary>
/// A member whose value can be read and written.
/// </summary>
public interface IAccessorMemberInfo : IObservableMemberInfo
{
    object? GetValue(object target, IReadOnlyMetadataContext? metadata = null);

    void SetValue(object target, object? value, IReadOnlyMetadataContext? metadata = null);

    T? GetValue<T>(object target, IReadOnlyMetadataContext? metadata = null);

    void SetValue<T>(object target, T value, IReadOnlyMetadataContext? metadata = null);
}

public interface IAccessorMemberInfo<TValue> : IAccessorMemberInfo
{
    void SetValue(object target, TValue? value, IReadOnlyMetadataContext? metadata = null);
}

public interface IAccessorMemberInfo<in TTarget, TValue> : IAccessorMemberInfo<TValue>
{
    TValue? GetValue(TTarget target, IReadOnlyMetadataContext? metadata = null);

    void SetValue(TTarget target, TValue? value, IReadOnlyMetadataContext? metadata = null);
}
