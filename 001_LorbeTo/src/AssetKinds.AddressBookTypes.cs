internal abstract partial class AssetKinds
{
    // The networks of the first format of a wallet's synced address book (JsonEntry's numeric network
    // type, ApiHandlerCacheComponent). No file says which network each number names, so none is
    // mapped and such entries are left out when read.
    public static Network2? Kind1 => null;

    public static Network2? Kind2 => null;

    public static Network2? Kind3 => null;

    public static Network2? Kind5 => null;

    public static Network2? Kind6 => null;

    public static Network2? Kind7 => null;
}
