/*
 * Exposes a run of localization keys as static properties of the partial I18n class, mostly in
 * pairs. For each pair, one property returns LocalizedString.FromResource(key) and a companion
 * ending in Raw returns Get(key) as a plain string, and both carry a BindingMember attribute
 * naming that same key. Most keys come from nameof, so the key text equals the property name;
 * where the property name adds a Format suffix, the key is written as a string literal instead.
 * Every property is expression-bodied, so each read makes a fresh call and no value is kept in
 * this part of the class.
 */
namespace LorbeTo.Localization
{
    using VelvoTix.Bindings.Attributes;

    internal partial class I18n
    {
        #region Properties

        /// <summary>
        /// nameof(SelectToken) becomes the text "SelectToken" at compile time, so the attribute
        /// argument, the FromResource key and the key passed to Get by SelectTokenRaw all match.
        /// Renaming the property changes all three together, and the lookup would then need a
        /// resource entry under the new name.
        /// </summary>
        [BindingMember(nameof(SelectToken))]
        public static LocalizedString SelectToken => LocalizedString.FromResource(nameof(SelectToken));

        /// <summary>
        /// The Raw companion repeats the LocalizedString property's key in its attribute, so both
        /// members of a pair share one BindingMember argument while their names differ by the Raw
        /// suffix. It hands the key to Get and returns that result as a string, with no
        /// LocalizedString wrapper.
        /// </summary>
        [BindingMember(nameof(SelectToken))]
        public static string SelectTokenRaw => Get(nameof(SelectToken));

        /// <summary>
        /// SelectTokenInfo and SelectToken are separate keys even though one name starts with the
        /// other; each property reads only its own key.
        /// </summary>
        [BindingMember(nameof(SelectTokenInfo))]
        public static LocalizedString SelectTokenInfo => LocalizedString.FromResource(nameof(SelectTokenInfo));

        [BindingMember(nameof(SelectTokenInfo))]
        public static string SelectTokenInfoRaw => Get(nameof(SelectTokenInfo));

        /// <summary>
        /// nameof keeps the exact casing of the identifier, so this pair passes "selectWallet",
        /// with a lowercase first letter, unlike its neighbours. Giving the property a capital S
        /// would change the key text to "SelectWallet".
        /// </summary>
        [BindingMember(nameof(selectWallet))]
        public static LocalizedString selectWallet => LocalizedString.FromResource(nameof(selectWallet));

        /// <summary>
        /// The Raw name is the key plus Raw, so Get receives "selectWallet" unchanged.
        /// </summary>
        [BindingMember(nameof(selectWallet))]
        public static string selectWalletRaw => Get(nameof(selectWallet));

        [BindingMember(nameof(Sell))]
        public static LocalizedString Sell => LocalizedString.FromResource(nameof(Sell));

        [BindingMember(nameof(Sell))]
        public static string SellRaw => Get(nameof(Sell));

        [BindingMember(nameof(Seller))]
        public static LocalizedString Seller => LocalizedString.FromResource(nameof(Seller));

        [BindingMember(nameof(Seller))]
        public static string SellerRaw => Get(nameof(Seller));

        /// <summary>
        /// Each read of Send calls LocalizedString.FromResource again and this property holds no
        /// cached instance, so a caller that needs one object across several uses has to keep the
        /// returned value itself.
        /// </summary>
        [BindingMember(nameof(Send))]
        public static LocalizedString Send => LocalizedString.FromResource(nameof(Send));

        [BindingMember(nameof(Send))]
        public static string SendRaw => Get(nameof(Send));

        /// <summary>
        /// SendFailed, Sending, SendTo, SendToJumpnet and SendWarning are each their own key; the
        /// shared Send prefix does not link their lookups.
        /// </summary>
        [BindingMember(nameof(SendFailed))]
        public static LocalizedString SendFailed => LocalizedString.FromResource(nameof(SendFailed));

        [BindingMember(nameof(SendFailed))]
        public static string SendFailedRaw => Get(nameof(SendFailed));

