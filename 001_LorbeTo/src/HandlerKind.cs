/// <summary>
/// The kinds of handler a typed invocation (InvokeTypeAsync, TryHandle…) or an address resolver
/// is asked for; resolvers take a set of them as EnumFlags&lt;HandlerKind&gt;.
/// </summary>
[Flags]
internal enum HandlerKind
{
}
