/// <summary>
/// How a wallet request is to be answered.
/// </summary>
internal enum ApiMode
{
    /// <summary>Without showing anything to the user.</summary>
    Silent,

    /// <summary>No particular mode: the wallet as it is.</summary>
    Default,

    /// <summary>Every network of the app, not only those the wallet's addresses are on.</summary>
    Full,

    /// <summary>Kept out of the lists the user sees.</summary>
    Hidden,

    /// <summary>Shown in the lists the user sees.</summary>
    List,

    /// <summary>Only watched: the wallet holds no keys.</summary>
    WatchOnly,

    /// <summary>Keys kept on this device (an imported private key).</summary>
    Local,

    /// <summary>Asking whether the wallet's keys can answer a request that needs them (a seed can).</summary>
    CanHandleRequest,

    /// <summary>Answering a request with the wallet's keys (a seed can).</summary>
    HandleRequest,

    /// <summary>
    /// wiu…wiz: modes a wallet with a device signer answers (EthSigningApiHandler); ApiHandlerDecorator
    /// keeps a key for a wallet with wiu and without wiv. No file says more of them.
    /// </summary>
    wiu,

    wiv,

    wix,

    wiy,

    wiz
}
