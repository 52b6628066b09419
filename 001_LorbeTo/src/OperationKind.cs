/// <summary>
/// The kind of operation a request carries.
/// </summary>
internal enum OperationKind
{
}
