internal sealed partial class RequestJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver {
  /// <summary>
  /// Resolves metadata by testing the requested Type against a fixed list with ==, in order, and
  /// passing options unchanged to the builder that matches. The first match returns. A type missing
  /// from the list gets null, which in System.Text.Json means this resolver supplies no metadata
  /// for it. Matching is exact: a subclass, an implementing class, another closed generic or
  /// another array type never reaches a listed builder. For example, typeof(List&lt;string&gt;)
  /// matches neither ICollection&lt;string&gt;, IEnumerable&lt;string&gt; nor string[], so it falls
  /// through to null.
  /// </summary>
  global::System.Text.Json.Serialization.Metadata.JsonTypeInfo global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options) {
    // Every comparison is exact, so an entry's place in the chain changes only how many tests run
    // before a hit, never which builder answers.
    if (type == typeof(bool)) {
      return this.wua(options);
    }
    // byte and byte[] are distinct Types, so a request for a byte array skips wuc and is answered
    // by the separate byte[] entry, wue.
    if (type == typeof(byte)) {
      return this.wuc(options);
    }
    if (type == typeof(byte[])) {
      return this.wue(options);
    }
    if (type == typeof(char)) {
      return this.wug(options);
    }
    // decimal and decimal? (Nullable<decimal>) are different Type objects, so a request for
    // decimal? skips this test and is answered by wuk, not wui.
    if (type == typeof(decimal)) {
      return this.wui(options);
    }
    if (type == typeof(decimal?)) {
      return this.wuk(options);
    }
    // ApiThrottleComponent.vi also appears later wrapped as
    // GraphQlRequest<ApiThrottleComponent.vi>; the bare type lands here with wum and the wrapped
    // one with xkm.
    if (type == typeof(ApiThrottleComponent.vi)) {
      return this.wum(options);
    }
    if (type == typeof(ApiThrottleComponent.vf)) {
      return this.wur(options);
    }
    // Nested types match by their declaring type, so ApiThrottleComponent.QueryVariables,
    // PusherAuthComponent.QueryVariables, ApiSyncComponent.QueryVariables and the other
    // QueryVariables each need their own entry and get their own builder.
    if (type == typeof(ApiThrottleComponent.QueryVariables)) {
      return this.wuv(options);
    }
    if (type == typeof(ApiThrottleComponent.ur)) {
      return this.wva(options);
    }
    if (type == typeof(ApiThrottleComponent.vm)) {
      return this.wvf(options);
    }
    if (type == typeof(ApiThrottleComponent.QueryVariablesMap)) {
      return this.wvk(options);
    }
    if (type == typeof(ApiRequestBuilderComponent.QueryPayload)) {
      return this.wvp(options);
    }
    if (type == typeof(RequestArguments)) {
      return this.wvu(options);
    }
    // ItemKey4 has a bare entry but no GraphQlRequest<ItemKey4> entry, so a request for that
    // closed generic fails every test and returns null.
    if (type == typeof(ItemKey4)) {
      return this.wvz(options);
    }
    if (type == typeof(Flag)) {
      return this.wwd(options);
    }
    if (type == typeof(PusherChannelComponent.QueryDocument)) {
      return this.wwi(options);
    }
    if (type == typeof(ApiResponseParserComponent.RequestPayload)) {
      return this.wwn(options);
    }
    if (type == typeof(PusherAuthComponent.QueryVariables)) {
      return this.wwr(options);
    }
    if (type == typeof(Address)) {
      return this.wwv(options);
    }
    if (type == typeof(ComponentTarget)) {
      return this.wwz(options);
    }
    if (type == typeof(ApiEndpoints)) {
      return this.wxd(options);
    }
    if (type == typeof(ApiUserAgentComponent.QueryArguments)) {
      return this.wxi(options);
    }
    if (type == typeof(Invoices.PayloadData)) {
      return this.wxn(options);
    }
    if (type == typeof(HttpProxyComponent.BodyVariables)) {
      return this.wxs(options);
    }
    if (type == typeof(Customers.RequestVariables)) {
      return this.wxw(options);
    }
    if (type == typeof(HttpCertificateComponent.RequestVariablesData)) {
      return this.wya(options);
    }
    // Each of ApiSyncComponent's seven nested types is listed bare here and again as a
    // GraphQlRequest wrapper further down; supporting both shapes for a new nested type takes two
    // entries.
    if (type == typeof(ApiSyncComponent.RequestPayload)) {
      return this.wyf(options);
    }
    if (type == typeof(ApiSyncComponent.VariablesContainer)) {
      return this.wyj(options);
    }
    if (type == typeof(ApiSyncComponent.QueryVariables)) {
      return this.wyo(options);
    }
    if (type == typeof(ApiSyncComponent.BodyVariables)) {
      return this.wyt(options);
    }
    if (type == typeof(ApiSyncComponent.ResultVariables)) {
      return this.wyy(options);
    }
    if (type == typeof(ApiSyncComponent.ItemVariables)) {
      return this.wzd(options);
    }
    if (type == typeof(ApiSyncComponent.MutationVariables)) {
      return this.wzi(options);
    }
    // ApiMetricsComponent.ItemEntry has no GraphQlRequest wrapper. It is reached only bare and as
    // the element of ItemOrArray<ApiMetricsComponent.ItemEntry>.
    if (type == typeof(ApiMetricsComponent.ItemEntry)) {
      return this.wzm(options);
    }
    if (type == typeof(ApiMetricsComponent.PageVariables)) {
      return this.wzr(options);
    }
    if (type == typeof(ApiDefaultComponent.ProfileQuery)) {
      return this.wzw(options);
    }
    if (type == typeof(RealtimeBackoffComponent.BscVariables)) {
      return this.xab(options);
    }
    if (type == typeof(ApiTokenStoreComponent.CeoVariables)) {
      return this.xag(options);
    }
    if (type == typeof(ApiHealthCheckComponent.InputVariables)) {
      return this.xal(options);
    }
    if (type == typeof(HttpLoggingComponent.GraphQlVariables)) {
      return this.xap(options);
    }
    if (type == typeof(PooledComponent)) {
      return this.xau(options);
    }
    if (type == typeof(GraphQlVariableMap)) {
      return this.xaz(options);
    }
    if (type == typeof(CartItem)) {
      return this.xbe(options);
    }
    if (type == typeof(AccountId)) {
      return this.xbi(options);
    }
    if (type == typeof(BodyVariables)) {
      return this.xbn(options);
    }
    if (type == typeof(GraphQlVariables)) {
      return this.xbs(options);
    }
    if (type == typeof(GaVariables)) {
      return this.xbw(options);
    }
    if (type == typeof(ApiVersionComponent.QueryVariables)) {
      return this.xca(options);
    }
    if (type == typeof(ApiPayloadComponent.DdmEntry)) {
      return this.xcf(options);
    }
    // An array of an element type is its own entry: DdmEntry[] goes to xcj while DdmEntry goes to
    // xcf, and a List<ApiPayloadComponent.DdmEntry> matches neither.
    if (type == typeof(ApiPayloadComponent.DdmEntry[])) {
      return this.xcj(options);
    }
    if (type == typeof(ApiPayloadComponent.ddo)) {
      return this.xcm(options);
    }
    if (type == typeof(ApiPayloadComponent.ddo[])) {
      return this.xcq(options);
    }
    if (type == typeof(ApiPayloadComponent.OperationInput)) {
      return this.xct(options);
    }
    if (type == typeof(ItemModel)) {
      return this.xcy(options);
    }
    if (type == typeof(ConvertOptions)) {
      return this.xdd(options);
    }
    if (type == typeof(ChainKind)) {
      return this.xdi(options);
    }
    // OptionItem and the types nested in it are separate entries; resolving OptionItem does not
    // make this method answer for OptionItem.bmm or OptionItem.bml.
    if (type == typeof(OptionItem)) {
      return this.xdn(options);
    }
    if (type == typeof(OptionItem.bmm)) {
      return this.xds(options);
    }
    if (type == typeof(OptionItem.bml)) {
      return this.xdu(options);
    }
    if (type == typeof(Mode)) {
      return this.xdw(options);
    }
    if (type == typeof(ApiFeatureFlagComponent.acc)) {
      return this.xea(options);
    }
    if (type == typeof(ApiDiagnosticsComponent.RequestVariables)) {
      return this.xef(options);
    }
    if (type == typeof(ApiNotificationComponent.dve)) {
      return this.xek(options);
    }
    // ApiNotificationComponent.dve and dve[] are listed in pairs, as are several element types
    // below; an array type answers only if its own line exists.
    if (type == typeof(ApiNotificationComponent.dve[])) {
      return this.xep(options);
    }
    if (type == typeof(ApiNotificationComponent.DvcVariables)) {
      return this.xes(options);
    }
    if (type == typeof(ApiLocalizationComponent.AzcVariables)) {
      return this.xex(options);
    }
    if (type == typeof(ApiWalletComponent.ResponseData)) {
      return this.xfc(options);
    }
    if (type == typeof(ApiResultCacheComponent.bvw)) {
      return this.xfh(options);
    }
    if (type == typeof(ApiResultCacheComponent.GraphQlVariables)) {
      return this.xfm(options);
    }
    if (type == typeof(ApiCookieStoreComponent.GraphQlInput)) {
      return this.xfr(options);
    }
    if (type == typeof(ApiLocaleComponent.CadVariables)) {
      return this.xfw(options);
    }
    if (type == typeof(ApiLocaleComponent.cab)) {
      return this.xga(options);
    }
    if (type == typeof(ApiRefreshComponent.BdnVariables)) {
      return this.xgf(options);
    }
    if (type == typeof(ApiLoggerComponent.DroVariables)) {
      return this.xgj(options);
    }
    if (type == typeof(ApiConnectivityComponent.JsonPayload)) {
      return this.xgo(options);
    }
    if (type == typeof(ApiConnectivityComponent.apv)) {
      return this.xgs(options);
    }
    if (type == typeof(ApiConnectivityComponent.apv[])) {
      return this.xgw(options);
    }
    // ApiCacheKeyComponent lists most element types with their arrays, as in dnc then dnc[], but
    // dmx, dnb and dnd have no array entry, so dmx[], dnb[] or dnd[] returns null.
    if (type == typeof(ApiCacheKeyComponent.dnc)) {
      return this.xgz(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dnc[])) {
      return this.xhe(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dmx)) {
      return this.xhh(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dnb)) {
      return this.xhm(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dmw)) {
      return this.xhr(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dmw[])) {
      return this.xhw(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dnd)) {
      return this.xhz(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dmz)) {
      return this.xie(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dmz[])) {
      return this.xij(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dmv)) {
      return this.xim(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dmv[])) {
      return this.xir(options);
    }
    if (type == typeof(ApiCacheKeyComponent.QueryVariables)) {
      return this.xiu(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dmy)) {
      return this.xiz(options);
    }
    if (type == typeof(ApiCacheKeyComponent.dmy[])) {
      return this.xje(options);
    }
    if (type == typeof(ApiAuthTokenComponent.ddw)) {
      return this.xjh(options);
    }
    if (type == typeof(ApiAuthTokenComponent.ddw[])) {
      return this.xjm(options);
    }
    if (type == typeof(ApiAuthTokenComponent.RequestVariables)) {
      return this.xjp(options);
    }
    // ApiOfflineComponent.ate and ate[] follow the same element-then-array pairing;
    // ApiOfflineComponent.ResponseData is listed bare and again later inside GraphQlRequest.
    if (type == typeof(ApiOfflineComponent.ate)) {
      return this.xju(options);
    }
    if (type == typeof(ApiOfflineComponent.ate[])) {
      return this.xjz(options);
    }
    if (type == typeof(ApiOfflineComponent.ResponseData)) {
      return this.xkc(options);
    }
    if (type == typeof(ApiUrlKind)) {
      return this.xkh(options);
    }
    // From here the chain covers closed GraphQlRequest<T> wrappers. Each T needs its own line, and
    // the open definition typeof(GraphQlRequest<>) or any unlisted closed form is never matched.
    if (type == typeof(GraphQlRequest<ApiThrottleComponent.vi>)) {
      return this.xkm(options);
    }
    if (type == typeof(GraphQlRequest<ApiThrottleComponent.vf>)) {
      return this.CreateRequestVfTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiThrottleComponent.QueryVariables>)) {
      return this.CreateRequestVlTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiThrottleComponent.QueryVariablesMap>)) {
      return this.BuildQueryRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiRequestBuilderComponent.QueryPayload>)) {
      return this.BuildPayloadTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<RequestArguments>)) {
      return this.CreateRequestArgumentsTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<PusherChannelComponent.QueryDocument>)) {
      return this.CreateDocumentRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiResponseParserComponent.RequestPayload>)) {
      return this.CreateZgRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<PusherAuthComponent.QueryVariables>)) {
      return this.CreateAkfRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiUserAgentComponent.QueryArguments>)) {
      return this.CreateWhTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<Invoices.PayloadData>)) {
      return this.CreateClzTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<HttpProxyComponent.BodyVariables>)) {
      return this.CreateBodyRequestInfo(options);
    }
    if (type == typeof(GraphQlRequest<Customers.RequestVariables>)) {
      return this.CreateResponseRequestInfo(options);
    }
    if (type == typeof(GraphQlRequest<HttpCertificateComponent.RequestVariablesData>)) {
      return this.CreateTypedRequestTypeInfo(options);
    }
    // The seven ApiSyncComponent wrappers run in the same order as their bare entries above, and
    // each goes to its own builder method.
    if (type == typeof(GraphQlRequest<ApiSyncComponent.RequestPayload>)) {
      return this.CreateRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiSyncComponent.VariablesContainer>)) {
      return this.CreateRequestBodyTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiSyncComponent.QueryVariables>)) {
      return this.CreateResultPayloadTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiSyncComponent.BodyVariables>)) {
      return this.CreateQueryRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiSyncComponent.ResultVariables>)) {
      return this.CreateBodyRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiSyncComponent.ItemVariables>)) {
      return this.CreateSearchRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiSyncComponent.MutationVariables>)) {
      return this.CreateMutationRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiMetricsComponent.PageVariables>)) {
      return this.GetBwwRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiDefaultComponent.ProfileQuery>)) {
      return this.GetCbqRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<RealtimeBackoffComponent.BscVariables>)) {
      return this.CreateBscRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiTokenStoreComponent.CeoVariables>)) {
      return this.CreateCeoRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiHealthCheckComponent.InputVariables>)) {
      return this.CreateRequestTypeInfo2(options);
    }
    if (type == typeof(GraphQlRequest<HttpLoggingComponent.GraphQlVariables>)) {
      return this.CreateResultTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<GraphQlVariableMap>)) {
      return this.CreatePayloadTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<CartItem>)) {
      return this.CreateBatchTypeInfo(options);
    }
    // GraphQlRequest<AccountId> and GraphQlRequest<CartItem> pair with bare entries listed
    // earlier. The bare and wrapped forms never share a builder.
    if (type == typeof(GraphQlRequest<AccountId>)) {
      return this.CreateQueryRequestTypeInfo2(options);
    }
    if (type == typeof(GraphQlRequest<BodyVariables>)) {
      return this.CreateVariantRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<GraphQlVariables>)) {
      return this.CreateDuiTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<GaVariables>)) {
      return this.CreateGaTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiVersionComponent.QueryVariables>)) {
      return this.CreateQueryVariablesTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiPayloadComponent.OperationInput>)) {
      return this.CreateOperationPayloadTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiFeatureFlagComponent.acc>)) {
      return this.CreateRequestAccTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiDiagnosticsComponent.RequestVariables>)) {
      return this.CreateRequestAbsTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiNotificationComponent.DvcVariables>)) {
      return this.CreateDvcRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiLocalizationComponent.AzcVariables>)) {
      return this.CreateAzcRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiWalletComponent.ResponseData>)) {
      return this.CreateRequestTypeInfo3(options);
    }
    if (type == typeof(GraphQlRequest<ApiResultCacheComponent.GraphQlVariables>)) {
      return this.CreateBvxRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiCookieStoreComponent.GraphQlInput>)) {
      return this.CreateBduTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiLocaleComponent.CadVariables>)) {
      return this.CreateCadTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiRefreshComponent.BdnVariables>)) {
      return this.CreateCadQueryTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiLoggerComponent.DroVariables>)) {
      return this.CreateDroQueryTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiConnectivityComponent.JsonPayload>)) {
      return this.CreateApuTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiCacheKeyComponent.QueryVariables>)) {
      return this.CreateDnaTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiAuthTokenComponent.RequestVariables>)) {
      return this.GetPayloadTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiOfflineComponent.ResponseData>)) {
      return this.GetExtendedPayloadTypeInfo(options);
    }
    // Wrapper entries from ApiCircuitBreakerComponent through ApiStreamComponent come before their
    // bare-type entries. Because each test is exact, this order has no effect on which builder is
    // chosen.
    if (type == typeof(GraphQlRequest<ApiCircuitBreakerComponent.VariableSet>)) {
      return this.CreateVariableSetTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiTracingComponent.RequestVariables>)) {
      return this.CreateVariableMapTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiRetryComponent.QueryVariables>)) {
      return this.CreateQueryVariablesTypeInfo2(options);
    }
    if (type == typeof(GraphQlRequest<ApiCompressionComponent.PayloadBody>)) {
      return this.CreatePayloadBodyTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiSerializationComponent.MutationVariables>)) {
      return this.CreateMutationRequestTypeInfo2(options);
    }
    if (type == typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>)) {
      return this.CreateSubscriptionRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiDeserializationComponent.RequestBody>)) {
      return this.CreateVariablesEnvelopeTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiFallbackComponent.ResultData>)) {
      return this.CreateResponseEnvelopeTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<HttpCompressionComponent.VariableBag>)) {
      return this.CreateDmfTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiRouteComponent.GraphQlQueryBody>)) {
      return this.CreateDqsTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiHeaderComponent.RequestVariables>)) {
      return this.BuildDqsTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiSigningComponent.OperationDefinition>)) {
      return this.BuildDefTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiCertificatePinComponent.GraphVariables>)) {
      return this.CreateVariablesRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiDownloadComponent.OperationPayload>)) {
      return this.CreateOperationRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiQueueComponent.QueryVariables>)) {
      return this.CreateRequestTypeInfo4(options);
    }
    if (type == typeof(GraphQlRequest<ApiUploadComponent.BatchVariables>)) {
      return this.CreateBatchRequestTypeInfo(options);
    }
    if (type == typeof(GraphQlRequest<ApiConcurrencyComponent.QueryVariables>)) {
      return this.CreateRequestTypeInfo5(options);
    }
    if (type == typeof(GraphQlRequest<ApiStreamComponent.ResultPayload>)) {
      return this.CreateResultTypeInfo2(options);
    }
    if (type == typeof(GraphQlRequest<ApiHostComponent.al>)) {
      return this.xuu(options);
    }
    // The bare types for the wrappers just above start here.
    // ApiCircuitBreakerComponent.VariableSet is answered by xuy, while
    // GraphQlRequest<ApiCircuitBreakerComponent.VariableSet> was answered by
    // CreateVariableSetTypeInfo.
    if (type == typeof(ApiCircuitBreakerComponent.VariableSet)) {
      return this.xuy(options);
    }
    if (type == typeof(ApiCircuitBreakerComponent.aju)) {
      return this.xvd(options);
    }
    // The aju element and its array are paired as elsewhere; the array entry is separate, so a
    // request for aju[] needs this line to get metadata.
    if (type == typeof(ApiCircuitBreakerComponent.aju[])) {
      return this.xvi(options);
    }
    if (type == typeof(ApiTracingComponent.RequestVariables)) {
      return this.xvl(options);
    }
    if (type == typeof(ApiRetryComponent.QueryVariables)) {
      return this.xvp(options);
    }
    if (type == typeof(ApiCompressionComponent.PayloadBody)) {
      return this.xvu(options);
    }
    if (type == typeof(ApiCompressionComponent.ckf)) {
      return this.xvy(options);
    }
    // ApiCompressionComponent.ckf[] has its own builder, xwc, apart from ckf's xvy and from the
    // PayloadBody builder xvu.
    if (type == typeof(ApiCompressionComponent.ckf[])) {
      return this.xwc(options);
    }
    if (type == typeof(ApiSerializationComponent.MutationVariables)) {
      return this.xwf(options);
    }
    if (type == typeof(ApiProxyComponent.QueryVariables)) {
      return this.xwj(options);
    }
    if (type == typeof(ApiDeserializationComponent.RequestBody)) {
      return this.xwn(options);
    }
    if (type == typeof(ApiFallbackComponent.ResultData)) {
      return this.xwr(options);
    }
    if (type == typeof(bnc)) {
      return this.xwv(options);
    }
    if (type == typeof(HttpCompressionComponent.VariableBag)) {
      return this.xxa(options);
    }
    if (type == typeof(ApiRouteComponent.GraphQlQueryBody)) {
      return this.xxf(options);
    }
    if (type == typeof(ApiHeaderComponent.RequestVariables)) {
      return this.xxk(options);
    }
    if (type == typeof(ApiSigningComponent.OperationDefinition)) {
      return this.xxp(options);
    }
    if (type == typeof(ApiCertificatePinComponent.GraphVariables)) {
      return this.xxu(options);
    }
    if (type == typeof(ApiDownloadComponent.OperationPayload)) {
      return this.xxz(options);
    }
    if (type == typeof(ApiQueueComponent.QueryVariables)) {
      return this.xye(options);
    }
    if (type == typeof(ApiUploadComponent.BatchVariables)) {
      return this.xyj(options);
    }
    // ApiConcurrencyComponent.cck has a bare entry but no GraphQlRequest wrapper, unlike
    // ApiConcurrencyComponent.QueryVariables, which has both.
    if (type == typeof(ApiConcurrencyComponent.cck)) {
      return this.xyo(options);
    }
    if (type == typeof(ApiConcurrencyComponent.QueryVariables)) {
      return this.xyt(options);
    }
    if (type == typeof(ApiStreamComponent.ResultPayload)) {
      return this.xyy(options);
    }
    if (type == typeof(ApiHostComponent.al)) {
      return this.xzd(options);
    }
    if (type == typeof(hf)) {
      return this.xzh(options);
    }
    if (type == typeof(IconSource)) {
      return this.xzm(options);
    }
    // Each VelvoTix collection is listed for a single closed element type. For example,
    // ItemOrArray<string> and ItemOrArray<ApiMetricsComponent.ItemEntry> are separate entries, and
    // no other element type is covered.
    if (type == typeof(VelvoTix.Collections.ItemOrArray<ApiMetricsComponent.ItemEntry>)) {
      return this.xzp(options);
    }
    if (type == typeof(VelvoTix.Collections.ItemOrArray<string>)) {
      return this.CreateItemOrArrayStringInfo(options);
    }
    // ItemOrIReadOnlyList is a different generic definition from ItemOrArray, so
    // ItemOrArray<ItemModel> is not covered even though ItemOrIReadOnlyList<ItemModel> is.
    if (type == typeof(VelvoTix.Collections.ItemOrIReadOnlyList<ItemModel>)) {
      return this.CreateItemOrReadOnlyListInfo(options);
    }
    // PooledReadOnlyList<Address> and IReadOnlyList<Address> are separate entries; a request for
    // the interface never reaches this builder, though the element type is the same.
    if (type == typeof(VelvoTix.Collections.PooledReadOnlyList<Address>)) {
      return this.CreatePooledItemModelInfo(options);
    }
    if (type == typeof(VelvoTix.Collections.PooledReadOnlyList<PooledComponent>)) {
      return this.CreatePooledComponentInfo(options);
    }
    // ReadOnlyMemory<byte> is also listed bare further down with its own builder, yby, apart from
    // the pooled list of it handled here.
    if (type == typeof(VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>)) {
      return this.CreatePooledMemoryInfo(options);
    }
    if (type == typeof(VelvoTix.Collections.PooledReadOnlyList<string>)) {
      return this.CreatePooledStringInfo(options);
    }
    if (type == typeof(VelvoTix.Components.ComponentCollection)) {
      return this.CreateComponentCollectionInfo(options);
    }
    // An interface type matches only when the requested Type is the interface itself; a concrete
    // class that implements IComponentAwareOwner is not routed here.
    if (type == typeof(VelvoTix.Components.Interfaces.IComponentAwareOwner)) {
      return this.CreateComponentAwareOwnerInfo(options);
    }
    // EnumFlags is closed per flag type, so EnumFlags<AddressFlags> and EnumFlags<FlagKindTwo> go
    // to different builders and any other flag type returns null.
    if (type == typeof(VelvoTix.Enums.EnumFlags<AddressFlags>)) {
      return this.CreateEnumFlagsInfo(options);
    }
    if (type == typeof(VelvoTix.Enums.EnumFlags<FlagKindTwo>)) {
      return this.yax(options);
    }
    if (type == typeof(VelvoTix.Metadata.Interfaces.ICompositeMetadataContext)) {
      return this.ybb(options);
    }
    // The delegate type Action<HttpRequestData> has an entry of its own; any other Action<T> or
    // Func type does not and falls through to null.
    if (type == typeof(global::System.Action<HttpRequestData>)) {
      return this.ybf(options);
    }
    // ICollection<string>, IEnumerable<string>, IReadOnlyList<Address> and string[] are each
    // matched only as the exact type requested. A concrete collection such as List<string> matches
    // none of them.
    if (type == typeof(global::System.Collections.Generic.ICollection<string>)) {
      return this.ybh(options);
    }
    if (type == typeof(global::System.Collections.Generic.IEnumerable<string>)) {
      return this.ybk(options);
    }
    if (type == typeof(global::System.Collections.Generic.IReadOnlyList<Address>)) {
      return this.ybn(options);
    }
    // DateTime and DateTime? differ as Types in the same way as the int and long pairs below, so
    // each form needs and has its own builder.
    if (type == typeof(global::System.DateTime)) {
      return this.ybq(options);
    }
    if (type == typeof(global::System.DateTime?)) {
      return this.ybs(options);
    }
    if (type == typeof(global::System.Numerics.BigInteger)) {
      return this.ybu(options);
    }
    // ReadOnlyMemory<byte> and ReadOnlyMemory<char> are separate closed generics with separate
    // builders, yby and yca.
    if (type == typeof(global::System.ReadOnlyMemory<byte>)) {
      return this.yby(options);
    }
    if (type == typeof(global::System.ReadOnlyMemory<char>)) {
      return this.yca(options);
    }
    // Among integer types only int, long, their nullable forms, uint and byte are listed. short,
    // ulong, double or another unlisted numeric type returns null.
    if (type == typeof(int)) {
      return this.ycd(options);
    }
    if (type == typeof(int?)) {
      return this.ycf(options);
    }
    if (type == typeof(long)) {
      return this.ych(options);
    }
    if (type == typeof(long?)) {
      return this.ycj(options);
    }
    // Only a request for exactly typeof(object) reaches ycl; a more derived type never falls back
    // to this entry.
    if (type == typeof(object)) {
      return this.ycl(options);
    }
    // string is tested near the end, so a lookup for it first runs nearly every other comparison
    // in the chain.
    if (type == typeof(string)) {
      return this.ycn(options);
    }
    if (type == typeof(string[])) {
      return this.ycp(options);
    }
    if (type == typeof(uint)) {
      return this.ycs(options);
    }
    // Reached after every test has failed; null tells the caller this resolver has no metadata for
    // the type.
    return null;
  }

  /// <summary>
  /// Wraps a JsonSerializerOptions so a call that takes only a serializer context can still reach
  /// the static builder xeb with those options.
  /// </summary>
  private sealed class PropertyInfoFactory1 {
    /// <summary>
    /// Public field with no constructor. It must be assigned before CreateProperties runs, because
    /// the method reads it at call time, and a later reassignment changes what xeb receives.
    /// </summary>
    public global::System.Text.Json.JsonSerializerOptions Options;
    /// <summary>
    /// The context argument is never used, so the returned array depends only on the stored Options
    /// and on what xeb builds from them.
    /// </summary>
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xeb(this.Options);
    }
  }

  /// <summary>
  /// Same shape as PropertyInfoFactory1, but it forwards its stored Options to
  /// CreateVariablesPropertyInfos and ignores the context.
  /// </summary>
  private sealed class PropertyInfoFactory2 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateVariablesPropertyInfos(this.Options);
    }
  }

  /// <summary>
  /// Carries Options into CreatePropertyInfosForPayload. Options must be set before
  /// CreateProperties is called, since it is read only when the call happens.
  /// </summary>
  private sealed class PropertyInfoFactory3 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreatePropertyInfosForPayload(this.Options);
    }
  }

  /// <summary>
  /// Options holder for xgg. The context passed to CreateProperties plays no part in the result.
  /// </summary>
  private sealed class PropertyInfoFactory4 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xgg(this.Options);
    }
  }

  /// <summary>
  /// Forwards its Options to xzi unchanged at call time. Nothing is cached in this class, so each
  /// call invokes xzi again.
  /// </summary>
  private sealed class PropertyInfoFactory5 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xzi(this.Options);
    }
  }

  /// <summary>
  /// Options holder for xbf; like the others it keeps no state beyond the single public Options
  /// field.
  /// </summary>
  private sealed class PropertyInfoFactory6 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xbf(this.Options);
    }
  }

  /// <summary>
  /// Forwards to xjv with the Options it holds, ignoring the supplied context.
  /// </summary>
  private sealed class PropertyInfoFactory7 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xjv(this.Options);
    }
  }

  /// <summary>
  /// Despite its different name, this class has the same single-field shape as the numbered
  /// factories and forwards its Options to CreateZgRequestProperties.
  /// </summary>
  private sealed class DocumentInfoState {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateZgRequestProperties(this.Options);
    }
  }

  /// <summary>
  /// Options holder for xdj; the result is decided by the stored Options alone.
  /// </summary>
  private sealed class PropertyInfoFactory9 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xdj(this.Options);
    }
  }

  /// <summary>
  /// Same pattern under another name: reads Options when CreateProperties runs and passes them to
  /// CreateQueryRequestProperties6.
  /// </summary>
  private sealed class OptionsHolder {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateQueryRequestProperties6(this.Options);
    }
  }

  /// <summary>
  /// Carries Options into CreateRequestProperties. The context parameter only fills out the
  /// signature.
  /// </summary>
  private sealed class PropertyInfoFactory11 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateRequestProperties(this.Options);
    }
  }

  /// <summary>
  /// Forwards the stored Options to CreateMutationRequestProperties each time CreateProperties
  /// runs, with no caching here.
  /// </summary>
  private sealed class PropertyInfoFactory12 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateMutationRequestProperties(this.Options);
    }
  }

  /// <summary>
  /// Single-field options holder like the numbered factories; CreateProperties ignores its context
  /// and calls CreateRequestPropertyInfos.
  /// </summary>
  private sealed class CbqContextState {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateRequestPropertyInfos(this.Options);
    }
  }

  /// <summary>
  /// Passes its Options to CreateComponentOwnerProperties. Options must be set before the call,
  /// since the field is read only then.
  /// </summary>
  private sealed class PropertyInfoFactory14 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateComponentOwnerProperties(this.Options);
    }
  }

  /// <summary>
  /// Options holder for CreateBlrPropertyInfos; the result does not depend on the context supplied.
  /// </summary>
  private sealed class PropertyInfoFactory15 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateBlrPropertyInfos(this.Options);
    }
  }

  /// <summary>
  /// Forwards its Options to yay at call time, so a later change to the field is seen by the next
  /// call.
  /// </summary>
  private sealed class PropertyInfoFactory16 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.yay(this.Options);
    }
  }

  /// <summary>
  /// Options holder for xyf with the same ignore-the-context behaviour as the rest.
  /// </summary>
  private sealed class PropertyInfoFactory17 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xyf(this.Options);
    }
  }

  /// <summary>
  /// Carries Options into www; nothing else is stored or checked here.
  /// </summary>
  private sealed class PropertyInfoFactory18 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.www(this.Options);
    }
  }

  /// <summary>
  /// Passes its stored Options to CreateVariablesRequestProperties each time, without caching the
  /// returned array.
  /// </summary>
  private sealed class PropertyInfoFactory19 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateVariablesRequestProperties(this.Options);
    }
  }

  /// <summary>
  /// Options holder for wzj; as with every factory here, the context argument is unused.
  /// </summary>
  private sealed class PropertyInfoFactory20 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.wzj(this.Options);
    }
  }

  /// <summary>
  /// Forwards its Options to wyb when CreateProperties runs.
  /// </summary>
  private sealed class PropertyInfoFactory21 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.wyb(this.Options);
    }
  }

  /// <summary>
  /// Options holder for wws. The field must hold the intended options before the call.
  /// </summary>
  private sealed class PropertyInfoFactory22 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.wws(this.Options);
    }
  }

  /// <summary>
  /// Carries Options into xha and returns its array unchanged.
  /// </summary>
  private sealed class PropertyInfoFactory23 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xha(this.Options);
    }
  }

  /// <summary>
  /// Forwards the stored Options to xxl, ignoring the context passed in.
  /// </summary>
  private sealed class PropertyInfoFactory24 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xxl(this.Options);
    }
  }

  /// <summary>
  /// Options holder for xbj; it neither checks nor transforms the options.
  /// </summary>
  private sealed class PropertyInfoFactory25 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xbj(this.Options);
    }
  }

  /// <summary>
  /// Passes its Options to xdo at call time.
  /// </summary>
  private sealed class PropertyInfoFactory26 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xdo(this.Options);
    }
  }

  /// <summary>
  /// Options holder for xcg with the same single public field as its siblings.
  /// </summary>
  private sealed class PropertyInfoFactory27 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xcg(this.Options);
    }
  }

  /// <summary>
  /// Forwards its Options to CreateRequestArgumentsProperties; the context takes no part.
  /// </summary>
  private sealed class PropertyInfoFactory28 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateRequestArgumentsProperties(this.Options);
    }
  }

  /// <summary>
  /// Carries Options into CreateBduPropertyInfos and returns that result directly.
  /// </summary>
  private sealed class PropertyInfoFactory29 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateBduPropertyInfos(this.Options);
    }
  }

  /// <summary>
  /// Options holder for CreatePayloadProperties2, read when CreateProperties is invoked.
  /// </summary>
  private sealed class PropertyInfoFactory30 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreatePayloadProperties2(this.Options);
    }
  }

  /// <summary>
  /// Forwards its stored Options to BuildVariableBagProperties each time it is called.
  /// </summary>
  private sealed class PropertyInfoFactory31 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.BuildVariableBagProperties(this.Options);
    }
  }

  /// <summary>
  /// Options holder for CreateDxnRequestProperties; the context argument is ignored.
  /// </summary>
  private sealed class PropertyInfoFactory32 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateDxnRequestProperties(this.Options);
    }
  }

  /// <summary>
  /// Passes its Options to xiv without caching.
  /// </summary>
  private sealed class PropertyInfoFactory33 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xiv(this.Options);
    }
  }

  /// <summary>
  /// Options holder for wyz with the same shape as the rest.
  /// </summary>
  private sealed class PropertyInfoFactory34 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.wyz(this.Options);
    }
  }

  /// <summary>
  /// Forwards its Options to CreateBodyRequestProperties at call time.
  /// </summary>
  private sealed class PropertyInfoFactory35 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.CreateBodyRequestProperties(this.Options);
    }
  }

  /// <summary>
  /// Options holder for xfs; the result depends only on the field's value when called.
  /// </summary>
  private sealed class PropertyInfoFactory36 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xfs(this.Options);
    }
  }

  /// <summary>
  /// Carries Options into xwo and returns its array.
  /// </summary>
  private sealed class PropertyInfoFactory37 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xwo(this.Options);
    }
  }

  /// <summary>
  /// Forwards the stored Options to xet, ignoring the context.
  /// </summary>
  private sealed class PropertyInfoFactory38 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xet(this.Options);
    }
  }

  /// <summary>
  /// Options holder for xvz; Options is read at call time, not captured earlier.
  /// </summary>
  private sealed class PropertyInfoFactory39 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xvz(this.Options);
    }
  }

  /// <summary>
  /// Passes its Options to ybc each time CreateProperties runs.
  /// </summary>
  private sealed class PropertyInfoFactory40 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.ybc(this.Options);
    }
  }

  /// <summary>
  /// Options holder for wvq with the same single public field.
  /// </summary>
  private sealed class PropertyInfoFactory41 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.wvq(this.Options);
    }
  }

  /// <summary>
  /// The last holder in the file follows the same pattern: it reads Options when called, ignores
  /// the context and returns the array built by xyk.
  /// </summary>
  private sealed class PropertyInfoFactory42 {
    public global::System.Text.Json.JsonSerializerOptions Options;
    internal global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateProperties(global::System.Text.Json.Serialization.JsonSerializerContext context) {
      return RequestJsonContext.xyk(this.Options);
    }
  }
}
