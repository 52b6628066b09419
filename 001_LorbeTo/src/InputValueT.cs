/// <summary>
/// A value handed to a screen as its input (InputValue&lt;T&gt;; the untyped InputValue is another type).
/// </summary>
internal sealed class InputValue<T>
{
    public InputValue(T value)
    {
        Value = value;
    }

    public T Value { get; }
}
