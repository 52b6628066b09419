// The kinds of handler a typed invocation (InvokeTypeAsync, TryHandle…) or an address resolver
// is asked for are the API features: the requests it builds (PageRequest, HandlerRequest,
// FlagsHandlerRequest) take an ApiFeature, and resolvers take a set of them as EnumFlags<HandlerKind>.
global using HandlerKind = ApiFeature;
