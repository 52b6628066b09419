// The bitcoin-family network (NetworkAddressProvider) names the app's public key ErrorRequest
// BlockchainPublicKey: one type under two names.
global using BlockchainPublicKey = ErrorRequest;