        [BindingMember(nameof(Sending))]
        public static LocalizedString Sending => LocalizedString.FromResource(nameof(Sending));

        [BindingMember(nameof(Sending))]
        public static string SendingRaw => Get(nameof(Sending));

        [BindingMember(nameof(SendTo))]
        public static LocalizedString SendTo => LocalizedString.FromResource(nameof(SendTo));

        [BindingMember(nameof(SendTo))]
        public static string SendToRaw => Get(nameof(SendTo));

        [BindingMember(nameof(SendToJumpnet))]
        public static LocalizedString SendToJumpnet => LocalizedString.FromResource(nameof(SendToJumpnet));

        [BindingMember(nameof(SendToJumpnet))]
        public static string SendToJumpnetRaw => Get(nameof(SendToJumpnet));

        [BindingMember(nameof(SendWarning))]
        public static LocalizedString SendWarning => LocalizedString.FromResource(nameof(SendWarning));

        [BindingMember(nameof(SendWarning))]
        public static string SendWarningRaw => Get(nameof(SendWarning));

        [BindingMember(nameof(Sent))]
        public static LocalizedString Sent => LocalizedString.FromResource(nameof(Sent));

        [BindingMember(nameof(Sent))]
        public static string SentRaw => Get(nameof(Sent));

        [BindingMember(nameof(SentSuccessCopy))]
        public static LocalizedString SentSuccessCopy => LocalizedString.FromResource(nameof(SentSuccessCopy));

        [BindingMember(nameof(SentSuccessCopy))]
        public static string SentSuccessCopyRaw => Get(nameof(SentSuccessCopy));

        /// <summary>
        /// SetAPassword and SetPassword below are two distinct keys that differ only by the letter
        /// A; editing one name leaves the other pair untouched.
        /// </summary>
        [BindingMember(nameof(SetAPassword))]
        public static LocalizedString SetAPassword => LocalizedString.FromResource(nameof(SetAPassword));

        [BindingMember(nameof(SetAPassword))]
        public static string SetAPasswordRaw => Get(nameof(SetAPassword));

        [BindingMember(nameof(SetPassword))]
        public static LocalizedString SetPassword => LocalizedString.FromResource(nameof(SetPassword));

        [BindingMember(nameof(SetPassword))]
        public static string SetPasswordRaw => Get(nameof(SetPassword));

        [BindingMember(nameof(Settings))]
        public static LocalizedString Settings => LocalizedString.FromResource(nameof(Settings));

        [BindingMember(nameof(Settings))]
        public static string SettingsRaw => Get(nameof(Settings));

        [BindingMember(nameof(Share))]
        public static LocalizedString Share => LocalizedString.FromResource(nameof(Share));

        [BindingMember(nameof(Share))]
        public static string ShareRaw => Get(nameof(Share));

        [BindingMember(nameof(ShareAddress))]
        public static LocalizedString ShareAddress => LocalizedString.FromResource(nameof(ShareAddress));

        [BindingMember(nameof(ShareAddress))]
        public static string ShareAddressRaw => Get(nameof(ShareAddress));

        [BindingMember(nameof(ShareLorbeTo))]
        public static LocalizedString ShareLorbeTo => LocalizedString.FromResource(nameof(ShareLorbeTo));

        [BindingMember(nameof(ShareLorbeTo))]
        public static string ShareLorbeToRaw => Get(nameof(ShareLorbeTo));

        [BindingMember(nameof(Showcase))]
        public static LocalizedString Showcase => LocalizedString.FromResource(nameof(Showcase));

        [BindingMember(nameof(Showcase))]
        public static string ShowcaseRaw => Get(nameof(Showcase));

        /// <summary>
        /// Sign and Signature are separate keys, and so are SignRequest and SignRequestText further
        /// down; a shorter key is never derived from a longer one.
        /// </summary>
        [BindingMember(nameof(Sign))]
        public static LocalizedString Sign => LocalizedString.FromResource(nameof(Sign));

        [BindingMember(nameof(Sign))]
        public static string SignRaw => Get(nameof(Sign));

