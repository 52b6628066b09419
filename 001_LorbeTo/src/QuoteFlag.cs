using VelvoTix.Enums;

/// <summary>
/// The flags of a quote, taken as EnumFlags&lt;QuoteFlag&gt;.
/// </summary>
internal sealed class QuoteFlag : FlagsEnumBase<QuoteFlag, int>
{
    private QuoteFlag(int value, string name) : base(value, value, name)
    {
    }
}
