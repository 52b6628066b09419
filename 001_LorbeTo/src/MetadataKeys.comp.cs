internal static partial class MetadataKeys
{
    /// <summary>
    /// The handler key registered under the id, or a new one (with the default value, if any)
    /// registered now, so that a wallet's stored marker of the handler finds its key again; a plain
    /// key of the same id gives way to it.
    /// </summary>
    public static HandlerItem<string> GetHandler(string id, string? defaultValue)
    {
        lock (Keys)
        {
            if (Keys.TryGetValue(id, out var key) && key is HandlerItem<string> handler)
                return handler;
            handler = new HandlerItem<string>(id, defaultValue);
            Keys[id] = handler;
            return handler;
        }
    }
}