        [BindingMember(nameof(Signature))]
        public static LocalizedString Signature => LocalizedString.FromResource(nameof(Signature));

        [BindingMember(nameof(Signature))]
        public static string SignatureRaw => Get(nameof(Signature));

        [BindingMember(nameof(SignedTrans))]
        public static LocalizedString SignedTrans => LocalizedString.FromResource(nameof(SignedTrans));

        [BindingMember(nameof(SignedTrans))]
        public static string SignedTransRaw => Get(nameof(SignedTrans));

        [BindingMember(nameof(SigningRequest))]
        public static LocalizedString SigningRequest => LocalizedString.FromResource(nameof(SigningRequest));

        [BindingMember(nameof(SigningRequest))]
        public static string SigningRequestRaw => Get(nameof(SigningRequest));

        [BindingMember(nameof(SignPayloadCopy))]
        public static LocalizedString SignPayloadCopy => LocalizedString.FromResource(nameof(SignPayloadCopy));

        [BindingMember(nameof(SignPayloadCopy))]
        public static string SignPayloadCopyRaw => Get(nameof(SignPayloadCopy));

        [BindingMember(nameof(SignRequest))]
        public static LocalizedString SignRequest => LocalizedString.FromResource(nameof(SignRequest));

        [BindingMember(nameof(SignRequest))]
        public static string SignRequestRaw => Get(nameof(SignRequest));

        [BindingMember(nameof(SignRequestText))]
        public static LocalizedString SignRequestText => LocalizedString.FromResource(nameof(SignRequestText));

        [BindingMember(nameof(SignRequestText))]
        public static string SignRequestTextRaw => Get(nameof(SignRequestText));

        /// <summary>
        /// Skip and SkipStep each reach FromResource and Get with their own name, so removing one
        /// pair does not affect the other.
        /// </summary>
        [BindingMember(nameof(Skip))]
        public static LocalizedString Skip => LocalizedString.FromResource(nameof(Skip));

        [BindingMember(nameof(Skip))]
        public static string SkipRaw => Get(nameof(Skip));

        [BindingMember(nameof(SkipStep))]
        public static LocalizedString SkipStep => LocalizedString.FromResource(nameof(SkipStep));

        [BindingMember(nameof(SkipStep))]
        public static string SkipStepRaw => Get(nameof(SkipStep));

        [BindingMember(nameof(Sold))]
        public static LocalizedString Sold => LocalizedString.FromResource(nameof(Sold));

        [BindingMember(nameof(Sold))]
        public static string SoldRaw => Get(nameof(Sold));

        [BindingMember(nameof(Sort))]
        public static LocalizedString Sort => LocalizedString.FromResource(nameof(Sort));

        [BindingMember(nameof(Sort))]
        public static string SortRaw => Get(nameof(Sort));

        [BindingMember(nameof(Speed))]
        public static LocalizedString Speed => LocalizedString.FromResource(nameof(Speed));

        [BindingMember(nameof(Speed))]
        public static string SpeedRaw => Get(nameof(Speed));

        [BindingMember(nameof(SpeedUp))]
        public static LocalizedString SpeedUp => LocalizedString.FromResource(nameof(SpeedUp));

        [BindingMember(nameof(SpeedUp))]
        public static string SpeedUpRaw => Get(nameof(SpeedUp));

        [BindingMember(nameof(Stake))]
        public static LocalizedString Stake => LocalizedString.FromResource(nameof(Stake));

        [BindingMember(nameof(Stake))]
        public static string StakeRaw => Get(nameof(Stake));

        /// <summary>
        /// Here the property name Stake90dFormat1 differs from its key, so the key is the literal
        /// "Stake90d" rather than a nameof. Renaming the property leaves the key as it is, but
        /// editing the literal changes which resource entry is read.
        /// </summary>
        [BindingMember("Stake90d")]
        public static LocalizedString Stake90dFormat1 => LocalizedString.FromResource("Stake90d");

