/*
 * Builds one shared table that maps string keys to user-interface text written in Filipino,
 * covering wallets, transfers, swaps, passwords, collectibles, browser and settings screens.
 * GetLangfil fills the table on its first call while holding a lock object that its caller
 * supplies, and stores the result in the static _instance field. Every later call returns the
 * stored table without taking the lock. Most values are plain text. Those containing {0}, {1} or
 * {2} are composite format templates that a caller fills in, and a few contain \n line breaks for
 * multi-line dialogs. The class also declares a set of component and API-handler interfaces over
 * IDordelixApplication, including one whose ApplicationStringRequest produces a string result.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;

internal sealed partial class EnglishStringProvider :
    IApiHandlerComponent<IDordelixApplication, DecoratorsApi, IDecorable<ApplicationDecoratedItem>>,
    IApiHandlerComponent<IDordelixApplication>,
    IApiProviderComponent<IDordelixApplication>,
    IApiProviderComponent,
    IComponent,
    ISupportRequestComponent<IDordelixApplication>,
    IComponent<IDordelixApplication>,
    ISupportApiHandlerComponent<IDordelixApplication, DecoratorsApi>,
    IApiHandlerComponent<IDordelixApplication, ApplicationListRequest, PooledReadOnlyList<IDecorable<ApplicationDecoratedItem>>>,
    ISupportApiHandlerComponent<IDordelixApplication, ApplicationListRequest>,
    IApiHandlerComponent<IDordelixApplication, ApplicationStringRequest, string>,
    ISupportApiHandlerComponent<IDordelixApplication, ApplicationStringRequest>
{
    /// <summary>
    /// Returns the shared key-to-text table, creating it on first use. The syncRoot argument is the
    /// only lock used here, so the single-build guarantee holds only when every caller passes the
    /// same object. Two callers with different lock objects could each find the table
    /// uninitialised, each build one, and the later assignment to _instance would replace the
    /// earlier. The method is static, so the table belongs to the type rather than to any instance.
    /// </summary>
    private static DictionarySlim<string, string> GetLangfil(object syncRoot)
    {
        // This is the lock-free first check. Once the table has been published, each later call
        // skips the lock and the several hundred inserts below and goes straight to the return.
        // This test alone cannot protect the first build, because two threads can both pass it
        // before either has assigned _instance.
        if (!_instance.IsInitialized)
        {
            // Serialises the first build. For a given syncRoot only one thread at a time can be
            // inside this block. A thread that arrives while another is filling the table waits
            // here instead of starting a second copy in parallel.
            lock (syncRoot)
            {
                // This is the second check, made while holding the lock. A thread that waited at
                // the lock while another thread finished the build now sees IsInitialized as true
                // and falls through to the return, so the fill runs once per shared lock rather
                // than once per racing thread. Without this re-test, each waiting thread would
                // rebuild the whole table and overwrite _instance in turn.
                if (!_instance.IsInitialized)
                {
                    // The table is filled in a local variable, not directly in the shared field,
                    // so no other code can reach it until it is complete. The value 564 is passed
                    // to the constructor as the starting capacity. It sizes the initial storage
                    // for the many inserts that follow, so they need little or no internal growth
                    // during the build.
                    var dictionary = new DictionarySlim<string, string>(564);
                    // GetOrAddValueRef is assigned to, so it returns a reference to the value slot
                    // for the given key, and the string on the right is stored through that
                    // reference. A lookup must use exactly the same key text. For example, the key
                    // "Agree" leads to "Sang-ayon". The order of these inserts does not affect
                    // lookups, because each key addresses its own slot.
                    dictionary.GetOrAddValueRef("Agree") = "Sang-ayon";
                    // The unreachable-API reason appears again inside several longer error texts
                    // further down (history, balances, swap and missing-balance messages). Each
                    // key stores its own full string, so rewording this one leaves the others
                    // unchanged.
                    dictionary.GetOrAddValueRef("ApiError") = "Hindi ma-contact ang API";
                    dictionary.GetOrAddValueRef("ApproveSwap") = "Aprubahan at Pagpalitin";
                    dictionary.GetOrAddValueRef("Asset") = "Asset";
                    dictionary.GetOrAddValueRef("AssetCannotBeClaimed") = "Hindi pwedeng i-claim ang asset.";
                    dictionary.GetOrAddValueRef("AssetFastArrivalWarning") = "Darating ang iyong asset sandali.";
                    // The statement is split over two source lines only because it is long. The
                    // stored value is one string with no line break in it; only literal \n
                    // escapes, used in other entries, produce line breaks.
                    dictionary.GetOrAddValueRef("AuthLoginMessage") =
                        "Kinakailangan ang Authentication. Kailangan mong mag-sign in sa iyong account.";
                    dictionary.GetOrAddValueRef("AuthTitle") = "Authentication";
                    dictionary.GetOrAddValueRef("AutoChangeAddress") = "Auto-Change Address";
                    // The auto-lock labels keep their durations inside the text (1, 15, 30 and 5
                    // minutes, plus "off" and "immediately"). No placeholder is used, so a new
                    // duration needs a new key and text rather than a different argument.
                    dictionary.GetOrAddValueRef("AutoLock1Minute") = "Sa loob ng 1 minuto";
                    dictionary.GetOrAddValueRef("AutoLock15Minutes") = "Sa loob ng 15 minuto";
                    dictionary.GetOrAddValueRef("AutoLock30Minutes") = "Sa loob ng 30 minuto";
                    dictionary.GetOrAddValueRef("AutoLock5Minutes") = "Sa loob ng 5 minuto";
                    dictionary.GetOrAddValueRef("AutoLockDisabled") = "Naka-off";
                    dictionary.GetOrAddValueRef("AutoLockImmediately") = "Kaagad";
                    dictionary.GetOrAddValueRef("BatchOperationNotSupported") =
                        "Hindi sinusuportahan ang batch operation.";
                    // BiometricAuthDescription, BiometricGetPasswordDescription and
                    // BiometricSetPasswordDescription hold identical text under three distinct
                    // keys. Editing one of them does not change the other two, because each key
                    // has its own stored string.
                    dictionary.GetOrAddValueRef("BiometricAuthDescription") =
                        "Gamitin ang iyong fingerprint para i-verify ang iyong identity.";
                    dictionary.GetOrAddValueRef("BiometricAuthTitle") = "I-verify ang Iyong Identity";
                    dictionary.GetOrAddValueRef("BiometricGetPasswordDescription") =
                        "Gamitin ang iyong fingerprint para i-verify ang iyong identity.";
                    dictionary.GetOrAddValueRef("BiometricSetPasswordDescription") =
                        "Gamitin ang iyong fingerprint para i-verify ang iyong identity.";
                    // The biometric title entries pair with the description entries above. The
                    // authentication prompt and the set-password prompt have separate titles even
                    // though their descriptions currently read the same.
                    dictionary.GetOrAddValueRef("BiometricSetPasswordTitle") = "I-secure gamit ang Biometric";
                    dictionary.GetOrAddValueRef("BoughtAssetSuccessfully") =
                        "Ipapadala ang iyong asset sa ilang sandali.";
                    dictionary.GetOrAddValueRef("Broadcast") = "I-broadcast";
                    dictionary.GetOrAddValueRef("ByName") = "Pangalan";
                    dictionary.GetOrAddValueRef("Categories") = "Mga Kategorya";
                    // This is the first template in the table: {0} receives the chain name. Worked
                    // example: formatting it with "abc" gives "Ang chain na 'abc' ay hindi
                    // suportado". In this table, keys ending in Format1 carry one placeholder and
                    // those ending in Format2 carry two. That suffix is only part of the key text,
                    // though, and nothing in this method checks it against the placeholders
                    // actually present.
                    dictionary.GetOrAddValueRef("ChainNotSupportedFormat1") = "Ang chain na '{0}' ay hindi suportado";
                    dictionary.GetOrAddValueRef("ClearCache") = "I-clear ang Cache";
                    dictionary.GetOrAddValueRef("Close") = "Isara";
                    dictionary.GetOrAddValueRef("ConnectionError") = "Hindi makakonekta sa Internet";
                    dictionary.GetOrAddValueRef("CopiedClipboard") = "Kinopya sa clipboard.";
                    dictionary.GetOrAddValueRef("Create") = "Lumikha";
                    dictionary.GetOrAddValueRef("DarkTheme") = "Dark";
                    dictionary.GetOrAddValueRef("DataNotValid") = "Hindi balido ang data";
                    dictionary.GetOrAddValueRef("DeepLinkRequestSigned") =
                        "Tagumpay! Mangyaring bumalik sa application kung saan mo sinimulan ang request upang magpatuloy.";
                    // The key names deleting an app, but the text asks about removing a project.
                    // Keys and their texts are matched only by this table, so the wording a screen
                    // shows is whatever is stored here, whatever the key says.
                    dictionary.GetOrAddValueRef("DeleteApp") = "Nais mo bang alisin ang proyektong ito?";
                    dictionary.GetOrAddValueRef("DepositFee") = "Deposit Fee";
                    dictionary.GetOrAddValueRef("Dropped") = "Dropped";
                    // This one-placeholder template puts {0} mid-sentence, where the name of the
                    // existing wallet is inserted, and follows it with a second sentence about
                    // re-importing. A caller formatting it with "Main" would get the first
                    // sentence ending in "pangalang Main."
                    dictionary.GetOrAddValueRef("DuplicateMnemonicImportFormat1") =
                        "Mayroon ka nang wallet na nagmula sa seed na ito na may pangalang {0}. Ang muling pag-import ng seed na ito ay lilikha ng kaparehong na wallet.";
                    dictionary.GetOrAddValueRef("Environment") = "Environment";
                    // The event and method entries follow the same shape as the chain template
                    // above. A single quoted {0} receives the unsupported name, so the quotes
                    // appear in the output around whatever argument is supplied.
                    dictionary.GetOrAddValueRef("EventNotSupportedFormat1") = "Ang event '{0}' ay hindi suportado";
                    // This template contains literal \n escapes. Formatted with a reason string R,
                    // it produces the intro ending in a colon, then R on its own line, then an
                    // empty line, then the closing question. If R itself contains braces they are
                    // shown unchanged, because composite formatting parses only the template and
                    // not the arguments.
                    dictionary.GetOrAddValueRef("GasLimitFailMessageFormat1") =
                        "Ang sumusunod na transaksyon ay baka hindi matuloy dahil sa sumusunod na dahilan:\n{0}\n\nSigurado ka bang nais mong magpatuloy?";
                    dictionary.GetOrAddValueRef("GeneratingMnemonic") = "Ginagawa ang Recovery Phrase";
                    dictionary.GetOrAddValueRef("IConsent") = "Pumapayag ako";
                    dictionary.GetOrAddValueRef("ImportantInformation") = "Mahalagang Impormasyon";
                    dictionary.GetOrAddValueRef("IncludeAdditionalDataLog") =
                        "Isama ang Karagdagang Data (Kailangan ang Password)";
                    // The challenge and connection texts are separate entries: a short title
                    // (InsecureConnection) and a longer body (InsecureConnectionText). A dialog
                    // that shows both looks them up under two keys.
                    dictionary.GetOrAddValueRef("InsecureChallenge") = "Ang platform ay nagpakita ng hindi secure na challenge";
                    dictionary.GetOrAddValueRef("InsecureConnection") = "Insecure na Koneksyon";
                    dictionary.GetOrAddValueRef("InsecureConnectionText") =
                        "Hindi magawang makipag-ugnayan sa Platform na ito dahil sa Insecure na Koneksyon.";
                    dictionary.GetOrAddValueRef("LightTheme") = "Light";
                    dictionary.GetOrAddValueRef("LoadingAddress") = "Kinukuha ang Address";
                    dictionary.GetOrAddValueRef("LoadingAddresses") = "Kinukuha ang mga Address";
                    // Worked example: formatting this with 20 gives "Ang maximum na haba ay 20".
                    // The number is placed as the caller formats it, so any digit grouping or
                    // culture formatting comes from the argument and not from this table.
                    dictionary.GetOrAddValueRef("MaxLengthFormat1") = "Ang maximum na haba ay {0}";
                    // This template puts {0}, the maximum count, first in the sentence. Formatting
                    // with 5 gives "Maximum na 5 mga assets ay maaaring mapili."
                    dictionary.GetOrAddValueRef("MaximumAssetCanBeSelectedFormat1") = "Maximum na {0} mga assets ay maaaring mapili.";
                    dictionary.GetOrAddValueRef("Memo") = "Memo";
                    dictionary.GetOrAddValueRef("MethodNotSupportedFormat1") = "Ang method '{0}' ay hindi suportado";
                    dictionary.GetOrAddValueRef("MultipleAddresses") = "Iba-ibang mga Address";
                    dictionary.GetOrAddValueRef("No") = "No";
                    dictionary.GetOrAddValueRef("NoWalletMessage") = "Wala kang na-add na mga wallet.";
                    dictionary.GetOrAddValueRef("NotEnoughBalanceToPayFee") = "Hindi sapat ang balanse upang magbayad ng fee";
                    // This one-placeholder template places {0} after a \n, so the inserted link
                    // starts on its own line below the notice text.
                    dictionary.GetOrAddValueRef("OpenBrowserFormat1") =
                        "Ang website na ito ay hindi pagmamay-ari o pinapatakbo ng Selnerex. Buksan ang Browser sa Web Link na ito:\n{0}";
                    // Loading, waiting and expiry messages such as these are plain text with no
                    // placeholders. PleaseWaitLoading and PleaseWait further down store the same
                    // text under two keys.
                    dictionary.GetOrAddValueRef("PlatformTokenExpired") = "Nag-expire na ang platform token, paki-update ito.";
                    dictionary.GetOrAddValueRef("PleaseWaitLoading") = "Mangyaring Maghintay...";
                    // The single {0} is the minimum amount that must remain in the wallet. It
                    // appears once, in the first sentence, and the rest of the message is fixed
                    // text.
                    dictionary.GetOrAddValueRef("PolkadotExistentialDepositCollectibleFormat1") =
                        "Upang panatilihing buhay ang iyong account, dapat mayroon kang hindi bababa sa {0} sa iyong wallet. Kung wala ang Existential Deposit, ang iyong account ay mabubura mula sa blockchain. Kailangan ng deposito para mapanatiling aktibo ang iyong address.";
                    // This Format2 template uses {1} twice. Composite formatting substitutes the
                    // same second argument at both places. For example, with arguments ("Net", "1
                    // X"), "Net" names the network in the first sentence and "1 X" appears both as
                    // the required minimum and in the later warning. Single and double \n breaks
                    // separate the explanation, the warning and the closing question.
                    dictionary.GetOrAddValueRef("PolkadotExistentialDepositSendingFormat2") =
                        "Kinakailangan ng {0} network na magkaroon ng kahit {1} kapag nagpapadala sa isang bagong wallet. Tinatawag itong Existential Deposit.\nKung nagpapadala ka ng isang mas maliit na halaga na mas mababa sa {1}, hindi maaaktibo ang address at maaaring hindi dumating ang iyong mga pondo.\n\nSigurado ka bang nais mong magpatuloy?";
                    // This key has no numeric suffix, yet it uses three placeholders: {0} is the
                    // quantity being sent, {1} is the quoted token name (used twice), and {2} is
                    // the minimum balance. Passed to string.Format with fewer than three
                    // arguments, the template would throw a FormatException.
                    dictionary.GetOrAddValueRef("PolkadotReceiverMinimumBalanceCollectibleFormat") =
                        "Magpapadala ka na ng {0} ng '{1}' token(s). Ang pinakamababang balanse ng '{1}' token(s) ay {2}. Kung ang receiver ay wala pang minimum na balanse ng token, mabibigo ang paglipat.";
                    dictionary.GetOrAddValueRef("Processing") = "Pinoproseso";
                    dictionary.GetOrAddValueRef("ReportBug") = "Mag-ulat ng Bug";
                    dictionary.GetOrAddValueRef("SalePricePerAsset") = "Presyo Bawat Asset";
                    dictionary.GetOrAddValueRef("ScrollDownTryAgain") = "Mag-scroll pababa upang subukang muli";
                    dictionary.GetOrAddValueRef("SelectEnvironment") = "Piliin ang Environment";
                    dictionary.GetOrAddValueRef("SendSnapshot") = "Magsumite ng Log Snapshot";
                    dictionary.GetOrAddValueRef("ShareApp") = "I-share ang app";
                    // The share text ends with {0} right after an arrow character. Whatever the
                    // caller supplies is appended at the very end. The value also contains
                    // non-ASCII characters (a dash and an arrow) that are stored as-is.
                    dictionary.GetOrAddValueRef("ShareAppInfo") =
                        "Gusto ko ang LorbeTo — mas may seguridad at multi-chain na functionality para sa aking crypto at NFTs. Tara samahan mo ako → {0}";
                    // This template keeps English wording around {0}. Several values in the table
                    // are English or mixed Filipino and English, and nothing in this method
                    // separates them from the translated ones.
                    dictionary.GetOrAddValueRef("ShowXpubFormat1") = "Show {0}";
                    // SnapshotInfo is the plain notice shown before a log snapshot is sent. The
                    // next entry is the follow-up template for after submission.
                    dictionary.GetOrAddValueRef("SnapshotInfo") =
                        "Isusumite mo na ang snapshot ng iyong mga log ng wallet sa Selnerex support team. Makakatanggap ka ng isang natatanging reference code na dapat mong ibigay sa support team upang ma-access nila ang mga log na ito. Ang natatanging reference code na ito ay hindi dapat ibahagi sa ibang tao.";
                    // This is a Format2 template: {0} receives the reference code returned for the
                    // snapshot, and {1} the support contact. A blank line (\n\n) separates the
                    // two, so the contact starts a new paragraph.
                    dictionary.GetOrAddValueRef("SnapshotInfoFormat2") =
                        "Ang log snapshot ay naisumite, ang iyong natatanging reference code ay: {0}\n\nIbigay ang natatanging reference code na ito sa support sa: {1}";
                    dictionary.GetOrAddValueRef("SystemTheme") = "Sistema";
                    dictionary.GetOrAddValueRef("Theme") = "Tema";
                    dictionary.GetOrAddValueRef("Tip") = "Tip";
                    dictionary.GetOrAddValueRef("TokenDecimalsFormat1") = "Token Decimals: {0}";
                    dictionary.GetOrAddValueRef("UnexpectedError") = "May naganap na hindi inaasahang error";
                    dictionary.GetOrAddValueRef("UnrecognizedPlatform") = "Hindi Kinikilalang Platform";
                    // This template frames its one {0} with \n\n on both sides, so the platform
                    // identifier stands on its own between blank lines, ahead of the consent
                    // paragraph and the final question.
                    dictionary.GetOrAddValueRef("UnrecognizedPlatformText") =
                        "Ikaw ay makikipag-ugnayan sa Platform\n\n{0}\n\nsa unang pagkakataon.\nUpang makapagpatuloy, dapat mong ibigay ang iyong pahintulot sa Personally Identifiable Information (PII) na isinumite sa Platform na ito. Maaaring kabilang sa impormasyong ito, ngunit hindi limitado sa, iyong IP address; data ng geolocation; operating system; bersyon ng wallet at (mga) address ng wallet.\n\nGusto mo bang magpatuloy?";
                    // This entry and the next sit between the first alphabetical run of keys and
                    // the second. AssetsCnt carries {0} even though its key has no Format suffix.
                    // Formatting it with 3 gives "Mga Asset 3".
                    dictionary.GetOrAddValueRef("AssetsCnt") = "Mga Asset {0}";
                    // The one placeholder receives the keystore's error code. For example, 7 gives
                    // a message ending "error code 7." The remaining wording is fixed.
                    dictionary.GetOrAddValueRef("SamsungErrorFormat1") =
                        "May naganap na fatal error sa Samsung Blockchain Keystore, error code {0}.";
                    // A second run of keys starts here and stays largely alphabetical, ignoring
                    // letter case, through to the end of the method. Some keys here repeat
                    // concepts from the first run under different names.
                    dictionary.GetOrAddValueRef("Activity") = "Activity";
                    dictionary.GetOrAddValueRef("AddAddresses") = "Magdagdag ng mga Address";
                    dictionary.GetOrAddValueRef("AddBlockchain") = "Magdagdag ng Blockchain";
                    dictionary.GetOrAddValueRef("AddChain") = "Add Chain";
                    dictionary.GetOrAddValueRef("AddContact") = "Magdagdag ng Contact";
                    // This is another template whose key gives no sign of a placeholder. Any value
                    // containing {0}, such as AddCustomTokenCopy, AddressCopied, AllowTo and
                    // BuyAssetText, needs an argument if it is formatted, and shows a literal
                    // "{0}" if it is displayed unformatted.
                    dictionary.GetOrAddValueRef("AddCustomTokenCopy") = "Magdagdag agad ng anumang {0} token sa iyong wallet.";
                    dictionary.GetOrAddValueRef("AddingWallet") = "Pagdaragdag ng Wallet";
                    dictionary.GetOrAddValueRef("AddItems") = "Magdagdag ng Items";
                    dictionary.GetOrAddValueRef("AddItemsToSend") = "Magdagdag ng Items na Ipapadala";
                    dictionary.GetOrAddValueRef("AddMoreAddress") = "Magdagdag ng Address";
                    dictionary.GetOrAddValueRef("AddMoreItems") = "Magdagdag ng items";
                    dictionary.GetOrAddValueRef("AddNewContact") = "Bagong Contact";
                    dictionary.GetOrAddValueRef("AddPassword") = "Magdagdag ng Password";
                    dictionary.GetOrAddValueRef("Address") = "Address";
                    // Formatting with an address string A gives "Nakopya ang address A". The
                    // address is inserted exactly as passed, with no shortening done here.
                    dictionary.GetOrAddValueRef("AddressCopied") = "Nakopya ang address {0}";
                    dictionary.GetOrAddValueRef("Addresses") = "Mga Address";
                    dictionary.GetOrAddValueRef("AddressExists") = "Mayroon nang address na ito";
                    dictionary.GetOrAddValueRef("AddressSettings") = "Mga Setting ng Address";
                    dictionary.GetOrAddValueRef("AddToContacts") = "Idagdag sa Mga Contact";
                    dictionary.GetOrAddValueRef("AddToContactsContinue") = "Idagdag ang Contact at Magpatuloy";
                    dictionary.GetOrAddValueRef("AddToContactsOpt") = "Idagdag sa Mga Contact (opsyonal)";
                    dictionary.GetOrAddValueRef("AddToken") = "Magdagdag ng Token";
                    dictionary.GetOrAddValueRef("AddWallet") = "Magdagdag ng Wallet";
                    dictionary.GetOrAddValueRef("AddWalletCopy") = "Gumawa ng bagong wallet o mag-import ng isa sa iyong mga wallet.";
                    dictionary.GetOrAddValueRef("AddWatchWallet") = "Magdagdag ng Watch Wallet";
                    dictionary.GetOrAddValueRef("Advanced") = "Advanced";
                    dictionary.GetOrAddValueRef("AdvancedDetails") = "Mga Advanced na Detalye";
                    dictionary.GetOrAddValueRef("AdvancedOptions") = "Mga Advanced na Opsyon";
                    dictionary.GetOrAddValueRef("AllItems") = "Lahat ng Items";
                    dictionary.GetOrAddValueRef("AllNFTs") = "Lahat ng iyong NFT";
                    dictionary.GetOrAddValueRef("AllNFTsCopy") =
                        "Magpadala, mag-imbak at ayusin lahat ng iyong natatanging mga collectible at NFT nang madali.";
                    dictionary.GetOrAddValueRef("AllowanceNotice") = "Aktibahin and ENJ para sa pagpapalit";
                    dictionary.GetOrAddValueRef("AllowTo") = "Payagan si {0} na";
                    dictionary.GetOrAddValueRef("Alphabetical") = "Alphabetical";
                    dictionary.GetOrAddValueRef("Amount") = "Dami";
                    dictionary.GetOrAddValueRef("Animation") = "Animasyon";
                    dictionary.GetOrAddValueRef("AppId") = "App Id";
                    dictionary.GetOrAddValueRef("ApprovalCost") = "Gastos sa Pag-apruba";
                    dictionary.GetOrAddValueRef("Approve") = "Aprubahan";
                    dictionary.GetOrAddValueRef("Approved") = "Naaprubahan";
                    dictionary.GetOrAddValueRef("ApproveSpendInfo") = "Maaari lang gastusin ng Selnerex Smart Contract ang ENJ kapag gumawa ng asset.";
                    dictionary.GetOrAddValueRef("AppVersion") = "Bersyon ng App";
                    dictionary.GetOrAddValueRef("AskingForApproval") = "Humihingi ng pag-apruba";
                    dictionary.GetOrAddValueRef("AssetMelt") = "Mga Asset Melt";
                    dictionary.GetOrAddValueRef("Assets") = "Mga Asset";
                    dictionary.GetOrAddValueRef("AssetSentShortly") = "Ipapadala ang iyong mga assets sa ilang sandali";
                    dictionary.GetOrAddValueRef("AutoAddCoins") = "Auto-Add ang Coins";
                    dictionary.GetOrAddValueRef("AutoAddTokens") = "Auto-Add ng mga Token sa Pagtanggap";
                    dictionary.GetOrAddValueRef("AutoLock") = "Auto-Lock";
                    dictionary.GetOrAddValueRef("Backup") = "Backup";
                    dictionary.GetOrAddValueRef("BackupWallet") = "I-back Up ang iyong Wallet";
                    dictionary.GetOrAddValueRef("BackupWalletCopy") = "I-secure ang iyong wallet sa pamamagitan ng pag tago ng recovery 12 words sa isang ligtas na lugar.";
                    // Balance stores a trailing colon inside its value, as do NetworkBrowse and
                    // WalletBrowse. A caller that adds its own separator after these texts would
                    // show two.
                    dictionary.GetOrAddValueRef("Balance") = "Balanse:";
                    dictionary.GetOrAddValueRef("Beam") = "Beam";
                    dictionary.GetOrAddValueRef("BestRate") = "Best Rate";
                    dictionary.GetOrAddValueRef("Biometrics") = "Biometrics";
                    dictionary.GetOrAddValueRef("BiometricsAdded") = "Naidagdag ang biometrics login";
                    dictionary.GetOrAddValueRef("Blockchain") = "Blockchain";
                    dictionary.GetOrAddValueRef("Bookmarks") = "Mga bookmark";
                    dictionary.GetOrAddValueRef("Broadcasting") = "Broadcasting";
                    dictionary.GetOrAddValueRef("Buy") = "Bumili";
                    dictionary.GetOrAddValueRef("BuyAssetText") = "Bilhin ang {0}";
                    // Cancel and CanceledByUser are separate keys: one is a button label, the
                    // other a status text. A lookup for one never returns the other.
                    dictionary.GetOrAddValueRef("Cancel") = "Kanselahin";
                    dictionary.GetOrAddValueRef("CanceledByUser") = "Kinansela ng mga user";
                    dictionary.GetOrAddValueRef("ChainType") = "Chain";
                    dictionary.GetOrAddValueRef("ChangePassword") = "Palitan ang password";
                    dictionary.GetOrAddValueRef("CirculatingSupply") = "Umiikot na Supply";
                    dictionary.GetOrAddValueRef("Claim") = "Claim";
                    dictionary.GetOrAddValueRef("ClaimENJWarning") = "Para sa huling hakbang, kailangan mong i-claim ang iyong ENJ para mailipat ito sa Ethereum network.";
                    // This template puts {0} after a fixed English verb. For example, formatting
                    // with "ENJ" gives "Claim ENJ".
                    dictionary.GetOrAddValueRef("ClaimFormat1") = "Claim {0}";
                    dictionary.GetOrAddValueRef("ClaimReward") = "I-claim and Iyong Reward";
                    dictionary.GetOrAddValueRef("Collectibles") = "Mga Collectible";
                    dictionary.GetOrAddValueRef("Collections") = "Mga Koleksyon";
                    dictionary.GetOrAddValueRef("Confirm") = "Kumpirmahin";
                    // {0} comes first and is the confirmation count. Formatting with 12 gives "12
                    // Mga kumpirmasyon".
                    dictionary.GetOrAddValueRef("ConfirmationsFormat1") = "{0} Mga kumpirmasyon";
                    dictionary.GetOrAddValueRef("ConfirmNewPassword") = "Kumpirmahin ang bagong password";
                    dictionary.GetOrAddValueRef("ConfirmPassword") = "Kumpirmahin ang Password";
                    dictionary.GetOrAddValueRef("ConfirmPayment") = "Kumpirmahin ang Bayad";
                    dictionary.GetOrAddValueRef("ContactAddressENS") = "Isulat / I-paste ang Address";
                    dictionary.GetOrAddValueRef("ContactName") = "Pangalan ng Contact";
                    dictionary.GetOrAddValueRef("ContactNameExample") = "i.e. My Best Friend";
                    dictionary.GetOrAddValueRef("Contacts") = "Mga Contact";
                    dictionary.GetOrAddValueRef("ContactsDescription") = "Mag-add at Mag-edit ng mga contact";
                    dictionary.GetOrAddValueRef("Continue") = "Magpatuloy";
                    dictionary.GetOrAddValueRef("ContractAddress") = "Contract Address";
                    dictionary.GetOrAddValueRef("ContractExe") = "Pagpapatupad ng Kontrata";
                    dictionary.GetOrAddValueRef("Copy") = "Kopyahin";
                    dictionary.GetOrAddValueRef("Cost") = "Gastos";
                    dictionary.GetOrAddValueRef("Country") = "Bansa";
                    dictionary.GetOrAddValueRef("CreateWallet") = "Lumikha ng Wallet";
                    dictionary.GetOrAddValueRef("CreatingWallet") = "Lumilikha ng Wallet";
                    dictionary.GetOrAddValueRef("CreatingWalletProgress") = "Saglit! Ginagawa ang iyong wallet!";
                    dictionary.GetOrAddValueRef("Currency") = "Salapi";
                    dictionary.GetOrAddValueRef("CurrentPassword") = "Kasalukuyang Password";
                    dictionary.GetOrAddValueRef("CustomFee") = "Custom na Bayarin";
                    // This entry holds a fixed literal amount with no placeholder. The figures,
                    // the comma and the dollar sign are part of the stored string, so current
                    // prices and the culture settings at formatting time have no effect on it.
                    dictionary.GetOrAddValueRef("CustomFeePrice") = "60 eth ($1,920.00)";
                    dictionary.GetOrAddValueRef("CustomMaxSlippage") = "Custom na Max Slippage";
                    dictionary.GetOrAddValueRef("DAppBrowser") = "DApp Browser";
                    dictionary.GetOrAddValueRef("DAppsBrowser") = "Browser";
                    dictionary.GetOrAddValueRef("DarkMode") = "Dev Mode";
                    dictionary.GetOrAddValueRef("Data") = "Data";
                    dictionary.GetOrAddValueRef("DeFi") = "DeFi";
                    dictionary.GetOrAddValueRef("DeFi100") = "100% DeFi";
                    dictionary.GetOrAddValueRef("Defi100Copy") = "Magpalit kaagad ng anumang token o coin. I-access ang lahat ng benepisyo ng DeFi sa 1 click.";
                    dictionary.GetOrAddValueRef("Delete") = "Tanggalin";
                    dictionary.GetOrAddValueRef("DeleteAddress") = "Tanggalin ang Address";
                    dictionary.GetOrAddValueRef("DeleteWallet") = "Tanggalin ang Wallet";
                    dictionary.GetOrAddValueRef("DerivationPath") = "Derivation Path";
                    dictionary.GetOrAddValueRef("Description") = "Deskripsyon";
                    // Keys are distinguished by their exact text. "detail" and "Details" are two
                    // separate entries with different values, and the same holds for other
                    // lower-case keys in the table such as "helpfeedback", "refreshInfoText",
                    // "revealText", "selectWallet" and "unlockedCode".
                    dictionary.GetOrAddValueRef("detail") = "Detalye";
                    dictionary.GetOrAddValueRef("Details") = "Mga Detalye";
                    dictionary.GetOrAddValueRef("DeviceNotifications") = "Mga Abiso sa Device";
                    dictionary.GetOrAddValueRef("DevMode") = "Dev Mode";
                    dictionary.GetOrAddValueRef("Disconnect") = "Idiskonekta";
                    dictionary.GetOrAddValueRef("DoNotLock") = "Huwag I-lock";
                    dictionary.GetOrAddValueRef("EditAddress") = "I-edit ang mga Address";
                    dictionary.GetOrAddValueRef("EditContact") = "I-edit ang Contact";
                    dictionary.GetOrAddValueRef("EditTokens") = "I-edit ang mga Token";
                    dictionary.GetOrAddValueRef("EncryptionPassword") = "Encryption Password";
                    dictionary.GetOrAddValueRef("SelnerexDAppsBrowser") = "Selnerex DApps Browser";
                    dictionary.GetOrAddValueRef("ENSScanInfo") = "Ang pag-scan ng ENS domain at pagkuha ng mga konektadong address ay maaaring tumagal nang hanggang 1 minuto.";
                    dictionary.GetOrAddValueRef("EnterCode") = "Ilagay ang code";
                    dictionary.GetOrAddValueRef("EnterPassword") = "Ilagay ang password";
                    dictionary.GetOrAddValueRef("EnterSlippage") = "Ilagay ang Slippage";
                    // This long error message appears with a group of loading errors that differ
                    // only in what could not be loaded (history, address and balances, balance and
                    // activity, database, swap). Each is stored whole.
                    dictionary.GetOrAddValueRef("ErrorActivityLoading") =
                        "Hindi ma-load ang history ng wallet dahil hindi ma-contact ang API.";
                    dictionary.GetOrAddValueRef("ErrorAPILoading") = "Hindi ma-load ang address at mga balanse ng wallet dahil hindi ma-contact ang API.";
                    dictionary.GetOrAddValueRef("ErrorBalanceLoading") = "Hindi ma-load ang balanse at aktibidad ng wallet dahil hindi ma-contact ang API.";
                    dictionary.GetOrAddValueRef("ErrorDatabaseLoading") = "Hindi namin ma-contact ang database.";
                    dictionary.GetOrAddValueRef("ErrorSwapLoading") = "Hindi ma-load ang swap dahil hindi ma-contact ang API.";
                    dictionary.GetOrAddValueRef("EstimatedTotal") = "Tinantyang Kabuuan";
                    dictionary.GetOrAddValueRef("Ethereum") = "Ethereum";
                    dictionary.GetOrAddValueRef("EthereumBitcoinCopy") = "Ang pinakamahusay at pinakasecure na multi blockchain wallet na maaaring hilingin.";
                    dictionary.GetOrAddValueRef("EthereumBitcoinMore") = "Ethereum, Bitcoin atbp";
                    dictionary.GetOrAddValueRef("EthereumContacts") = "Ethereum Contacts";
                    dictionary.GetOrAddValueRef("ExampleAddress") = "i.e. 0xf629...3b9c";
                    dictionary.GetOrAddValueRef("Exchange") = "Palitan";
                    dictionary.GetOrAddValueRef("Exchanges") = "Mga Palitan";
                    dictionary.GetOrAddValueRef("Fast") = "Mabilis";
                    dictionary.GetOrAddValueRef("FeaturedDApps") = "Mga Tampok na DApp";
                    dictionary.GetOrAddValueRef("Finance") = "Finance";
                    dictionary.GetOrAddValueRef("FindingBalances") = "Hinahanap ang mga Balanse...";
                    dictionary.GetOrAddValueRef("FindingBestDeal") = "Hinahanap ang pinakamagandang deal";
                    dictionary.GetOrAddValueRef("FindingCoins") = "Hinahanap ang Coins...";
                    dictionary.GetOrAddValueRef("FindingTrades") = "Hinahanap ang mga Trade...";
                    dictionary.GetOrAddValueRef("Floor") = "Floor";
                    dictionary.GetOrAddValueRef("FloorCap") = "FLOOR";
                    dictionary.GetOrAddValueRef("FloorPrice") = "Floor Price";
                    // The floor-price sort labels keep their direction inside the text (high to
                    // low and low to high), so each sort order has its own key rather than a
                    // formatted direction.
                    dictionary.GetOrAddValueRef("FloorPriceHL") = "Floor Price: High to Low";
                    dictionary.GetOrAddValueRef("FloorPriceLH") = "Floor Price: Low to High";
                    dictionary.GetOrAddValueRef("FloorUSD") = "Floor USD";
                    dictionary.GetOrAddValueRef("From") = "From";
                    dictionary.GetOrAddValueRef("Games") = "Mga laro";
                    dictionary.GetOrAddValueRef("GamingWallet") = "Gaming Wallet";
                    dictionary.GetOrAddValueRef("GasLimit") = "Hangganan ng Gas";
                    dictionary.GetOrAddValueRef("GasPrice") = "Presyo ng Gas";
                    dictionary.GetOrAddValueRef("GenerateBackup") = "Lumikha ng Backup";
                    dictionary.GetOrAddValueRef("Hash") = "Hash";
                    dictionary.GetOrAddValueRef("HelloLorbeTo") = "LorbeTo";
                    dictionary.GetOrAddValueRef("HelloLorbeToCopy") = "Secure, puno ng feature, at kombenyenteng cryptocurrency at NFT wallet.";
                    dictionary.GetOrAddValueRef("helpfeedback") = "Tulong at Feedback";
                    dictionary.GetOrAddValueRef("History") = "History";
                    dictionary.GetOrAddValueRef("HistoryFilter") = "Filter";
                    dictionary.GetOrAddValueRef("Home") = "Home";
                    // This long connection-error text is one plain string without placeholders or
                    // line breaks. The two-line statement layout is only source formatting.
                    dictionary.GetOrAddValueRef("ImportConnectionError") =
                        "Error sa Koneksyon. Ang mga balanse ay kasalukuyang hindi maipakita. Maaari pa ring Mag-import ng Wallet gamit ang mga napiling address at makita ang iyong mga balanse kapag naibalik na ang koneksyon.";
                    dictionary.GetOrAddValueRef("ImportingWallet") = "Ini-import ang Wallet";
                    dictionary.GetOrAddValueRef("ImportingWalletProgress") =
                        "Hinahalughog ang Blockhain at hinahanap ang iyong mga balanse.";
                    dictionary.GetOrAddValueRef("ImportKeystore") = "Import Keystore / bip38";
                    dictionary.GetOrAddValueRef("ImportPKInfo") =
                        "Ang isang private key ay maaaring kabilang sa iba-ibang blockchain. Piliin ang blockchain kung saan mo ginamit ang address ng private key na ito.";
                    dictionary.GetOrAddValueRef("ImportWallet") = "Import Wallet";
                    dictionary.GetOrAddValueRef("ImportWalletInfo") = "I-type ang iyong private key o recovery phrase ng eksakto bawat salita na sinusundan ng mga puwang para mag-import ng anumang blockchain wallet.";
                    dictionary.GetOrAddValueRef("IncludeAddress") = "Magdagdag ng Address";
                    dictionary.GetOrAddValueRef("IncludeAddresses") = "Magdagdag ng mga Address";
                    // InMinutes fixes the duration at 30 inside the text, in the same way as the
                    // AutoLock30Minutes entry earlier. No argument changes the number shown.
                    dictionary.GetOrAddValueRef("InMinutes") = "Sa loob ng 30 Minuto";
                    dictionary.GetOrAddValueRef("InsufficientAmount") = "Hindi sapat na halaga";
                    dictionary.GetOrAddValueRef("InsufficientBalance") = "Hindi sapat na balanse";
                    dictionary.GetOrAddValueRef("InviteFriend") = "Mag-imbita ng Kaibigan";
                    dictionary.GetOrAddValueRef("Item") = "Item";
                    dictionary.GetOrAddValueRef("ItemActivity") = "Aktibidad ng Item";
                    dictionary.GetOrAddValueRef("ItemDetails") = "Mga Detalye ng Item";
                    dictionary.GetOrAddValueRef("Items") = "Mga item";
                    dictionary.GetOrAddValueRef("Jumpnet") = "JumpNet";
                    dictionary.GetOrAddValueRef("Keystore") = "Keystore / Bip38";
                    dictionary.GetOrAddValueRef("Language") = "Wika";
                    dictionary.GetOrAddValueRef("LastMonth") = "Last month";
                    dictionary.GetOrAddValueRef("Latest") = "Pinakabago";
                    dictionary.GetOrAddValueRef("LinkedApps") = "Naka-link na Apps";
                    // LinkedProject and LinkedProjects currently store the same text, so the
                    // singular and plural keys display identically.
                    dictionary.GetOrAddValueRef("LinkedProject") = "Linked na Proyekto";
                    dictionary.GetOrAddValueRef("LinkedProjects") = "Linked na Proyekto";
                    dictionary.GetOrAddValueRef("LinkProject") = "I-link ang Proyekto";
                    dictionary.GetOrAddValueRef("LinkSuccess") = "{0} ay na-link";
                    dictionary.GetOrAddValueRef("LinkSuccessful") = "Matagumpay na na-link ang Proyekto!";
                    dictionary.GetOrAddValueRef("List") = "Lista";
                    dictionary.GetOrAddValueRef("ListAsset") = "Ilista ang Asset na Ibinebenta";
                    dictionary.GetOrAddValueRef("ListedSuccessCopy") = "Ang iyong asset ay ililista sa ilang sandali.";
                    dictionary.GetOrAddValueRef("ListSale") = "Binebenta";
                    dictionary.GetOrAddValueRef("Loading") = "Loading";
                    dictionary.GetOrAddValueRef("LoadingAddressBalance") = "Naglo-load ng Address at Balanse";
                    dictionary.GetOrAddValueRef("LoadingBalanceActivity") = "Naglo-load ng Balanse at Aktibidad";
                    dictionary.GetOrAddValueRef("LoadingHistory") = "Nilo-load ang iyong History";
                    dictionary.GetOrAddValueRef("LoadingWallets") = "Nilo-load ang iyong mga Address";
                    dictionary.GetOrAddValueRef("LookingMoreRates") = "Naghahanap ng iba pang mga rate...";
                    dictionary.GetOrAddValueRef("MainWallet") = "Pangunahing Wallet";
                    dictionary.GetOrAddValueRef("ManageWallets") = "Manage Wallets";
                    dictionary.GetOrAddValueRef("MarketCap") = "Market Cap";
                    dictionary.GetOrAddValueRef("Marketplace") = "Marketplace";
                    dictionary.GetOrAddValueRef("Marketplaces") = "Marketplaces";
                    dictionary.GetOrAddValueRef("MatchingItems") = "Mga Katugmang Item";
                    dictionary.GetOrAddValueRef("MaxFee") = "Max Fee (GWEI)";
                    dictionary.GetOrAddValueRef("MaxSlippage") = "Max Slippage";
                    dictionary.GetOrAddValueRef("Melt") = "Melt";
                    dictionary.GetOrAddValueRef("Melted") = "Melted";
                    dictionary.GetOrAddValueRef("MeltFee") = "Fee sa Pag-melt";
                    dictionary.GetOrAddValueRef("MeltNFT") = "I-melt ang NFT";
                    dictionary.GetOrAddValueRef("MeltSuccessCopy") = "I-melt ang iyong asset sa ilang sandali.";
                    dictionary.GetOrAddValueRef("MeltTotal") = "Kabuuang Halaga na Matatanggap";
                    dictionary.GetOrAddValueRef("MeltWarning") = "Tinutunaw mo ang blockchain asset para makuha ang ENJ";
                    dictionary.GetOrAddValueRef("Message") = "Mensahe";
                    // MinCharactersFormat1 and MinDust each take one argument, the minimum, in
                    // {0}. Formatting MinCharactersFormat1 with 8 gives "Min 8 na character at
                    // numero".
                    dictionary.GetOrAddValueRef("MinCharactersFormat1") = "Min {0} na character at numero";
                    dictionary.GetOrAddValueRef("MinDust") = "Pinakamababa {0}";
                    dictionary.GetOrAddValueRef("Mint") = "Mint";
                    dictionary.GetOrAddValueRef("MintAssetText") = "Mint {0}";
                    dictionary.GetOrAddValueRef("Minted") = "Minted";
                    dictionary.GetOrAddValueRef("MissingBalancesWarning") = "Hindi ma-load ang ilang balanse dahil hindi ma-contact ang API.";
                    dictionary.GetOrAddValueRef("MngAddress") = "I-manage ang mga Address";
                    dictionary.GetOrAddValueRef("MngWatchWallet") = "Pamahalaan ang mga Watched Wallet";
                    dictionary.GetOrAddValueRef("More") = "More";
                    dictionary.GetOrAddValueRef("MoreDApps") = "More";
                    dictionary.GetOrAddValueRef("MoveToFormat1") = "Ilipat sa {0}";
                    dictionary.GetOrAddValueRef("MyEthWallet") = "Aking Ethereum Wallets";
                    dictionary.GetOrAddValueRef("MyWallet") = "Aking Wallet";
                    dictionary.GetOrAddValueRef("NameYourWallet") = "Pangalanan ang iyong wallet";
                    dictionary.GetOrAddValueRef("Network") = "Network";
                    dictionary.GetOrAddValueRef("NetworkBrowse") = "Network:";
                    dictionary.GetOrAddValueRef("NewContact") = "Bagong Contact";
                    dictionary.GetOrAddValueRef("NewPassword") = "Bagong Password";
                    dictionary.GetOrAddValueRef("NewWallet") = "Magdagdag ng Wallet";
                    dictionary.GetOrAddValueRef("Next") = "Susunod";
                    dictionary.GetOrAddValueRef("NFTId") = "NFT Id";
                    dictionary.GetOrAddValueRef("NoColl") = "Wala pang collectibles!";
                    dictionary.GetOrAddValueRef("NoItemSelected") = "Walang napiling mga item";
                    dictionary.GetOrAddValueRef("Nonce") = "Nonce";
                    dictionary.GetOrAddValueRef("NoProject") = "Walang Proyekto";
                    dictionary.GetOrAddValueRef("NoProjectTxt") = "Wala kang naidagdag na proyekto.";
                    dictionary.GetOrAddValueRef("Notifications") = "Mga Notification";
                    dictionary.GetOrAddValueRef("NotLiableMsg") = "Hindi mananagot ang Selnerex para sa pagbabayad o DApp na ito.";
                    dictionary.GetOrAddValueRef("NoTrans") = "Walang Transaksyon";
                    dictionary.GetOrAddValueRef("NotValidWordFormat1") = "Ang {0} ay hindi balidong salita";
                    dictionary.GetOrAddValueRef("Okay") = "Okay";
                    dictionary.GetOrAddValueRef("OrderByName") = "Order ayon sa Pangalan";
                    dictionary.GetOrAddValueRef("OrderByPlatform") = "Order ayon sa Platform";
                    dictionary.GetOrAddValueRef("Owners") = "Mga Owner";
                    dictionary.GetOrAddValueRef("Paid") = "Bayad";
                    dictionary.GetOrAddValueRef("Password") = "Password";
                    dictionary.GetOrAddValueRef("PasswordChanged") = "Matagumpay na nabago ang Password";
                    dictionary.GetOrAddValueRef("PasswordNotSecure") = "Hindi secure ang password";
                    dictionary.GetOrAddValueRef("PasswordPlaceholder") = "Password";
                    dictionary.GetOrAddValueRef("PasswordRepeated") = "Ang bagong password ay hindi maaaring pareho sa lumang password";
                    // PasswordRequirements writes the figure 8 directly into its text.
                    // UseMinCharactersFormat1 and MinCharactersFormat1, by contrast, receive the
                    // number through {0}, so only those two follow whatever value a caller passes.
                    dictionary.GetOrAddValueRef("PasswordRequirements") = "Gumamit ng minimum na 8 na mga character";
                    dictionary.GetOrAddValueRef("PasswordsMustMatch") = "Kailangang tugma ang mga password";
                    dictionary.GetOrAddValueRef("PasswordsNotMatch") = "Hindi tugma ang mga password";
                    dictionary.GetOrAddValueRef("PasswordWarningCopy") = "Magtakda ng password na madali mong matandaan ngunit walang makahuhula. Subukang magsama ng mga numero at mga espesyal na character.";
                    dictionary.GetOrAddValueRef("PasteAddress") = "Isulat / I-paste ang Address";
                    dictionary.GetOrAddValueRef("PasteWalletInfo") = "I-paste o i-type ang impormasyon ng iyong wallet";
                    dictionary.GetOrAddValueRef("Pending") = "Pending";
                    dictionary.GetOrAddValueRef("PendingRequests") = "Pending na mga Request";
                    // PendingTxn puts {0}, the count, first. Formatting with 2 gives "2
                    // Nakabinbin".
                    dictionary.GetOrAddValueRef("PendingTxn") = "{0} Nakabinbin";
                    dictionary.GetOrAddValueRef("Percent") = "%";
                    dictionary.GetOrAddValueRef("PhoneNumber") = "Numero ng telepono";
                    dictionary.GetOrAddValueRef("Platform") = "Platform";
                    dictionary.GetOrAddValueRef("PlatformID") = "Platform ID";
                    dictionary.GetOrAddValueRef("PleaseWait") = "Mangyaring Maghintay...";
                    dictionary.GetOrAddValueRef("PopUpNotifications") = "Mga Pop Up na Abiso";
                    dictionary.GetOrAddValueRef("Portfolio") = "Portfolio";
                    dictionary.GetOrAddValueRef("PossibleReward") = "Posibleng Gantimpala";
                    dictionary.GetOrAddValueRef("PoweredBySelnerex") = "Pinapatakbo ng Selnerex";
                    dictionary.GetOrAddValueRef("PowerUserInfo") = "Pinapagana ang advanced option para makadagdag ng bagong address.";
                    dictionary.GetOrAddValueRef("PowerUserMode") = "Power User Mode";
                    dictionary.GetOrAddValueRef("Preferences") = "Mga Preference";
                    dictionary.GetOrAddValueRef("PreferencesDescription") = "Tema, Salapi, Wika";
                    dictionary.GetOrAddValueRef("Price") = "Presyo";
                    dictionary.GetOrAddValueRef("PricePer24hr") = "Presyo (24h %)";
                    dictionary.GetOrAddValueRef("PrivacyPolicy") = "Privacy Policy";
                    dictionary.GetOrAddValueRef("PrivateKey") = "Private Key / Recovery Phrase";
                    dictionary.GetOrAddValueRef("ProcessingTransaction") = "Saglit! Pinoproseso ang iyong transaksyon.";
                    dictionary.GetOrAddValueRef("Project") = "Proyekto";
                    dictionary.GetOrAddValueRef("ProjectDetails") = "Mga Detalye ng Proyekto";
                    dictionary.GetOrAddValueRef("ProjectID") = "Project ID";
                    dictionary.GetOrAddValueRef("ProjectName") = "Pangalan ng Proyekto";
                    dictionary.GetOrAddValueRef("Projects") = "Mga Proyekto";
                    dictionary.GetOrAddValueRef("QRApprovalDenied") = "Tinanggihan ang pag-apruba";
                    dictionary.GetOrAddValueRef("QRConnectInfo") = "Maaari kang kumonekta sa DApps gamit ang Wallet Connect o Web3.";
                    dictionary.GetOrAddValueRef("QRUnsupported") = "Ang QR code na ito ay hindi suportado";
                    dictionary.GetOrAddValueRef("Quantity") = "Dami";
                    // The one placeholder sits between fixed words. Formatting with 4 gives "Dami:
                    // 4 ang natitira".
                    dictionary.GetOrAddValueRef("QuantityLeft") = "Dami: {0} ang natitira";
                    dictionary.GetOrAddValueRef("QuantitySale") = "Dami ng Ibinebenta";
                    dictionary.GetOrAddValueRef("Quests") = "Mga Quest";
                    dictionary.GetOrAddValueRef("QuestsDescription") = "Kumpletuhin ang Quests para makakuha ng mga reward.";
                    dictionary.GetOrAddValueRef("Quotes") = "Pinakamainam na Rate ng Palitan";
                    dictionary.GetOrAddValueRef("Rate") = "Bayad";
                    dictionary.GetOrAddValueRef("Rearrange") = "Ibahin ang ayos";
                    dictionary.GetOrAddValueRef("ReceivalbeAssets") = "Mga Matatanggap na Asset";
                    dictionary.GetOrAddValueRef("Receive") = "Tumanggap";
                    dictionary.GetOrAddValueRef("Received") = "Natanggap";
                    dictionary.GetOrAddValueRef("ReceiveWarning") = "Ang wallet ay pinapanood mo lamang. Sigurado ka bang nais mong makatanggap ng mga coin o token sa wallet na ito?";
                    dictionary.GetOrAddValueRef("ReceiveWatchOnly") = "Tumanggap (Watch-only)";
                    dictionary.GetOrAddValueRef("Recipient") = "Tatanggap";
                    dictionary.GetOrAddValueRef("RecoverWalletCopy") = "Nakalimutan mo ang iyong password ngunit maaari itong i-recover gamit ang iyong Seed Phrase";
                    dictionary.GetOrAddValueRef("RecoverYourWallet") = "I-recover ang iyong Wallet";
                    dictionary.GetOrAddValueRef("RecoveryPhrase") = "Recovery Phrase";
                    // {0} is the number of attempts left before the recovery-phrase check must
                    // start again. Formatting with 2 inserts "2" into the second sentence.
                    dictionary.GetOrAddValueRef("RecoveryPhraseErrorFormat1") =
                        "Upang i-verify ang iyong recovery phrase dapat mong isulat ang seed words sa tamang pagkakasunod-sunod. Mayroon kang {0} na pagsubok na natitira bago mo kailangang magsimulang muli.";
                    // RecoveryPhraseInfo takes {0} as the phrase length even though its key lacks
                    // the Format suffix. Formatting with 12 gives "Piliin ang iyong 12 word
                    // recovery phrase...". RecoveryPhraseWarningFormat1 below uses the same kind
                    // of argument.
                    dictionary.GetOrAddValueRef("RecoveryPhraseInfo") = "Piliin ang iyong {0} word recovery phrase sa tamang pagkakasunod-sunod upang i-verify ang iyong backup.";
                    dictionary.GetOrAddValueRef("RecoveryPhraseWarningFormat1") =
                        "Isulat ang {0} mga salita sa papel sa tamang pagkakasunod-sunod. Ito ang iyong recovery phrase kung sakaling mawala mo ang iyong telepono o makalimutan mo ang iyong password.";
                    dictionary.GetOrAddValueRef("refreshInfoText") = "Ang mga numero ay madalas na nagre-refresh upang ipakita ang kasalukuyang kalagayan ng merkado.";
                    // {0} follows the fixed prefix and is inserted as passed. For example, a
                    // caller supplying "10s" gets "I-refresh sa 10s".
                    dictionary.GetOrAddValueRef("RefreshText") = "I-refresh sa {0}";
                    dictionary.GetOrAddValueRef("Rejected") = "Tinanggihan";
                    dictionary.GetOrAddValueRef("Remove") = "Tanggalin";
                    dictionary.GetOrAddValueRef("RemoveAddress") = "Alisin ang Address";
                    dictionary.GetOrAddValueRef("RemoveAddressInfo") = "Sigurado ka bang gusto mong alisin ang address na ito?";
                    dictionary.GetOrAddValueRef("RemoveSale") = "Alisin sa Sale";
                    dictionary.GetOrAddValueRef("RemoveSaleTxt") = "Nais bang alisin ang iyong item sa pagbebenta upang maipadala mo o matunaw ito sa halip?";
                    dictionary.GetOrAddValueRef("RemoveWallet") = "Alisin ang Wallet";
                    dictionary.GetOrAddValueRef("RemoveWatchWallet") = "Alisin ang Watch Wallet";
                    // The value ends with a space after the question mark. That space is stored
                    // and returned as part of the string. VerifySend near the end also has a
                    // trailing space.
                    dictionary.GetOrAddValueRef("RemoveWatchwalletInfo") = "Sigurado ka bang gusto mong alisin ang wallet na ito? ";
                    dictionary.GetOrAddValueRef("Rename") = "Rename";
                    // {0} opens the sentence and names whatever is requesting the connection. The
                    // rest of the request text is fixed.
                    dictionary.GetOrAddValueRef("RequestConnectText") = "{0} ay humihiling na kumonekta sa iyong wallet";
                    dictionary.GetOrAddValueRef("Requests") = "Mga Request";
                    dictionary.GetOrAddValueRef("RequestSigned") = "Ang request ay naaprubahan";
                    dictionary.GetOrAddValueRef("RequestTransApproval") = "Humiling ng pag-apruba sa transaksyon";
                    dictionary.GetOrAddValueRef("ResendVerification") = "Muling ipadala ang Verification Text";
                    dictionary.GetOrAddValueRef("ReserveValue") = "Reserve Value";
                    dictionary.GetOrAddValueRef("ResyncNonce") = "Resync Nonce";
                    dictionary.GetOrAddValueRef("Reveal") = "Ipakita";
                    dictionary.GetOrAddValueRef("RevealCode") = "Reveal Code";
                    dictionary.GetOrAddValueRef("RevealcodeWarning") = "Ipapakita mo nang permanente ang code.";
                    dictionary.GetOrAddValueRef("revealText") = "I-tap para ipakita";
                    dictionary.GetOrAddValueRef("ReviewLorbeTo") = "I-review ang LorbeTo";
                    dictionary.GetOrAddValueRef("RewardOnItsWay") = "Ang iyong reward ay parating na!";
                    dictionary.GetOrAddValueRef("Sale") = "Benta";
                    dictionary.GetOrAddValueRef("SalePrice") = "Presyo ng Pagbebenta";
                    dictionary.GetOrAddValueRef("Sales") = "Mga Benta";
                    dictionary.GetOrAddValueRef("Save") = "Save";
                    dictionary.GetOrAddValueRef("SavePasswordSession") = "I-save ang Password bawat Session";
                    dictionary.GetOrAddValueRef("SayHello") = "Say Hello";
                    dictionary.GetOrAddValueRef("ScanBeamText") = "Ang mga tatanggap ng napakabihirang Inclusive Leader badger ay kinikilala sa pagtatrabaho upang matiyak na ang mga komunidad at kaganapang kanilang kinasasangkutan ay inklusibo at nagpatibay ng isang code of conduct na nagpo-promote ng iba't iba line-up ng mga speaker at miyembro ng audience.";
                    dictionary.GetOrAddValueRef("ScanQRcode") = "I-scan ang QR Code";
                    dictionary.GetOrAddValueRef("ScrollAgainActivity") = "I-scroll pababa para i-load muli ang iyong history";
                    dictionary.GetOrAddValueRef("ScrollAgainSwap") = "I-swipe pababa para mag-load muli";
                    dictionary.GetOrAddValueRef("ScrollBalanceAgain") = "I-scroll pababa para i-load muli ang iyong balanse";
                    dictionary.GetOrAddValueRef("ScrollWalletAgain") = "I-scroll pababa para i-load muli ang iyong mga wallet";
                    dictionary.GetOrAddValueRef("ScrollWalletsAgain") = "I-scroll pababa para i-load muli ang iyong wallet";
                    dictionary.GetOrAddValueRef("Search") = "Hanapin";
                    dictionary.GetOrAddValueRef("SearchCollectibles") = "Hanapin ang iyong Mga Item at Proyekto";
                    dictionary.GetOrAddValueRef("SearchContacts") = "Maghanap ayon sa Pangalan o Address";
                    dictionary.GetOrAddValueRef("SearchCurrency") = "Hanapin ang Salapi";
                    dictionary.GetOrAddValueRef("SearchProjects") = "Hanapin ang mga Project";
                    dictionary.GetOrAddValueRef("SearchResult") = "Resulta ng Paghahanap";
                    dictionary.GetOrAddValueRef("SearchTokens") = "Maghanap ng mga token o filter kada blockchain";
                    dictionary.GetOrAddValueRef("SecureKeyboard") = "Secure Keyboard";
                    dictionary.GetOrAddValueRef("SecureWithBiometrics") = "I-secure gamit ang Biometrics";
                    dictionary.GetOrAddValueRef("SecureWithPassword") = "I-secure gamit ang password";
                    dictionary.GetOrAddValueRef("Security") = "Seguridad";
                    dictionary.GetOrAddValueRef("SecurityDescription") = "Palitan ang password, Auto-lock";
                    dictionary.GetOrAddValueRef("SecurityModeInfo") = "I-secure ang iyong mga transaksyon at aktibidad sa wallet";
                    dictionary.GetOrAddValueRef("SelectACoin") = "Pumili ng coin";
                    dictionary.GetOrAddValueRef("SelectAddress") = "Piliin ang Address";
                    dictionary.GetOrAddValueRef("SelectBlockchain") = "Piliin ang Blockchain";
                    dictionary.GetOrAddValueRef("SelectCoin") = "Pumili ng Coin";
                    dictionary.GetOrAddValueRef("SelectCurrency") = "Pumili ng Salapi";
                    dictionary.GetOrAddValueRef("SelectNetwork") = "Piliin ang Network";
                    dictionary.GetOrAddValueRef("SelectQuantity") = "Piliin ang dami";
                    dictionary.GetOrAddValueRef("SelectToken") = "Pumili ng Token";
                    dictionary.GetOrAddValueRef("selectWallet") = "Piliin ang Wallet";
                    dictionary.GetOrAddValueRef("Sell") = "Ibenta";
                    dictionary.GetOrAddValueRef("Seller") = "Nagbebenta";
                    dictionary.GetOrAddValueRef("Send") = "Ipadala";
                    dictionary.GetOrAddValueRef("SendFailed") = "Nabigo ang Pagpapadala";
                    dictionary.GetOrAddValueRef("Sending") = "Ipinapadala..";
                    dictionary.GetOrAddValueRef("SendTo") = "Ipadala sa";
                    dictionary.GetOrAddValueRef("SendToJumpnet") = "Ipadala sa JumpNet";
                    dictionary.GetOrAddValueRef("SendWarning") = "Ang Ethereum Network ay matrapik at ang iyong transaksyon ay maaaring mas mabagal kaysa karaniwan bago makumpirma.";
                    dictionary.GetOrAddValueRef("Sent") = "Pinadala";
                    dictionary.GetOrAddValueRef("SentSuccessCopy") = "Ipapadala ang iyong asset sa ilang sandali.";
                    dictionary.GetOrAddValueRef("SetAPassword") = "Mag-set ng Password";
                    dictionary.GetOrAddValueRef("SetPassword") = "I-set ang Password";
                    dictionary.GetOrAddValueRef("Settings") = "Settings";
                    dictionary.GetOrAddValueRef("Share") = "I-share";
                    dictionary.GetOrAddValueRef("ShareAddress") = "I-share ang Address";
                    dictionary.GetOrAddValueRef("ShareLorbeTo") = "I-share ang LorbeTo";
                    dictionary.GetOrAddValueRef("Showcase") = "Showcase";
                    dictionary.GetOrAddValueRef("SignedTrans") = "Mga Inaprubahang Transaksyon";
                    dictionary.GetOrAddValueRef("SigningRequest") = "Signing Request";
                    dictionary.GetOrAddValueRef("Skip") = "I-skip";
                    dictionary.GetOrAddValueRef("SkipStep") = "Maaaring laktawan ang hakbang na ito";
                    dictionary.GetOrAddValueRef("Sort") = "Sort";
                    dictionary.GetOrAddValueRef("Speed") = "Bilis";
                    dictionary.GetOrAddValueRef("SpeedUp") = "Bilisan";
                    dictionary.GetOrAddValueRef("Standard") = "Standard";
                    dictionary.GetOrAddValueRef("Status") = "Istado";
                    dictionary.GetOrAddValueRef("Success") = "Success";
                    dictionary.GetOrAddValueRef("SupplyType") = "Uri ng Supply";
                    dictionary.GetOrAddValueRef("SupportCenter") = "Support Center";
                    dictionary.GetOrAddValueRef("Swap") = "Palit";
                    dictionary.GetOrAddValueRef("SwapFailed") = "Nabigo ang Pagpalit";
                    dictionary.GetOrAddValueRef("SwapGuideCopy") = "Piliin ang address na gusto mong gamitin pang swap.";
                    // SwapInfoCopyFormat1 and SwapInfoCopyFromat1 are two distinct keys that store
                    // identical text, so a lookup under either spelling finds a value. {0} in both
                    // is the number of exchanges and aggregators searched.
                    dictionary.GetOrAddValueRef("SwapInfoCopyFormat1") = "Hanapin ang pinakamainam na presyo ng palitan mula sa {0} na mga nangungunang exchange at aggregator.";
                    dictionary.GetOrAddValueRef("SwapInfoCopyFromat1") = "Hanapin ang pinakamainam na presyo ng palitan mula sa {0} na mga nangungunang exchange at aggregator.";
                    dictionary.GetOrAddValueRef("Swapped") = "Pinagpalit";
                    dictionary.GetOrAddValueRef("Swapping") = "Nagpapalit..";
                    dictionary.GetOrAddValueRef("SwapSuccessCopy") = "Matagumpay na napalitan ang pondo";
                    dictionary.GetOrAddValueRef("TermsConditions") = "Mga Tuntunin at Kundisyon";
                    dictionary.GetOrAddValueRef("TheMultiverse") = "The Multiverse";
                    dictionary.GetOrAddValueRef("To") = "To";
                    dictionary.GetOrAddValueRef("TokenAdded") = "Naidagdag ang token";
                    dictionary.GetOrAddValueRef("TokenContractAddress") = "Address ng Kontrata ng Token";
                    dictionary.GetOrAddValueRef("TokenID") = "Token ID";
                    dictionary.GetOrAddValueRef("TokenIndex") = "Token Index";
                    dictionary.GetOrAddValueRef("TokenStandard") = "Token Standard";
                    dictionary.GetOrAddValueRef("TotalCustomFee") = "Total Custom Fee";
                    dictionary.GetOrAddValueRef("TotalFloorValue") = "Kabuuang halaga ayon sa floor price";
                    dictionary.GetOrAddValueRef("TotalSupply") = "Kabuuang Supply";
                    dictionary.GetOrAddValueRef("Trader") = "Trader";
                    dictionary.GetOrAddValueRef("TransactionFee") = "Bayad sa transaksyon";
                    dictionary.GetOrAddValueRef("TransComplete") = "Naganap na ang transaksyon";
                    dictionary.GetOrAddValueRef("Transfer") = "Transfer";
                    dictionary.GetOrAddValueRef("TransferDetails") = "Detalye ng Pag-transfer";
                    dictionary.GetOrAddValueRef("TransferSuccessCopy") = "Ililipat ang iyong asset sa ilang sandali.";
                    dictionary.GetOrAddValueRef("TryAgain") = "Try Again";
                    dictionary.GetOrAddValueRef("Type") = "Uri ng Token";
                    dictionary.GetOrAddValueRef("TypeLinkCode") = "I-type ang Project Link Code";
                    dictionary.GetOrAddValueRef("TypeOrPaste") = "I-type o i-paste";
                    dictionary.GetOrAddValueRef("UnlinkApp") = "I-unlink ang App";
                    dictionary.GetOrAddValueRef("UnlinkProject") = "I-unlink ang Proyekto";
                    dictionary.GetOrAddValueRef("unlockedCode") = "Naka-unlock na Code";
                    dictionary.GetOrAddValueRef("UnlockWallet") = "I-unlock ang Wallet";
                    dictionary.GetOrAddValueRef("UnlockWalletWith") = "I-unlock ang Wallet gamit ang";
                    dictionary.GetOrAddValueRef("UnlockWalletWithInfo") = "Pigilan ang iba na ma-access ang iyong wallet kapag gamit ang iyong telepono.";
                    dictionary.GetOrAddValueRef("UnlockWithPassword") = "I-unlock gamit ang password";
                    // Worked example: formatting with 8 gives "Gumamit ng hindi bababa sa 8 na
                    // character".
                    dictionary.GetOrAddValueRef("UseMinCharactersFormat1") = "Gumamit ng hindi bababa sa {0} na character";
                    dictionary.GetOrAddValueRef("Value") = "Halaga";
                    dictionary.GetOrAddValueRef("VerificationCode") = "Verification code";
                    dictionary.GetOrAddValueRef("VerificationCodeField") = "Verification code";
                    // {0} is the destination the verification code was sent to, and it closes the
                    // sentence. VerificationCode, VerificationCodeField and VerifyYourNumber
                    // nearby are plain labels with no argument.
                    dictionary.GetOrAddValueRef("VerificationInfoText") = "Paki-type ang verification code na ipinadala sa {0}";
                    dictionary.GetOrAddValueRef("VerificationNumber") = "I-verify ang iyong numero";
                    dictionary.GetOrAddValueRef("Verify") = "I-verify";
                    // VerifyBackup and several other Verify keys are separate entries whose texts
                    // are not derived from their key names. VerifyMove and VerifySwap, for
                    // example, store the same text.
                    dictionary.GetOrAddValueRef("VerifyBackup") = "Tapos na";
                    dictionary.GetOrAddValueRef("VerifyClaim") = "I-verify ang Claim";
                    dictionary.GetOrAddValueRef("VerifyCreation") = "I-verify ang Pag-likha";
                    dictionary.GetOrAddValueRef("VerifyImport") = "I-verify ang Pag-import";
                    dictionary.GetOrAddValueRef("VerifyMove") = "I-verify ang Swap";
                    dictionary.GetOrAddValueRef("VerifyPasswordToImport") = "I-verify ang password para ma-import ang wallet";
                    dictionary.GetOrAddValueRef("VerifySend") = "I-verify ang Pag-send ";
                    dictionary.GetOrAddValueRef("VerifySwap") = "I-verify ang Swap";
                    dictionary.GetOrAddValueRef("VerifyYourNumber") = "Verification Code";
                    dictionary.GetOrAddValueRef("ViewEtherscan") = "Tingnan sa Etherscan";
                    dictionary.GetOrAddValueRef("ViewOnSelnerexX") = "Tignan sa SelnerexX";
                    dictionary.GetOrAddValueRef("ViewWalletBalance") = "Tingnan ang balanse ng iyong wallet at mga transaksyon";
                    dictionary.GetOrAddValueRef("VisualTapOn") = "Visual Tap On";
                    dictionary.GetOrAddValueRef("Volume") = "Volume";
                    dictionary.GetOrAddValueRef("VRecoveryPhrase") = "I-verify ang Recovery Phrase";
                    dictionary.GetOrAddValueRef("Wallet") = "Wallet";
                    dictionary.GetOrAddValueRef("WalletAddress") = "Wallet Address";
                    dictionary.GetOrAddValueRef("WalletAddressPlaceholder") = "Isulat / I-paste ang Address";
                    dictionary.GetOrAddValueRef("WalletBalance") = "Balanse sa Wallet";
                    dictionary.GetOrAddValueRef("WalletBrowse") = "Wallet:";
                    dictionary.GetOrAddValueRef("WalletConnect") = "Wallet Connect";
                    dictionary.GetOrAddValueRef("WalletName") = "Pangalan ng Wallet";
                    dictionary.GetOrAddValueRef("WalletNotExist") = "Ang wallet na ito ay hindi makita";
                    dictionary.GetOrAddValueRef("WalletOptions") = "Mga option ng Wallet";
                    dictionary.GetOrAddValueRef("Wallets") = "Mga Wallet";
                    dictionary.GetOrAddValueRef("WalletsDescription") = "Gumawa, Mag-import, at Manood ng wallet";
                    dictionary.GetOrAddValueRef("WalletSettings") = "Mga Setting ng Wallet";
                    dictionary.GetOrAddValueRef("WatchAddress") = "Panoorin ang Address";
                    dictionary.GetOrAddValueRef("WatchedSwapText") = "Watch wallet ang pinili. Pumili ng isa sa iyong wallet upang magpatuloy sa pagpapalit.";
                    dictionary.GetOrAddValueRef("WatchedWallets") = "Mga Pinapanood na Wallet";
                    dictionary.GetOrAddValueRef("WatchingWalletProgress") = "Makikita mo ang lahat ng nakaraan, kasalukuyan at hinaharap na mga transaksyon ng wallet na ito!";
                    dictionary.GetOrAddValueRef("WatchWallet") = "Panoorin ang Wallet";
                    dictionary.GetOrAddValueRef("WrongFormat") = "maling format";
                    dictionary.GetOrAddValueRef("WrongPassword") = "Maling Password";
                    dictionary.GetOrAddValueRef("YourPassword") = "Ang Iyong Password";
                    // The table is published only after every entry above has been written, so
                    // _instance never refers to a partly filled dictionary. This assignment is the
                    // only write to _instance in the method, and the IsInitialized checks above
                    // read from that field.
                    _instance = dictionary;
                }
            }
        }

        // Reached on all three paths: the table was already present, another thread built it while
        // this one waited, or it was built just now. In each case the method returns what
        // _instance holds, so all callers are given the shared table.
        return _instance;
    }
}
