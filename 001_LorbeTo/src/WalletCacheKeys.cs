// The wallet's cached settings are application metadata keys: one type under two names.
global using WalletCacheKeys = AppMetadataKeys;