        /// <summary>
        /// The same literal appears in the attribute and in the Get call. If one copy is edited and
        /// the other is not, the binding name and the looked-up text point at different keys.
        /// </summary>
        [BindingMember("Stake90d")]
        public static string Stake90dFormat1Raw => Get("Stake90d");

        [BindingMember(nameof(Staked))]
        public static LocalizedString Staked => LocalizedString.FromResource(nameof(Staked));

        [BindingMember(nameof(Staked))]
        public static string StakedRaw => Get(nameof(Staked));

        /// <summary>
        /// StakedENJFormat1 reads the key "StakedENJ", while StakeENJ further down reads
        /// "StakeENJ". The two keys differ by one letter and are separate entries.
        /// </summary>
        [BindingMember("StakedENJ")]
        public static LocalizedString StakedENJFormat1 => LocalizedString.FromResource("StakedENJ");

        [BindingMember("StakedENJ")]
        public static string StakedENJFormat1Raw => Get("StakedENJ");

        /// <summary>
        /// The literal "StakedTooltip" drops the Format1 that the property name carries, following
        /// the same literal-key rule as Stake90d.
        /// </summary>
        [BindingMember("StakedTooltip")]
        public static LocalizedString StakedTooltipFormat1 => LocalizedString.FromResource("StakedTooltip");

        [BindingMember("StakedTooltip")]
        public static string StakedTooltipFormat1Raw => Get("StakedTooltip");

        [BindingMember(nameof(StakeENJ))]
        public static LocalizedString StakeENJ => LocalizedString.FromResource(nameof(StakeENJ));

        [BindingMember(nameof(StakeENJ))]
        public static string StakeENJRaw => Get(nameof(StakeENJ));

        [BindingMember("StakeStep")]
        public static LocalizedString StakeStepFormat1 => LocalizedString.FromResource("StakeStep");

        [BindingMember("StakeStep")]
        public static string StakeStepFormat1Raw => Get("StakeStep");

        /// <summary>
        /// StakeSuccessfullyClaimedText, given as a literal, and StakeSuccessfullyClaimed, given by
        /// nameof, are distinct keys. Only the longer one adds a Format suffix to its property
        /// name.
        /// </summary>
        [BindingMember("StakeSuccessfullyClaimedText")]
        public static LocalizedString StakeSuccessfullyClaimedTextFormat1 => LocalizedString.FromResource("StakeSuccessfullyClaimedText");

        [BindingMember("StakeSuccessfullyClaimedText")]
        public static string StakeSuccessfullyClaimedTextFormat1Raw => Get("StakeSuccessfullyClaimedText");

        [BindingMember(nameof(StakeSuccessfullyClaimed))]
        public static LocalizedString StakeSuccessfullyClaimed => LocalizedString.FromResource(nameof(StakeSuccessfullyClaimed));

        [BindingMember(nameof(StakeSuccessfullyClaimed))]
        public static string StakeSuccessfullyClaimedRaw => Get(nameof(StakeSuccessfullyClaimed));

        /// <summary>
        /// Likewise "StakeSuccessfullyAddedText" and StakeAdded are independent keys, and only the
        /// literal-keyed pair carries Format1.
        /// </summary>
        [BindingMember("StakeSuccessfullyAddedText")]
        public static LocalizedString StakeSuccessfullyAddedTextFormat1 => LocalizedString.FromResource("StakeSuccessfullyAddedText");

        [BindingMember("StakeSuccessfullyAddedText")]
        public static string StakeSuccessfullyAddedTextFormat1Raw => Get("StakeSuccessfullyAddedText");

        [BindingMember(nameof(StakeAdded))]
        public static LocalizedString StakeAdded => LocalizedString.FromResource(nameof(StakeAdded));

        [BindingMember(nameof(StakeAdded))]
        public static string StakeAddedRaw => Get(nameof(StakeAdded));

        /// <summary>
        /// MakeOffer and OfferCreatedMsg sit among the staking keys, but where a pair sits in the
        /// class plays no part in its lookup; only its own key does.
        /// </summary>
        [BindingMember(nameof(MakeOffer))]
        public static LocalizedString MakeOffer => LocalizedString.FromResource(nameof(MakeOffer));

