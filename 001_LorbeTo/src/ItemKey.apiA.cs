internal readonly partial struct ItemKey
{
    /// <summary>The item's own id (Value), as the API calls a currency's code.</summary>
    public string Code => Value;
}
