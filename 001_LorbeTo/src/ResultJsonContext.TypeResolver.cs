internal sealed partial class ResultJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Finds the JSON metadata for a requested runtime type. It runs through a fixed chain of exact
    /// Type equality checks and returns the result of the factory paired with the first match. This
    /// is an explicit IJsonTypeInfoResolver implementation, so it is reached only through a
    /// reference typed as that interface, such as when this context is installed as the options
    /// TypeInfoResolver. The options argument goes to the chosen factory unchanged. This method
    /// does not read or check it, and keeps no state between calls.
    /// </summary>
    global::System.Text.Json.Serialization.Metadata.JsonTypeInfo global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
    {
        // Matching uses Type equality, not assignability, so only the exact type listed resolves
        // here. A subclass of a listed class, an interface it implements, or another closed form
        // of a listed generic definition finds no branch and ends at the final null. Checks run
        // top to bottom, so the cost grows with a type's position. A request for ulong first fails
        // every comparison above it before matching.
        if (type == typeof(bool))
        {
            return this.akyw(options);
        }
        // bool? is Nullable<bool>, a Type distinct from bool, so it needs its own branch. For
        // typeof(bool?), the check against bool fails, this one succeeds, and the nullable
        // factory's result is returned. Plain and nullable forms are paired the same way for
        // decimal, float, DateTime, int and BigDecimal. long, short, uint and ulong are listed
        // only in their plain form.
        if (type == typeof(bool?))
        {
            return this.akyy(options);
        }
        // byte[] is matched as its own array type. The branch is chosen on the Type alone, so how
        // the bytes appear in JSON depends on the metadata the factory returns, not on anything
        // decided in this method.
        if (type == typeof(byte[]))
        {
            return this.akza(options);
        }
        // decimal, decimal? and decimal[] are three separate Types with three separate branches.
        // Resolving one never makes the others resolvable. A request for List<decimal>, for
        // example, matches none of them and falls through to null.
        if (type == typeof(decimal))
        {
            return this.akzc(options);
        }
        if (type == typeof(decimal?))
        {
            return this.akze(options);
        }
        if (type == typeof(decimal[]))
        {
            return this.akzg(options);
        }
        // float is listed, not double. A request for typeof(double) passes every check without a
        // match and ends at the final null return.
        if (type == typeof(float))
        {
            return this.akzj(options);
        }
        if (type == typeof(float?))
        {
            return this.akzl(options);
        }
        // Every type in this chain is written with global::, so each comparison targets the type
        // reached from the global namespace. A nested or imported type with the same simple name,
        // for example another LocaleInfo in scope, cannot be picked up by mistake.
        if (type == typeof(global::LocaleInfo))
        {
            return this.akzn(options);
        }
        // From here on, nested types of the component classes are paired with their own factories.
        // A nested type is identified by its containing type plus its name.
        // ApiThrottleComponent.Price and any other class called Price are therefore different
        // Types and resolve independently.
        if (type == typeof(global::ApiThrottleComponent.Price))
        {
            return this.akzr(options);
        }
        if (type == typeof(global::ApiThrottleComponent.ActionType))
        {
            return this.akzw(options);
        }
        if (type == typeof(global::ApiThrottleComponent.ActivityEntry))
        {
            return this.alab(options);
        }
        // Each array branch sits right after its element type, and both need their own entry. A
        // request for ActivityEntry[] is not satisfied by the ActivityEntry check above, because T
        // and T[] are different Types. A List<ActivityEntry> has no entry and returns null.
        if (type == typeof(global::ApiThrottleComponent.ActivityEntry[]))
        {
            return this.alag(options);
        }
        if (type == typeof(global::ApiThrottleComponent.FeeInfo))
        {
            return this.alaj(options);
        }
        if (type == typeof(global::ApiThrottleComponent.va))
        {
            return this.alao(options);
        }
        if (type == typeof(global::ApiThrottleComponent.TransactionRecord))
        {
            return this.alat(options);
        }
        if (type == typeof(global::ApiThrottleComponent.TransactionRecord[]))
        {
            return this.alax(options);
        }
        if (type == typeof(global::ApiRequestBuilderComponent.DlbPayload))
        {
            return this.alba(options);
        }
        if (type == typeof(global::ApiRequestBuilderComponent.DlbPayload[]))
        {
            return this.albf(options);
        }
        if (type == typeof(global::ApiErrorMapperComponent.zl))
        {
            return this.albi(options);
        }
        if (type == typeof(global::ApiErrorMapperComponent.zl[]))
        {
            return this.albn(options);
        }
        if (type == typeof(global::ApiErrorMapperComponent.Record))
        {
            return this.albq(options);
        }
        if (type == typeof(global::ApiErrorMapperComponent.Record[]))
        {
            return this.albv(options);
        }
        if (type == typeof(global::HttpHeaderComponent.BbgPayload))
        {
            return this.alby(options);
        }
        if (type == typeof(global::HttpRedirectComponent.BvcPayload))
        {
            return this.alcc(options);
        }
        // ItemKey4 is a top-level type placed between component entries. The chain is not strictly
        // grouped by owner, and since every branch compares against one distinct Type, position
        // affects only lookup cost, not which branch answers.
        if (type == typeof(global::ItemKey4))
        {
            return this.alch(options);
        }
        if (type == typeof(global::ApiResponseParserComponent.DxoPayload))
        {
            return this.alcl(options);
        }
        if (type == typeof(global::ApiResponseParserComponent.DxoPayload[]))
        {
            return this.alcq(options);
        }
        if (type == typeof(global::WebSocketFrameComponent.DbePayload))
        {
            return this.alct(options);
        }
        if (type == typeof(global::ApiBatchComponent.CjkPayload))
        {
            return this.alcy(options);
        }
        if (type == typeof(global::ApiRateLimiterComponent.BnyPayload))
        {
            return this.aldd(options);
        }
        if (type == typeof(global::ApiRateLimiterComponent.bnw))
        {
            return this.aldi(options);
        }
        if (type == typeof(global::ApiRateLimiterComponent.bnw[]))
        {
            return this.aldn(options);
        }
        if (type == typeof(global::ApiRateLimiterComponent.bnv))
        {
            return this.aldq(options);
        }
        if (type == typeof(global::ApiEndpointComponent.AcgPayload))
        {
            return this.aldv(options);
        }
        // Orders, Invoices and Customers qualify these types the same way the component classes
        // qualify theirs. A same-named type under a different qualifier compares unequal and is
        // not matched here.
        if (type == typeof(global::Orders.BlwPayload))
        {
            return this.alea(options);
        }
        if (type == typeof(global::ApiUserAgentComponent.StockItem))
        {
            return this.alef(options);
        }
        if (type == typeof(global::ApiUserAgentComponent.StockItem[]))
        {
            return this.alek(options);
        }
        if (type == typeof(global::Invoices.PayloadData))
        {
            return this.alen(options);
        }
        if (type == typeof(global::Invoices.PayloadData[]))
        {
            return this.ales(options);
        }
        if (type == typeof(global::Invoices.CmbPayload))
        {
            return this.alev(options);
        }
        // HttpProxyComponent lists some nested types in both single and array form (bop, bov, bos)
        // and others only singly (boq, BoxModel). A lookup for boq[] or BoxModel[] therefore finds
        // no branch and returns null.
        if (type == typeof(global::HttpProxyComponent.bop))
        {
            return this.alfa(options);
        }
        if (type == typeof(global::HttpProxyComponent.bop[]))
        {
            return this.alff(options);
        }
        if (type == typeof(global::HttpProxyComponent.bov))
        {
            return this.alfi(options);
        }
        if (type == typeof(global::HttpProxyComponent.bov[]))
        {
            return this.alfn(options);
        }
        if (type == typeof(global::HttpProxyComponent.boq))
        {
            return this.alfq(options);
        }
        if (type == typeof(global::HttpProxyComponent.bos))
        {
            return this.alfv(options);
        }
        if (type == typeof(global::HttpProxyComponent.bos[]))
        {
            return this.alga(options);
        }
        if (type == typeof(global::HttpProxyComponent.BoxModel))
        {
            return this.algd(options);
        }
        if (type == typeof(global::Customers.CustomerRecord))
        {
            return this.algi(options);
        }
        if (type == typeof(global::Customers.CustomerRecord[]))
        {
            return this.algn(options);
        }
        if (type == typeof(global::HttpCertificateComponent.AovPayload))
        {
            return this.algq(options);
        }
        if (type == typeof(global::HttpCertificateComponent.AovPayload[]))
        {
            return this.algu(options);
        }
        // ApiSyncComponent contributes 22 consecutive entries, with array forms only for
        // ProjectToken, bxi, bxn, bwl and bwq. Each entry names a different Type, so reordering
        // this run would change only lookup cost, never the outcome.
        if (type == typeof(global::ApiSyncComponent.ProjectToken))
        {
            return this.algx(options);
        }
        if (type == typeof(global::ApiSyncComponent.ProjectToken[]))
        {
            return this.alhb(options);
        }
        if (type == typeof(global::ApiSyncComponent.BwjPayload))
        {
            return this.alhe(options);
        }
        if (type == typeof(global::ApiSyncComponent.bxd))
        {
            return this.alhi(options);
        }
        if (type == typeof(global::ApiSyncComponent.bxg))
        {
            return this.alhn(options);
        }
        if (type == typeof(global::ApiSyncComponent.BxqPayload))
        {
            return this.alhs(options);
        }
        if (type == typeof(global::ApiSyncComponent.bxi))
        {
            return this.alhx(options);
        }
        if (type == typeof(global::ApiSyncComponent.bxi[]))
        {
            return this.alic(options);
        }
        if (type == typeof(global::ApiSyncComponent.bxc))
        {
            return this.alif(options);
        }
        if (type == typeof(global::ApiSyncComponent.bxn))
        {
            return this.alik(options);
        }
        if (type == typeof(global::ApiSyncComponent.bxn[]))
        {
            return this.alio(options);
        }
        if (type == typeof(global::ApiSyncComponent.MediaInfo))
        {
            return this.alir(options);
        }
        if (type == typeof(global::ApiSyncComponent.BxoPayload))
        {
            return this.aliw(options);
        }
        if (type == typeof(global::ApiSyncComponent.BwnPayload))
        {
            return this.aljb(options);
        }
        if (type == typeof(global::ApiSyncComponent.ProjectData))
        {
            return this.aljf(options);
        }
        if (type == typeof(global::ApiSyncComponent.bwl))
        {
            return this.aljj(options);
        }
        if (type == typeof(global::ApiSyncComponent.bwl[]))
        {
            return this.aljo(options);
        }
        if (type == typeof(global::ApiSyncComponent.Branch))
        {
            return this.aljr(options);
        }
        if (type == typeof(global::ApiSyncComponent.bwq))
        {
            return this.aljw(options);
        }
        if (type == typeof(global::ApiSyncComponent.bwq[]))
        {
            return this.alkb(options);
        }
        if (type == typeof(global::ApiSyncComponent.bxf))
        {
            return this.alke(options);
        }
        if (type == typeof(global::ApiSyncComponent.bxj))
        {
            return this.alki(options);
        }
        if (type == typeof(global::ApiMetricsComponent.cbo))
        {
            return this.alkn(options);
        }
        if (type == typeof(global::ApiMetricsComponent.CacheSegment))
        {
            return this.alks(options);
        }
        if (type == typeof(global::ApiMetricsComponent.CacheSegment[]))
        {
            return this.alkx(options);
        }
        // ApiDefaultComponent.e, .b and .d are matched by exact Type like every other entry. b and
        // d also have array branches and e does not, so a lookup for ApiDefaultComponent.e[] ends
        // at null.
        if (type == typeof(global::ApiDefaultComponent.e))
        {
            return this.alla(options);
        }
        if (type == typeof(global::ApiDefaultComponent.b))
        {
            return this.allf(options);
        }
        if (type == typeof(global::ApiDefaultComponent.b[]))
        {
            return this.allj(options);
        }
        // ApiDefaultComponent.Record and ApiErrorMapperComponent.Record share a simple name but
        // belong to different containing types. They are separate Types, reach separate branches,
        // and neither lookup can land on the other's factory.
        if (type == typeof(global::ApiDefaultComponent.Record))
        {
            return this.allm(options);
        }
        if (type == typeof(global::ApiDefaultComponent.d))
        {
            return this.allr(options);
        }
        if (type == typeof(global::ApiDefaultComponent.d[]))
        {
            return this.allw(options);
        }
        if (type == typeof(global::ApiHealthCheckComponent.Detail))
        {
            return this.allz(options);
        }
        if (type == typeof(global::ApiMockComponent.dei))
        {
            return this.alme(options);
        }
        if (type == typeof(global::ApiMockComponent.dei[]))
        {
            return this.almj(options);
        }
        if (type == typeof(global::ApiMockComponent.del))
        {
            return this.almm(options);
        }
        if (type == typeof(global::ApiMockComponent.del[]))
        {
            return this.almr(options);
        }
        // ApiMockComponent.Detail and ApiHealthCheckComponent.Detail, matched just above, are
        // likewise distinct Types despite the shared name. Each has its own branch and factory,
        // and each appears separately in its own Payload and envelope entries further down.
        if (type == typeof(global::ApiMockComponent.Detail))
        {
            return this.almu(options);
        }
        // Top-level types such as Address, AccountDetails and InvoiceLine resume here. They are
        // named directly under global:: with no containing type, so they cannot collide with
        // nested types of the same name.
        if (type == typeof(global::Address))
        {
            return this.almz(options);
        }
        if (type == typeof(global::AccountDetails))
        {
            return this.alne(options);
        }
        if (type == typeof(global::InvoiceLine))
        {
            return this.alnj(options);
        }
        // ItemList<string> is one closed construction of a generic type, and only it matches.
        // ItemList<int>, or any other type argument, compares unequal and ends at null. The open
        // definition ItemList<> is never equal to a closed form either.
        if (type == typeof(global::ItemList<string>))
        {
            return this.alno(options);
        }
        if (type == typeof(global::CartItem))
        {
            return this.alnr(options);
        }
        if (type == typeof(global::CartItem[]))
        {
            return this.alnv(options);
        }
        if (type == typeof(global::CustomerProfile))
        {
            return this.alny(options);
        }
        // BonusCycle has its own entry here and also appears later as a type argument of
        // TripleResult and DataRecordPair. Those later entries describe the composite types as a
        // whole. A lookup for BonusCycle itself reaches only this branch.
        if (type == typeof(global::BonusCycle))
        {
            return this.aloc(options);
        }
        if (type == typeof(global::RewardEntry2))
        {
            return this.aloh(options);
        }
        if (type == typeof(global::RewardEntry2[]))
        {
            return this.alom(options);
        }
        if (type == typeof(global::PaymentMethod))
        {
            return this.alop(options);
        }
        if (type == typeof(global::PaymentMethod[]))
        {
            return this.alou(options);
        }
        if (type == typeof(global::Subscription))
        {
            return this.alox(options);
        }
        if (type == typeof(global::Subscription[]))
        {
            return this.alpc(options);
        }
        if (type == typeof(global::DiscountCode))
        {
            return this.alpf(options);
        }
        if (type == typeof(global::DiscountCode[]))
        {
            return this.alpk(options);
        }
        if (type == typeof(global::AddressInfo2))
        {
            return this.alpn(options);
        }
        if (type == typeof(global::AddressInfo2[]))
        {
            return this.alpr(options);
        }
        if (type == typeof(global::AccountId))
        {
            return this.alpu(options);
        }
        if (type == typeof(global::AccountId[]))
        {
            return this.alpz(options);
        }
        if (type == typeof(global::StockLevel))
        {
            return this.alqc(options);
        }
        if (type == typeof(global::BonusReward))
        {
            return this.alqg(options);
        }
        if (type == typeof(global::BonusReward[]))
        {
            return this.alql(options);
        }
        if (type == typeof(global::MediaAsset))
        {
            return this.alqo(options);
        }
        if (type == typeof(global::CategoryNode))
        {
            return this.alqt(options);
        }
        if (type == typeof(global::CategoryNode[]))
        {
            return this.alqy(options);
        }
        if (type == typeof(global::ShipmentStatus))
        {
            return this.alrb(options);
        }
        if (type == typeof(global::ShipmentStatus[]))
        {
            return this.alrf(options);
        }
        if (type == typeof(global::ApiPayloadComponent.DdmEntry))
        {
            return this.alri(options);
        }
        if (type == typeof(global::ApiPayloadComponent.DdmEntry[]))
        {
            return this.alrm(options);
        }
        if (type == typeof(global::ApiFeatureFlagComponent.AccEntry))
        {
            return this.alrp(options);
        }
        if (type == typeof(global::ApiDiagnosticsComponent.AbrEntry))
        {
            return this.alru(options);
        }
        if (type == typeof(global::ApiDiagnosticsComponent.AbrEntry[]))
        {
            return this.alrz(options);
        }
        if (type == typeof(global::ApiNotificationComponent.dvf))
        {
            return this.alsc(options);
        }
        if (type == typeof(global::ApiNotificationComponent.DiskVolume))
        {
            return this.alsh(options);
        }
        if (type == typeof(global::ApiLocalizationComponent.Azd))
        {
            return this.alsm(options);
        }
        if (type == typeof(global::ApiWalletComponent.DataRecord01))
        {
            return this.alsr(options);
        }
        if (type == typeof(global::ApiWalletComponent.DataRecord01[]))
        {
            return this.alsw(options);
        }
        if (type == typeof(global::ApiResultCacheComponent.bwa))
        {
            return this.alsz(options);
        }
        if (type == typeof(global::ApiResultCacheComponent.bwa[]))
        {
            return this.alte(options);
        }
        if (type == typeof(global::ApiResultCacheComponent.BufferToken))
        {
            return this.alth(options);
        }
        if (type == typeof(global::ApiResultCacheComponent.bvs))
        {
            return this.altm(options);
        }
        if (type == typeof(global::ApiResultCacheComponent.bvs[]))
        {
            return this.altr(options);
        }
        if (type == typeof(global::ApiResultCacheComponent.bvy))
        {
            return this.altu(options);
        }
        if (type == typeof(global::ApiResultCacheComponent.bvy[]))
        {
            return this.altz(options);
        }
        if (type == typeof(global::ApiCookieStoreComponent.bdr))
        {
            return this.aluc(options);
        }
        if (type == typeof(global::ApiCookieStoreComponent.bdr[]))
        {
            return this.aluh(options);
        }
        if (type == typeof(global::ApiCookieStoreComponent.Bdt))
        {
            return this.aluk(options);
        }
        if (type == typeof(global::ApiLocaleComponent.CaeItem))
        {
            return this.alup(options);
        }
        if (type == typeof(global::ApiLocaleComponent.CaeItem[]))
        {
            return this.aluu(options);
        }
        if (type == typeof(global::ApiRefreshComponent.bdo))
        {
            return this.alux(options);
        }
        if (type == typeof(global::ApiRefreshComponent.bdo[]))
        {
            return this.alvc(options);
        }
        if (type == typeof(global::ApiRefreshComponent.BdlItem))
        {
            return this.alvf(options);
        }
        if (type == typeof(global::ApiRefreshComponent.bdm))
        {
            return this.alvj(options);
        }
        if (type == typeof(global::ApiTimeoutComponent.aa))
        {
            return this.alvo(options);
        }
        if (type == typeof(global::ApiTimeoutComponent.aa[]))
        {
            return this.alvt(options);
        }
        if (type == typeof(global::ApiTimeoutComponent.AcItem))
        {
            return this.alvw(options);
        }
        if (type == typeof(global::ApiTimeoutComponent.AcItem[]))
        {
            return this.alwb(options);
        }
        if (type == typeof(global::ApiAuthTokenComponent.DataRecord))
        {
            return this.alwe(options);
        }
        if (type == typeof(global::ApiAuthTokenComponent.DataRecord[]))
        {
            return this.alwj(options);
        }
        // ApiOfflineComponent lists atc, ata and atd together with their arrays, and atb and
        // ArchiveTrace only singly. ArchiveTrace also appears inside a Payload and an envelope
        // further down, and each of those forms is its own separate lookup.
        if (type == typeof(global::ApiOfflineComponent.atc))
        {
            return this.alwm(options);
        }
        if (type == typeof(global::ApiOfflineComponent.atc[]))
        {
            return this.alwr(options);
        }
        if (type == typeof(global::ApiOfflineComponent.ata))
        {
            return this.alwu(options);
        }
        if (type == typeof(global::ApiOfflineComponent.ata[]))
        {
            return this.alwz(options);
        }
        if (type == typeof(global::ApiOfflineComponent.atd))
        {
            return this.alxc(options);
        }
        if (type == typeof(global::ApiOfflineComponent.atd[]))
        {
            return this.alxh(options);
        }
        if (type == typeof(global::ApiOfflineComponent.atb))
        {
            return this.alxk(options);
        }
        if (type == typeof(global::ApiOfflineComponent.ArchiveTrace))
        {
            return this.alxp(options);
        }
        if (type == typeof(global::LoyaltyPoints))
        {
            return this.alxu(options);
        }
        if (type == typeof(global::ApiError))
        {
            return this.alxz(options);
        }
        if (type == typeof(global::ApiError[]))
        {
            return this.alye(options);
        }
        if (type == typeof(global::RefundRecord))
        {
            return this.alyh(options);
        }
        if (type == typeof(global::TrackingEvent))
        {
            return this.alym(options);
        }
        if (type == typeof(global::TrackingEvent[]))
        {
            return this.alyr(options);
        }
        // From here to the ApiResponse<Payload<string>> branch, every entry is a fully closed
        // ApiResponse envelope. A closed generic must match on every nested type argument.
        // ApiResponse<Payload<bool?>> matches only here, while ApiResponse<Payload<bool>>, with
        // plain bool, has no branch anywhere in the chain and returns null.
        if (type == typeof(global::ApiResponse<global::Payload<bool?>>))
        {
            return this.CreateBoolResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<decimal>>))
        {
            return this.CreateDecimalResponseTypeInfo(options);
        }
        // An envelope, its inner Payload and the payload's content type are resolved separately.
        // ApiResponse<Payload<ApiThrottleComponent.Price>> stops here,
        // Payload<ApiThrottleComponent.Price> stops in the Payload block below, and
        // ApiThrottleComponent.Price stops at its own branch near the top. That is three lookups
        // reaching three factories.
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiThrottleComponent.Price>>))
        {
            return this.CreateUpResponseTypeInfo(options);
        }
        // An array type argument is part of the envelope's identity.
        // ApiResponse<Payload<DlbPayload[]>> matches this branch. An envelope over a single
        // DlbPayload, or over a List<DlbPayload>, is a different Type and returns null.
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiRequestBuilderComponent.DlbPayload[]>>))
        {
            return this.CreateDlbArrayResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiErrorMapperComponent.Record[]>>))
        {
            return this.CreateZkArrayEnvelopeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::HttpHeaderComponent.BbgPayload>>))
        {
            return this.CreateBbgEnvelopeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::HttpRedirectComponent.BvcPayload>>))
        {
            return this.CreateBvcEnvelopeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiResponseParserComponent.DxoPayload[]>>))
        {
            return this.CreateDxoArrayEnvelopeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::WebSocketFrameComponent.DbePayload>>))
        {
            return this.BuildPageRecordInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiBatchComponent.CjkPayload>>))
        {
            return this.BuildPageDraftInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiRateLimiterComponent.BnyPayload>>))
        {
            return this.BuildPageSnapshotInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiEndpointComponent.AcgPayload>>))
        {
            return this.BuildPageVersionInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::Orders.BlwPayload>>))
        {
            return this.GetItemModelTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiUserAgentComponent.StockItem[]>>))
        {
            return this.GetWiArrayResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::Invoices.CmbPayload>>))
        {
            return this.GetCommentResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::HttpProxyComponent.BoxModel>>))
        {
            return this.GetBoxResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>))
        {
            return this.BuildDakResultTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>))
        {
            return this.BuildAovResultTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>))
        {
            return this.BuildBwjResultTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>))
        {
            return this.BuildBxqResultTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BxoPayload>>))
        {
            return this.amcq(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BwnPayload>>))
        {
            return this.amcv(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.Branch>>))
        {
            return this.amda(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiMetricsComponent.CacheSegment[]>>))
        {
            return this.amdf(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiDefaultComponent.Record>>))
        {
            return this.CreateRecordResponseInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiHealthCheckComponent.Detail>>))
        {
            return this.CreateDetailResponseInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiMockComponent.Detail>>))
        {
            return this.CreateSummaryResponseInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::CartItem[]>>))
        {
            return this.CreateItemsResponseInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::MediaAsset>>))
        {
            return this.CreateNodeResponseInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiPayloadComponent.DdmEntry[]>>))
        {
            return this.BuildAyrResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiFeatureFlagComponent.AccEntry>>))
        {
            return this.BuildAccResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiDiagnosticsComponent.AbrEntry[]>>))
        {
            return this.BuildAbrArrayResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiNotificationComponent.DiskVolume>>))
        {
            return this.BuildDvdResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiLocalizationComponent.Azd>>))
        {
            return this.amfd(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiWalletComponent.DataRecord01[]>>))
        {
            return this.amfi(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiResultCacheComponent.BufferToken>>))
        {
            return this.amfn(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiCookieStoreComponent.Bdt>>))
        {
            return this.amfs(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>))
        {
            return this.CreateCaeResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>))
        {
            return this.CreateBdlResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>))
        {
            return this.CreateAcResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>))
        {
            return this.CreateDdtResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiOfflineComponent.ArchiveTrace>>))
        {
            return this.CreateOrderEnvelopeTypeInfo(options);
        }
        // This envelope is listed before the individual ApiCircuitBreakerComponent types, which
        // come further down. That ordering creates no dependency. Each branch only compares and
        // returns, and a lookup for CustomerSummary on its own is a separate call that reaches its
        // own branch.
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiCircuitBreakerComponent.CustomerSummary>>))
        {
            return this.CreateCustomerEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiSerializationComponent.ConfigEntry>>))
        {
            return this.CreateProductEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiProxyComponent.ClusterNode>>))
        {
            return this.CreateShipmentEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiDeserializationComponent.CatalogItem>>))
        {
            return this.CreateCgoEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::HttpCompressionComponent.CartRecord>>))
        {
            return this.CreateDlxEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiEncryptionComponent.DataRecord14>>))
        {
            return this.CreateBamEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiRouteComponent.DataRecord15>>))
        {
            return this.CreateDqwEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiHeaderComponent.AjiPayload>>))
        {
            return this.CreateAjiEnvelopeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiSigningComponent.DataRecord17>>))
        {
            return this.CreateDegEnvelopeInfo(options);
        }
        // TripleResult has three type arguments, and this entry fixes all three. It is wrapped
        // directly in ApiResponse with no Payload layer between them. Changing any argument, or
        // swapping PoolSummary and OfferList, produces another Type with no branch.
        // ApiResponse<Payload<TripleResult<...>>> is not listed either.
        if (type == typeof(global::ApiResponse<global::TripleResult<global::ApiProgressComponent.PoolSummary, global::ApiProgressComponent.OfferList, global::BonusCycle>>))
        {
            return this.CreateCompositeEnvelopeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiDownloadComponent.AksPayload>>))
        {
            return this.CreateAksEnvelopeInfo(options);
        }
        // DataRecordPair is also wrapped directly in ApiResponse, so the envelope's type argument
        // is DataRecordPair<DataKey03, BonusCycle> itself. Reversing the two arguments, or adding
        // a Payload layer around the pair, yields a different Type that ends at null.
        if (type == typeof(global::ApiResponse<global::DataRecordPair<global::ApiQueueComponent.DataKey03, global::BonusCycle>>))
        {
            return this.CreateMapResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiUploadComponent.BukResult>>))
        {
            return this.CreatePayloadResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiConcurrencyComponent.CcmResult>>))
        {
            return this.CreateSummaryResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiStreamComponent.AaxPayload>>))
        {
            return this.CreateUserResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<global::ApiHostComponent.AmPayload>>))
        {
            return this.CreateItemModelResponseTypeInfo(options);
        }
        // The last three envelopes use built-in type arguments. For
        // typeof(ApiResponse<Payload<int>>), every earlier envelope check fails because its
        // Payload argument differs. The match happens here, and the later Payload<int> and int
        // branches are never reached, since each answers only its own exact Type.
        if (type == typeof(global::ApiResponse<global::Payload<int>>))
        {
            return this.CreateIntResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<string[]>>))
        {
            return this.CreateStringArrayResponseTypeInfo(options);
        }
        if (type == typeof(global::ApiResponse<global::Payload<string>>))
        {
            return this.CreateStringResponseTypeInfo(options);
        }
        // The bare Payload<T> entries follow the same order as the envelopes above, with one entry
        // per envelope. Where an envelope wraps TripleResult or DataRecordPair directly, that
        // composite type sits at the same position instead of a Payload. Every envelope's inner
        // layer can therefore be resolved on its own.
        if (type == typeof(global::Payload<bool?>))
        {
            // Payload<bool?> is a different Type from both ApiResponse<Payload<bool?>> and bool?,
            // so only the wrapper itself matches here. Payload<bool> with plain bool is not listed
            // in any position and returns null.
            return this.CreateNullableBoolTypeInfo(options);
        }
        if (type == typeof(global::Payload<decimal>))
        {
            return this.CreateDecimalTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiThrottleComponent.Price>))
        {
            return this.CreatePayloadTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiRequestBuilderComponent.DlbPayload[]>))
        {
            return this.CreateItemArrayTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiErrorMapperComponent.Record[]>))
        {
            return this.CreateRecordArrayTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::HttpHeaderComponent.BbgPayload>))
        {
            return this.CreateDetailTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::HttpRedirectComponent.BvcPayload>))
        {
            return this.CreateBvcWrapperTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiResponseParserComponent.DxoPayload[]>))
        {
            return this.CreateDxoArrayWrapperTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::WebSocketFrameComponent.DbePayload>))
        {
            return this.CreateDbeWrapperTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiBatchComponent.CjkPayload>))
        {
            return this.CreateCjkWrapperTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiRateLimiterComponent.BnyPayload>))
        {
            return this.CreateBnyWrapperTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiEndpointComponent.AcgPayload>))
        {
            return this.CreateAcgWrapperTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::Orders.BlwPayload>))
        {
            return this.CreateOrderSummaryTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiUserAgentComponent.StockItem[]>))
        {
            return this.CreateStockItemsTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::Invoices.CmbPayload>))
        {
            return this.CreateInvoiceLineTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::HttpProxyComponent.BoxModel>))
        {
            return this.CreateParcelTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::Customers.CustomerRecord[]>))
        {
            return this.CreateCustomerRecordsTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::HttpCertificateComponent.AovPayload[]>))
        {
            return this.CreateResultArrayTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiSyncComponent.BwjPayload>))
        {
            return this.CreateResultNodeTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiSyncComponent.BxqPayload>))
        {
            return this.CreateResultItemTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiSyncComponent.BxoPayload>))
        {
            return this.CreateResultLeafTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiSyncComponent.BwnPayload>))
        {
            return this.CreateResultLinkTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiSyncComponent.Branch>))
        {
            return this.CreateResultBranchTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiMetricsComponent.CacheSegment[]>))
        {
            return this.CreateEntryArrayTypeInfo(options);
        }
        // Payload<ApiDefaultComponent.Record> and the earlier
        // Payload<ApiErrorMapperComponent.Record[]> differ twice, once in the containing type and
        // once in array versus single. They never collide, and each wrapper returns its own
        // factory's metadata.
        if (type == typeof(global::Payload<global::ApiDefaultComponent.Record>))
        {
            return this.CreateRecordTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiHealthCheckComponent.Detail>))
        {
            return this.CreatePayloadTypeInfo2(options);
        }
        if (type == typeof(global::Payload<global::ApiMockComponent.Detail>))
        {
            return this.CreateDetailTypeInfo2(options);
        }
        if (type == typeof(global::Payload<global::CartItem[]>))
        {
            return this.CreateChunkArrayTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::MediaAsset>))
        {
            return this.CreateResultItemInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiPayloadComponent.DdmEntry[]>))
        {
            return this.CreateItemArrayInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiFeatureFlagComponent.AccEntry>))
        {
            return this.CreateReportInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiDiagnosticsComponent.AbrEntry[]>))
        {
            return this.CreateAlertArrayInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiNotificationComponent.DiskVolume>))
        {
            return this.CreateErrorInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiLocalizationComponent.Azd>))
        {
            return this.CreateConfigInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiWalletComponent.DataRecord01[]>))
        {
            return this.CreateEntryEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiResultCacheComponent.BufferToken>))
        {
            return this.CreateValueEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiCookieStoreComponent.Bdt>))
        {
            return this.CreateReplyEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiLocaleComponent.CaeItem[]>))
        {
            return this.CreateItemArrayEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiRefreshComponent.BdlItem>))
        {
            return this.CreateDocumentEnvelopeTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiTimeoutComponent.AcItem[]>))
        {
            return this.CreateItemArrayTypeInfo2(options);
        }
        if (type == typeof(global::Payload<global::ApiAuthTokenComponent.DataRecord[]>))
        {
            return this.CreateDataArrayTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiOfflineComponent.ArchiveTrace>))
        {
            return this.CreateTokenTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiCircuitBreakerComponent.CustomerSummary>))
        {
            return this.CreateReportTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiSerializationComponent.ConfigEntry>))
        {
            return this.CreateConfigTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiProxyComponent.ClusterNode>))
        {
            return this.CreateStatusTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiDeserializationComponent.CatalogItem>))
        {
            return this.BuildUserRecordTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::HttpCompressionComponent.CartRecord>))
        {
            return this.BuildCartRecordTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiEncryptionComponent.DataRecord14>))
        {
            return this.BuildTokenRecordTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiRouteComponent.DataRecord15>))
        {
            return this.BuildInvoiceRecordTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiHeaderComponent.AjiPayload>))
        {
            return this.BuildReportRecordTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiSigningComponent.DataRecord17>))
        {
            return this.CreateQueryResultEnvelopeInfo(options);
        }
        // The bare TripleResult sits among the Payload entries because its envelope wraps it with
        // no Payload in between. A lookup for the composite stops here and does not reach the
        // envelope branch. PoolSummary, OfferList and BonusCycle resolve individually at their own
        // branches.
        if (type == typeof(global::TripleResult<global::ApiProgressComponent.PoolSummary, global::ApiProgressComponent.OfferList, global::BonusCycle>))
        {
            return this.CreateTripleInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiDownloadComponent.AksPayload>))
        {
            return this.CreateItemResultEnvelopeInfo(options);
        }
        // The bare DataRecordPair resolves here for the same reason as TripleResult. Its parts,
        // ApiQueueComponent.DataKey03 and BonusCycle, are listed separately, so each layer of
        // ApiResponse<DataRecordPair<DataKey03, BonusCycle>> has its own branch.
        if (type == typeof(global::DataRecordPair<global::ApiQueueComponent.DataKey03, global::BonusCycle>))
        {
            return this.CreatePairInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiUploadComponent.BukResult>))
        {
            return this.CreateResultBodyEnvelopeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiConcurrencyComponent.CcmResult>))
        {
            return this.CreateCcmTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiStreamComponent.AaxPayload>))
        {
            return this.CreateAaxTypeInfo(options);
        }
        if (type == typeof(global::Payload<global::ApiHostComponent.AmPayload>))
        {
            return this.CreateAmTypeInfo(options);
        }
        // Payload<int>, Payload<string[]> and Payload<string> end the wrapper block. int, string[]
        // and string are listed near the end of the chain, so the envelope, the wrapper and the
        // content of ApiResponse<Payload<string>> can each be found by a separate lookup.
        if (type == typeof(global::Payload<int>))
        {
            return this.CreateIntTypeInfo(options);
        }
        if (type == typeof(global::Payload<string[]>))
        {
            return this.CreateStringArrayTypeInfo(options);
        }
        if (type == typeof(global::Payload<string>))
        {
            return this.CreateStringTypeInfo(options);
        }
        // A second run of component types starts here, after all envelopes and wrappers. These are
        // the types that filled the later envelope arguments, together with their neighbours.
        // CustomerSummary, used as a Payload argument above, resolves individually at its own
        // branch below.
        if (type == typeof(global::ApiCircuitBreakerComponent.ajo))
        {
            return this.amwg(options);
        }
        if (type == typeof(global::ApiCircuitBreakerComponent.ajo[]))
        {
            return this.amwl(options);
        }
        if (type == typeof(global::ApiCircuitBreakerComponent.CustomerSummary))
        {
            return this.amwo(options);
        }
        if (type == typeof(global::ApiCircuitBreakerComponent.ajt))
        {
            return this.amwt(options);
        }
        if (type == typeof(global::ApiCircuitBreakerComponent.ajt[]))
        {
            return this.amwy(options);
        }
        if (type == typeof(global::ApiCircuitBreakerComponent.ajp))
        {
            return this.amxb(options);
        }
        if (type == typeof(global::ApiSerializationComponent.ConfigEntry))
        {
            return this.amxg(options);
        }
        if (type == typeof(global::ApiSerializationComponent.cgf))
        {
            return this.amxl(options);
        }
        if (type == typeof(global::ApiSerializationComponent.cgd))
        {
            return this.amxp(options);
        }
        if (type == typeof(global::ApiSerializationComponent.cgi))
        {
            return this.amxu(options);
        }
        if (type == typeof(global::ApiSerializationComponent.cgi[]))
        {
            return this.amxz(options);
        }
        if (type == typeof(global::ApiSerializationComponent.cgk))
        {
            return this.amyc(options);
        }
        if (type == typeof(global::ApiProxyComponent.ClusterNode))
        {
            return this.amyh(options);
        }
        if (type == typeof(global::ApiProxyComponent.cjg))
        {
            return this.amym(options);
        }
        if (type == typeof(global::ApiProxyComponent.cjg[]))
        {
            return this.amyr(options);
        }
        if (type == typeof(global::ApiDeserializationComponent.CatalogItem))
        {
            return this.amyu(options);
        }
        if (type == typeof(global::ApiDeserializationComponent.cgr))
        {
            return this.amyz(options);
        }
        if (type == typeof(global::ApiDeserializationComponent.cgt))
        {
            return this.amzd(options);
        }
        if (type == typeof(global::ApiDeserializationComponent.cgt[]))
        {
            return this.amzi(options);
        }
        if (type == typeof(global::ApiDeserializationComponent.cgp))
        {
            return this.amzl(options);
        }
        // HttpCompressionComponent has array forms only for dmg and dmh. dlz, dmd, dly,
        // CartRecord, dmb, dme and dmc are listed only singly, so their array forms end at null.
        if (type == typeof(global::HttpCompressionComponent.dlz))
        {
            return this.amzp(options);
        }
        if (type == typeof(global::HttpCompressionComponent.dmd))
        {
            return this.amzu(options);
        }
        if (type == typeof(global::HttpCompressionComponent.dly))
        {
            return this.amzz(options);
        }
        if (type == typeof(global::HttpCompressionComponent.CartRecord))
        {
            return this.anae(options);
        }
        if (type == typeof(global::HttpCompressionComponent.dmb))
        {
            return this.anaj(options);
        }
        if (type == typeof(global::HttpCompressionComponent.dmg))
        {
            return this.anao(options);
        }
        if (type == typeof(global::HttpCompressionComponent.dmg[]))
        {
            return this.anat(options);
        }
        if (type == typeof(global::HttpCompressionComponent.dme))
        {
            return this.anaw(options);
        }
        if (type == typeof(global::HttpCompressionComponent.dmc))
        {
            return this.anbb(options);
        }
        if (type == typeof(global::HttpCompressionComponent.dmh))
        {
            return this.anbg(options);
        }
        if (type == typeof(global::HttpCompressionComponent.dmh[]))
        {
            return this.anbl(options);
        }
        if (type == typeof(global::ApiEncryptionComponent.DataRecord14))
        {
            return this.anbo(options);
        }
        if (type == typeof(global::ApiRouteComponent.dqp))
        {
            return this.anbt(options);
        }
        if (type == typeof(global::ApiRouteComponent.dqp[]))
        {
            return this.anby(options);
        }
        if (type == typeof(global::ApiRouteComponent.dqt))
        {
            return this.ancb(options);
        }
        if (type == typeof(global::ApiRouteComponent.dqq))
        {
            return this.ancg(options);
        }
        if (type == typeof(global::ApiRouteComponent.DataRecord15))
        {
            return this.ancl(options);
        }
        if (type == typeof(global::ApiRouteComponent.dqn))
        {
            return this.ancq(options);
        }
        if (type == typeof(global::ApiRouteComponent.dqo))
        {
            return this.ancv(options);
        }
        if (type == typeof(global::ApiRouteComponent.dqo[]))
        {
            return this.anda(options);
        }
        if (type == typeof(global::ApiHeaderComponent.AjiPayload))
        {
            return this.andd(options);
        }
        if (type == typeof(global::ApiSigningComponent.DataRecord17))
        {
            return this.andi(options);
        }
        if (type == typeof(global::ApiProgressComponent.cf))
        {
            return this.andn(options);
        }
        if (type == typeof(global::ApiProgressComponent.cf[]))
        {
            return this.andr(options);
        }
        if (type == typeof(global::ApiProgressComponent.OfferList))
        {
            return this.andu(options);
        }
        if (type == typeof(global::ApiProgressComponent.ce))
        {
            return this.andz(options);
        }
        if (type == typeof(global::ApiProgressComponent.ce[]))
        {
            return this.anee(options);
        }
        // PoolSummary and OfferList here are the same Types that fill TripleResult's first two
        // arguments. Looking them up individually lands on these branches, while looking up the
        // TripleResult lands on its own branch higher in the chain.
        if (type == typeof(global::ApiProgressComponent.PoolSummary))
        {
            return this.aneh(options);
        }
        if (type == typeof(global::ApiDownloadComponent.AksPayload))
        {
            return this.anem(options);
        }
        if (type == typeof(global::ApiQueueComponent.AssetInfo))
        {
            return this.aner(options);
        }
        // DataKey03, the first argument of DataRecordPair, is matched here when requested alone.
        // AssetInfo, btx, ValidatorInfo and ValidatorStats from the same component each have their
        // own branch, and only ValidatorInfo also has an array branch.
        if (type == typeof(global::ApiQueueComponent.DataKey03))
        {
            return this.anew(options);
        }
        if (type == typeof(global::ApiQueueComponent.btx))
        {
            return this.anfa(options);
        }
        if (type == typeof(global::ApiQueueComponent.ValidatorInfo))
        {
            return this.anff(options);
        }
        if (type == typeof(global::ApiQueueComponent.ValidatorInfo[]))
        {
            return this.anfk(options);
        }
        if (type == typeof(global::ApiQueueComponent.ValidatorStats))
        {
            return this.anfn(options);
        }
        if (type == typeof(global::ApiUploadComponent.bui))
        {
            return this.anfs(options);
        }
        if (type == typeof(global::ApiUploadComponent.BukResult))
        {
            return this.anfw(options);
        }
        if (type == typeof(global::ApiConcurrencyComponent.cci))
        {
            return this.anga(options);
        }
        if (type == typeof(global::ApiConcurrencyComponent.cci[]))
        {
            return this.angf(options);
        }
        if (type == typeof(global::ApiConcurrencyComponent.CcmResult))
        {
            return this.angi(options);
        }
        if (type == typeof(global::ApiStreamComponent.aav))
        {
            return this.angn(options);
        }
        if (type == typeof(global::ApiStreamComponent.aav[]))
        {
            return this.angs(options);
        }
        if (type == typeof(global::ApiStreamComponent.AaxPayload))
        {
            return this.angv(options);
        }
        if (type == typeof(global::ApiHostComponent.ak))
        {
            return this.anha(options);
        }
        if (type == typeof(global::ApiHostComponent.ak[]))
        {
            return this.anhe(options);
        }
        if (type == typeof(global::ApiHostComponent.AmPayload))
        {
            return this.anhh(options);
        }
        // BigDecimal comes from the Singulink.Numerics library and is compared by its fully
        // qualified name like any other type. BigDecimal? is Nullable<BigDecimal>, a separate
        // Type, and has its own branch next.
        if (type == typeof(global::Singulink.Numerics.BigDecimal))
        {
            return this.anhm(options);
        }
        if (type == typeof(global::Singulink.Numerics.BigDecimal?))
        {
            return this.anhq(options);
        }
        // These three dictionaries are distinct closed generics. A Dictionary with any other key
        // or value type, an IDictionary<string, string>, or a read-only dictionary interface fails
        // all three checks and returns null.
        if (type == typeof(global::System.Collections.Generic.Dictionary<string, decimal>))
        {
            return this.anhs(options);
        }
        if (type == typeof(global::System.Collections.Generic.Dictionary<string, string[]>))
        {
            return this.anhv(options);
        }
        if (type == typeof(global::System.Collections.Generic.Dictionary<string, string>))
        {
            return this.anhy(options);
        }
        // DateTime and DateTime? are matched. DateTimeOffset is a separate type that is not
        // listed, so a request for it falls through to null.
        if (type == typeof(global::System.DateTime))
        {
            return this.anib(options);
        }
        if (type == typeof(global::System.DateTime?))
        {
            return this.anid(options);
        }
        // BigInteger from System.Numerics is listed only in its plain form. A lookup for
        // BigInteger? compares unequal here and returns null.
        if (type == typeof(global::System.Numerics.BigInteger))
        {
            return this.anif(options);
        }
        if (type == typeof(int))
        {
            return this.anij(options);
        }
        // For typeof(int?), the int check just above fails because int? is Nullable<int>. This
        // check succeeds, so the result comes from the nullable factory, not the int factory.
        if (type == typeof(int?))
        {
            return this.anil(options);
        }
        // long, short, uint and ulong appear only as plain value types. long?, short?, uint? and
        // ulong? have no branch and end at null.
        if (type == typeof(long))
        {
            return this.anin(options);
        }
        if (type == typeof(short))
        {
            return this.anip(options);
        }
        // string is a reference type, and nullable reference annotations do not create a new Type.
        // Members declared as string and as string? both resolve through this single branch.
        if (type == typeof(string))
        {
            return this.anir(options);
        }
        // string[] is separate from string, from Payload<string[]> and from any List<string>. Only
        // the exact array type matches this branch.
        if (type == typeof(string[]))
        {
            return this.anit(options);
        }
        if (type == typeof(uint))
        {
            return this.aniw(options);
        }
        if (type == typeof(ulong))
        {
            return this.aniy(options);
        }
        // Reached when no branch matched. In System.Text.Json, a resolver returning null provides
        // no metadata for that type. The next step belongs to the caller, such as a combined
        // resolver trying another source or the serializer rejecting the type as unsupported.
        return null;
    }

    /// <summary>
    /// Holds a JsonSerializerOptions in a public field so that a later call can build property
    /// metadata against those options. Its only behaviour is passing them on to the static
    /// CreateConfigProperties method on the enclosing context.
    /// </summary>
    private sealed class AzdInfoScope
    {
        /// <summary>
        /// No constructor argument sets this field; it is filled in after construction. It should
        /// be set before CreatePropertyInfos runs, because the stored value, null included, is
        /// passed on unchanged.
        /// </summary>
        public global::System.Text.Json.JsonSerializerOptions Options;

        /// <summary>
        /// The empty constructor leaves Options null until whoever creates the instance assigns it.
        /// </summary>
        public AzdInfoScope()
        {
        }

        /// <summary>
        /// Its signature fits Func&lt;JsonSerializerContext, JsonPropertyInfo[]&gt;, so it can be
        /// passed as a method group wherever such a delegate is expected. The instance supplies the
        /// options that the delegate's single context parameter does not carry. The context
        /// argument is accepted but not used.
        /// </summary>
        internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreatePropertyInfos(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            // Passes the stored Options, not anything taken from the context argument, to
            // CreateConfigProperties and returns that method's array unchanged.
            return global::ResultJsonContext.CreateConfigProperties(Options);
        }
    }

    /// <summary>
    /// Uses the same options-holder pattern as AzdInfoScope, but CreatePropertyInfos goes to the
    /// static amwu method on the enclosing context.
    /// </summary>
    private sealed class SecondPropertyBuilder
    {
        /// <summary>
        /// Assigned after construction, like the field in the other holders. CreatePropertyInfos
        /// passes it on as it stands, so an unset field reaches amwu as null.
        /// </summary>
        public global::System.Text.Json.JsonSerializerOptions Options;

        public SecondPropertyBuilder()
        {
        }

        /// <summary>
        /// Ignores the context parameter. The options stored on this instance are the only input
        /// passed on.
        /// </summary>
        internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreatePropertyInfos(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            // Returns amwu's result unchanged, with no copy and no filtering.
            return global::ResultJsonContext.amwu(Options);
        }
    }

    /// <summary>
    /// A third holder of the same shape, whose CreatePropertyInfos calls the static altn method
    /// with the stored options.
    /// </summary>
    private sealed class ThirdPropertyBuilder
    {
        /// <summary>
        /// Must be assigned before CreatePropertyInfos runs, because the constructor below sets
        /// nothing.
        /// </summary>
        public global::System.Text.Json.JsonSerializerOptions Options;

        public ThirdPropertyBuilder()
        {
        }

        /// <summary>
        /// Like the other holders, it accepts the context only so that its signature fits the
        /// delegate shape, and uses the stored Options.
        /// </summary>
        internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreatePropertyInfos(global::System.Text.Json.Serialization.JsonSerializerContext context)
        {
            // Passes the stored options to altn and returns that array as is.
            return global::ResultJsonContext.altn(Options);
        }
    }

    private sealed partial class FourthPropertyBuilder
    {
        /// <summary>
        /// Public and settable like the Options fields in the other holders. The empty constructor
        /// below leaves it null until it is assigned.
        /// </summary>
        public global::System.Text.Json.JsonSerializerOptions Options;

        /// <summary>
        /// Takes no arguments and sets nothing, so Options must be filled in after construction.
        /// </summary>
        public FourthPropertyBuilder()
        {
        }
    }
}