        [BindingMember(nameof(MakeOffer))]
        public static string MakeOfferRaw => Get(nameof(MakeOffer));

        [BindingMember(nameof(OfferCreatedMsg))]
        public static LocalizedString OfferCreatedMsg => LocalizedString.FromResource(nameof(OfferCreatedMsg));

        [BindingMember(nameof(OfferCreatedMsg))]
        public static string OfferCreatedMsgRaw => Get(nameof(OfferCreatedMsg));

        [BindingMember(nameof(ReleaseStake))]
        public static LocalizedString ReleaseStake => LocalizedString.FromResource(nameof(ReleaseStake));

        [BindingMember(nameof(ReleaseStake))]
        public static string ReleaseStakeRaw => Get(nameof(ReleaseStake));

        [BindingMember("StakeSuccessfullyReleasedText")]
        public static LocalizedString StakeSuccessfullyReleasedTextFormat1 => LocalizedString.FromResource("StakeSuccessfullyReleasedText");

        [BindingMember("StakeSuccessfullyReleasedText")]
        public static string StakeSuccessfullyReleasedTextFormat1Raw => Get("StakeSuccessfullyReleasedText");

        /// <summary>
        /// This property ends in Format2, not Format1, and the key ends in Text2. Only the literal
        /// "StakeSuccessfullyReleasedText2" reaches FromResource and Get, so the suffix on the
        /// property name plays no part in the lookup.
        /// </summary>
        [BindingMember("StakeSuccessfullyReleasedText2")]
        public static LocalizedString StakeSuccessfullyReleasedText2Format2 => LocalizedString.FromResource("StakeSuccessfullyReleasedText2");

        [BindingMember("StakeSuccessfullyReleasedText2")]
        public static string StakeSuccessfullyReleasedText2Format2Raw => Get("StakeSuccessfullyReleasedText2");

        /// <summary>
        /// The Text3 key follows the same pattern, with Format1 on its property name; the three
        /// released-text keys are separate entries.
        /// </summary>
        [BindingMember("StakeSuccessfullyReleasedText3")]
        public static LocalizedString StakeSuccessfullyReleasedText3Format1 => LocalizedString.FromResource("StakeSuccessfullyReleasedText3");

        [BindingMember("StakeSuccessfullyReleasedText3")]
        public static string StakeSuccessfullyReleasedText3Format1Raw => Get("StakeSuccessfullyReleasedText3");

        [BindingMember(nameof(StakeReleased))]
        public static LocalizedString StakeReleased => LocalizedString.FromResource(nameof(StakeReleased));

        [BindingMember(nameof(StakeReleased))]
        public static string StakeReleasedRaw => Get(nameof(StakeReleased));

        /// <summary>
        /// UnbondStake and UnbondingInProgress use nameof, so both keys equal the property names
        /// exactly.
        /// </summary>
        [BindingMember(nameof(UnbondStake))]
        public static LocalizedString UnbondStake => LocalizedString.FromResource(nameof(UnbondStake));

        [BindingMember(nameof(UnbondStake))]
        public static string UnbondStakeRaw => Get(nameof(UnbondStake));

        [BindingMember(nameof(UnbondingInProgress))]
        public static LocalizedString UnbondingInProgress => LocalizedString.FromResource(nameof(UnbondingInProgress));

        [BindingMember(nameof(UnbondingInProgress))]
        public static string UnbondingInProgressRaw => Get(nameof(UnbondingInProgress));

        /// <summary>
        /// The literal "UnbondingInProgressText" is separate from the key "UnbondingInProgress"
        /// read just above, even though their properties share a prefix.
        /// </summary>
        [BindingMember("UnbondingInProgressText")]
        public static LocalizedString UnbondingInProgressTextFormat1 => LocalizedString.FromResource("UnbondingInProgressText");

        [BindingMember("UnbondingInProgressText")]
        public static string UnbondingInProgressTextFormat1Raw => Get("UnbondingInProgressText");

