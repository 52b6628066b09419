/// <summary>
/// A key that gives its public key of a kind and, for a result status, the handle of its bytes.
/// </summary>
internal interface IResponseConverter : ApiRequestHolder
{
    ApiHandle Convert(ContextStatus status);

    /// <summary>The curve of the key.</summary>
    KeyValue KeyKind { get; }
}
