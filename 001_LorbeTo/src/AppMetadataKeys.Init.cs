// The app's files also name the keys of its application metadata SettingsKeys and MetadataKeys2: one class under three names.
global using SettingsKeys = AppMetadataKeys;
global using MetadataKeys2 = AppMetadataKeys;

using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>Whether the app has run its start-up checks (EnsureAppInitializedRequest).</summary>
    public static readonly IMetadataContextKey<bool> Initialized = MetadataContextKey.FromKey<bool>(nameof(Initialized));

    /// <summary>Whether the app's initialisation is under way.</summary>
    public static readonly IMetadataContextKey<bool> InitializationState = MetadataContextKey.FromKey<bool>(nameof(InitializationState));

    /// <summary>Whether any wallet existed when the app was last initialised.</summary>
    public static readonly IMetadataContextKey<bool> HasWallets = MetadataContextKey.FromKey<bool>(nameof(HasWallets));

    /// <summary>The app version that last stored the app's data.</summary>
    public static readonly IMetadataContextKey<string> LastVersion = MetadataContextKey.FromKey<string>(nameof(LastVersion));

    /// <summary>Set on a wallet whose socials failed validation.</summary>
    public static readonly IMetadataContextKey<bool> SocialsInvalid = MetadataContextKey.FromKey<bool>(nameof(SocialsInvalid));
}