        [BindingMember(nameof(Standard))]
        public static LocalizedString Standard => LocalizedString.FromResource(nameof(Standard));

        [BindingMember(nameof(Standard))]
        public static string StandardRaw => Get(nameof(Standard));

        [BindingMember(nameof(Status))]
        public static LocalizedString Status => LocalizedString.FromResource(nameof(Status));

        [BindingMember(nameof(Status))]
        public static string StatusRaw => Get(nameof(Status));

        [BindingMember(nameof(Success))]
        public static LocalizedString Success => LocalizedString.FromResource(nameof(Success));

        [BindingMember(nameof(Success))]
        public static string SuccessRaw => Get(nameof(Success));

        [BindingMember(nameof(SupplyType))]
        public static LocalizedString SupplyType => LocalizedString.FromResource(nameof(SupplyType));

        [BindingMember(nameof(SupplyType))]
        public static string SupplyTypeRaw => Get(nameof(SupplyType));

        [BindingMember(nameof(SupportCenter))]
        public static LocalizedString SupportCenter => LocalizedString.FromResource(nameof(SupportCenter));

        [BindingMember(nameof(SupportCenter))]
        public static string SupportCenterRaw => Get(nameof(SupportCenter));

        [BindingMember(nameof(Swap))]
        public static LocalizedString Swap => LocalizedString.FromResource(nameof(Swap));

        [BindingMember(nameof(Swap))]
        public static string SwapRaw => Get(nameof(Swap));

        [BindingMember(nameof(SwapFailed))]
        public static LocalizedString SwapFailed => LocalizedString.FromResource(nameof(SwapFailed));

        [BindingMember(nameof(SwapFailed))]
        public static string SwapFailedRaw => Get(nameof(SwapFailed));

        [BindingMember(nameof(SwapGuideCopy))]
        public static LocalizedString SwapGuideCopy => LocalizedString.FromResource(nameof(SwapGuideCopy));

        [BindingMember(nameof(SwapGuideCopy))]
        public static string SwapGuideCopyRaw => Get(nameof(SwapGuideCopy));

        /// <summary>
        /// SwapInfoCopyFormat1 is built with nameof, so here Format1 is part of the key itself,
        /// unlike the literal-keyed pairs above where the suffix stays out of the key. Renaming
        /// this property would change the key text.
        /// </summary>
        [BindingMember(nameof(SwapInfoCopyFormat1))]
        public static LocalizedString SwapInfoCopyFormat1 => LocalizedString.FromResource(nameof(SwapInfoCopyFormat1));

        [BindingMember(nameof(SwapInfoCopyFormat1))]
        public static string SwapInfoCopyFormat1Raw => Get(nameof(SwapInfoCopyFormat1));

        /// <summary>
        /// This pair uses the literal key "SwapInfoCopyFromat1", spelled exactly as written, and
        /// adds Format1 to form the property name. It is a different key from SwapInfoCopyFormat1,
        /// so changing either spelling sends its pair to a different entry.
        /// </summary>
        [BindingMember("SwapInfoCopyFromat1")]
        public static LocalizedString SwapInfoCopyFromat1Format1 => LocalizedString.FromResource("SwapInfoCopyFromat1");

        [BindingMember("SwapInfoCopyFromat1")]
        public static string SwapInfoCopyFromat1Format1Raw => Get("SwapInfoCopyFromat1");

        [BindingMember(nameof(Swapped))]
        public static LocalizedString Swapped => LocalizedString.FromResource(nameof(Swapped));

        [BindingMember(nameof(Swapped))]
        public static string SwappedRaw => Get(nameof(Swapped));

        [BindingMember(nameof(Swapping))]
        public static LocalizedString Swapping => LocalizedString.FromResource(nameof(Swapping));

        [BindingMember(nameof(Swapping))]
        public static string SwappingRaw => Get(nameof(Swapping));

