// The app's files also name ApiFeature2 ConfigItem (the kind of secret a secured request opens): one type under two names.
global using ConfigItem = ApiFeature2;

using VelvoTix.Enums;

/// <summary>
/// What a secured request of the security service (ApiCallContext) asks for: which secret (device key, password, backup…) and how it is to be opened.
/// </summary>
internal sealed class ApiFeature2 : FlagsEnumBase<ApiFeature2, long>
{
    public static readonly ApiFeature2 Device = new(1L << 0);

    public static readonly ApiFeature2 Password = new(1L << 1);

    public static readonly ApiFeature2 Backup = new(1L << 2);

    public static readonly ApiFeature2 Primary = new(1L << 3);

    public static readonly ApiFeature2 Storage = new(1L << 4);

    public static readonly ApiFeature2 Sections = new(1L << 5);

    public static readonly ApiFeature2 NewInstance = new(1L << 6);

    public static readonly ApiFeature2 Disabled = new(1L << 7);

    public static readonly ApiFeature2 kye = new(1L << 8);

    public static readonly ApiFeature2 kyf = new(1L << 9);

    public static readonly ApiFeature2 kyg = new(1L << 10);

    public static readonly ApiFeature2 kyh = new(1L << 11);

    public static readonly ApiFeature2 kyk = new(1L << 12);

    private ApiFeature2(long value, string? name = null) : base(value, value, name)
    {
    }
}