        /// <summary>
        /// SwapSuccessCopy, Swapped and Swapping each pass their own name, so changing the text for
        /// one swap state leaves the others as they are.
        /// </summary>
        [BindingMember(nameof(SwapSuccessCopy))]
        public static LocalizedString SwapSuccessCopy => LocalizedString.FromResource(nameof(SwapSuccessCopy));

        [BindingMember(nameof(SwapSuccessCopy))]
        public static string SwapSuccessCopyRaw => Get(nameof(SwapSuccessCopy));

        [BindingMember(nameof(Teleport))]
        public static LocalizedString Teleport => LocalizedString.FromResource(nameof(Teleport));

        [BindingMember(nameof(Teleport))]
        public static string TeleportRaw => Get(nameof(Teleport));

        [BindingMember(nameof(TermsConditions))]
        public static LocalizedString TermsConditions => LocalizedString.FromResource(nameof(TermsConditions));

        [BindingMember(nameof(TermsConditions))]
        public static string TermsConditionsRaw => Get(nameof(TermsConditions));

        /// <summary>
        /// The property named Text reads the key "Text", and TextRaw passes that same key to Get.
        /// </summary>
        [BindingMember(nameof(Text))]
        public static LocalizedString Text => LocalizedString.FromResource(nameof(Text));

        [BindingMember(nameof(Text))]
        public static string TextRaw => Get(nameof(Text));

        [BindingMember(nameof(TheMultiverse))]
        public static LocalizedString TheMultiverse => LocalizedString.FromResource(nameof(TheMultiverse));

        [BindingMember(nameof(TheMultiverse))]
        public static string TheMultiverseRaw => Get(nameof(TheMultiverse));

        /// <summary>
        /// A two-letter key such as "To" follows the same rule: nameof(To) gives the text "To", and
        /// ToSelnerexBlockchain below is an unrelated key despite the shared start.
        /// </summary>
        [BindingMember(nameof(To))]
        public static LocalizedString To => LocalizedString.FromResource(nameof(To));

        [BindingMember(nameof(To))]
        public static string ToRaw => Get(nameof(To));

        [BindingMember(nameof(ToSelnerexBlockchain))]
        public static LocalizedString ToSelnerexBlockchain => LocalizedString.FromResource(nameof(ToSelnerexBlockchain));

        [BindingMember(nameof(ToSelnerexBlockchain))]
        public static string ToSelnerexBlockchainRaw => Get(nameof(ToSelnerexBlockchain));

        [BindingMember(nameof(TokenAdded))]
        public static LocalizedString TokenAdded => LocalizedString.FromResource(nameof(TokenAdded));

        [BindingMember(nameof(TokenAdded))]
        public static string TokenAddedRaw => Get(nameof(TokenAdded));

        [BindingMember(nameof(TokenContractAddress))]
        public static LocalizedString TokenContractAddress => LocalizedString.FromResource(nameof(TokenContractAddress));

        [BindingMember(nameof(TokenContractAddress))]
        public static string TokenContractAddressRaw => Get(nameof(TokenContractAddress));

        /// <summary>
        /// nameof keeps the capital ID, so this pair looks up "TokenID", and TokenIDRaw passes the
        /// same text.
        /// </summary>
        [BindingMember(nameof(TokenID))]
        public static LocalizedString TokenID => LocalizedString.FromResource(nameof(TokenID));

        [BindingMember(nameof(TokenID))]
        public static string TokenIDRaw => Get(nameof(TokenID));

        [BindingMember(nameof(TokenIndex))]
        public static LocalizedString TokenIndex => LocalizedString.FromResource(nameof(TokenIndex));

        [BindingMember(nameof(TokenIndex))]
        public static string TokenIndexRaw => Get(nameof(TokenIndex));

        /// <summary>
        /// Unlike the pairs above, the TokenMigration key appears here only as a LocalizedString,
        /// built by FromResource from the text "TokenMigration".
        /// </summary>
        [BindingMember(nameof(TokenMigration))]
        public static LocalizedString TokenMigration => LocalizedString.FromResource(nameof(TokenMigration));

        #endregion
    }
}
