using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Api;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Api;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Api;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Busy.Api;
using VelvoTix.Busy.Enums;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Api;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Commands;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Debugging.Api;
using VelvoTix.Debugging.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Logging.Api;
using VelvoTix.Logging.Enums;
using VelvoTix.Logging.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Observation;
using VelvoTix.Observation.Api;
using VelvoTix.Observation.Enums;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Api;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;
using VelvoTix.Serialization.Api;
using VelvoTix.Serialization.Interfaces;
using VelvoTix.Threading.Api;
using VelvoTix.Threading.Enums;
using VelvoTix.Validation;
using VelvoTix.Validation.Api;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels.Api;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.Views.Api;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Extensions
{
    // ReSharper disable InconsistentNaming
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static class VelvoTixApiExtensions
    {
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static string AppVersion(this IDordelixApplication application, IReadOnlyMetadataContext? metadata = null) =>
            application.TryInvoke<IDordelixApplication, AppVersionRequest, string?>(AppVersionRequest.Instance, metadata) ?? "";

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static string DeviceVersion(this IDordelixApplication application, IReadOnlyMetadataContext? metadata = null) =>
            application.TryInvoke<IDordelixApplication, DeviceVersionRequest, string?>(DeviceVersionRequest.Instance, metadata) ?? "";

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Task EnsureAppInitializedAsync(this IDordelixApplication application, IReadOnlyMetadataContext? metadata = null,
                CancellationToken cancellationToken = default) =>
            application.TryInvoke<IDordelixApplication, EnsureAppInitializedRequest, Task?>(EnsureAppInitializedRequest.Instance, metadata, cancellationToken) ?? Task.CompletedTask;

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit OnUnhandledException(this IDordelixApplication application, Exception e, UnhandledExceptionType type, object? state = null, IReadOnlyMetadataContext? metadata = null) =>
            application.TryInvoke<IDordelixApplication, OnUnhandledExceptionRequest, Unit>(new OnUnhandledExceptionRequest(e, type, state), metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static EnumFlags<PlatformType> PlatformType(this IDordelixApplication application, IReadOnlyMetadataContext? metadata = null) =>
            application.TryInvoke<IDordelixApplication, PlatformTypeRequest, EnumFlags<PlatformType>>(PlatformTypeRequest.Instance, metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool ShouldRestoreApplicationState(this IDordelixApplication application, object? state = null, IReadOnlyMetadataContext? metadata = null) =>
            application.TryInvoke<IDordelixApplication, ShouldRestoreApplicationStateRequest, bool?>(new ShouldRestoreApplicationStateRequest(state), metadata) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool ShouldSaveApplicationState(this IDordelixApplication application, object? state = null, IReadOnlyMetadataContext? metadata = null) =>
            application.TryInvoke<IDordelixApplication, ShouldSaveApplicationStateRequest, bool?>(new ShouldSaveApplicationStateRequest(state), metadata) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IBinding BuildBinding<T>(this IBindingManager bindingManager, object target, T builder, Action<IBindingManager, IBindingBuilderContext, T> build,
                IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            bindingManager.Invoke<IBindingManager, BindingBuilderRequest<T>, IBinding>(new BindingBuilderRequest<T>(target, builder, build), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<IBinding> BuildBindings<T>(this IBindingManager bindingManager, object target, T builder, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            bindingManager.Invoke<IBindingManager, BuildBindingsRequest<T>, PooledReadOnlyList<IBinding>>(new BuildBindingsRequest<T>(target, builder), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IExpressionNode? TryGetBindingMemberExpression(this IBindingManager bindingManager, IExpressionNode? expression, string name, IReadOnlyMetadataContext? metadata = null,
                CancellationToken cancellationToken = default) =>
            bindingManager.TryInvoke<IBindingManager, GetBindingMemberExpressionRequest, IExpressionNode?>(new GetBindingMemberExpressionRequest(expression, name), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IMemberPathObserver GetBindingObserver(this IBindingManager bindingManager, object target, object path, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            bindingManager.Invoke<IBindingManager, GetBindingObserverRequest, IMemberPathObserver>(new GetBindingObserverRequest(target, path), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IMemberPathObserver? TryGetBindingObserver(this IBindingManager bindingManager, object target, object path, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            bindingManager.TryInvoke<IBindingManager, GetBindingObserverRequest, IMemberPathObserver?>(new GetBindingObserverRequest(target, path), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Optional<object?> TryGetResource(this IBindingManager bindingManager, string name, object? target = null, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            bindingManager.TryInvoke<IBindingManager, GetBindingResourceRequest, Optional<object?>>(new GetBindingResourceRequest(name, target), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static string? TryGetToggleEnabledMember(this IBindingManager bindingManager, object target, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            bindingManager.TryInvoke<IBindingManager, GetToggleEnabledMemberRequest, string?>(new GetToggleEnabledMemberRequest(target), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Type? TryResolveType(this IBindingManager bindingManager, string typeName, object? state = null, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            bindingManager.TryInvoke<IBindingManager, ResolveBindingTypeRequest, Type?>(new ResolveBindingTypeRequest(typeName, state), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IExpressionNode? TryConvertExpression<T>(this IBindingManager bindingManager, T source, IExpressionConverterContext<T> context, IReadOnlyMetadataContext? metadata = null,
                CancellationToken cancellationToken = default) =>
            bindingManager.TryInvoke<IBindingManager, ConvertExpressionRequest<T>, IExpressionNode?>(new ConvertExpressionRequest<T>(source, context), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IExpressionNode TryParseExpression<T>(this IBindingManager bindingManager, T value, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            bindingManager.TryInvoke<IBindingManager, ParseExpressionRequest<T>, IExpressionNode?>(new ParseExpressionRequest<T>(value), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IExpressionNode TryParse(this IBindingManager bindingManager, ITokenParserContext? parserContext, IExpressionNode? currentExpression = null, int? endPosition = null, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            bindingManager.TryInvoke<IBindingManager, TokenParserRequest, IExpressionNode?>(new TokenParserRequest(parserContext, currentExpression, endPosition), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IComponent<ICompositeCommand>? TryGetCommandBusySectionHandler(this IDordelixApplication application, IBusyManager busyManager, ICompositeCommand? command, CommandBusyHandlerType type, object? state,
                IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            application.TryInvoke<IDordelixApplication, GetCommandBusySectionHandlerRequest, IComponent<ICompositeCommand>?>(new GetCommandBusySectionHandlerRequest(busyManager, command, type, state), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        internal static IEnumerable<object>? TryGetBatchSnapshot(this IReadOnlyObservableCollection collection, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            collection.TryInvoke<IReadOnlyObservableCollection, GetBatchSnapshotCollectionRequest, IEnumerable<object>?>(GetBatchSnapshotCollectionRequest.Instance, metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit InvalidateDecorators(this IReadOnlyObservableCollection collection, ICollectionDecorator? decorator = null, IReadOnlyMetadataContext? metadata = null) =>
            collection.TryInvoke<IReadOnlyObservableCollection, InvalidateDecoratorsCollectionRequest, Unit>(new InvalidateDecoratorsCollectionRequest(decorator), metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool IsInBatch(this IReadOnlyObservableCollection collection, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            collection.TryInvoke<IReadOnlyObservableCollection, IsInBatchCollectionRequest, bool?>(IsInBatchCollectionRequest.Instance, metadata, cancellationToken) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit RaiseItemChanged(this IReadOnlyObservableCollection collection, object? item, object? state = null, IReadOnlyMetadataContext? metadata = null) =>
            collection.TryInvoke<IReadOnlyObservableCollection, RaiseItemChangedCollectionRequest, Unit>(new RaiseItemChangedCollectionRequest(item, state), metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit Cancel(this ICompositeCommand command, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            command.TryInvoke<ICompositeCommand, CancelCommandRequest, Unit>(CancelCommandRequest.Instance, metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand GetCommand(this IDordelixApplication application, object? id = null, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            application.Invoke<IDordelixApplication, CommandRequest, ICompositeCommand>(new CommandRequest(id), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool HasExecutor(this ICompositeCommand command, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            command.TryInvoke<ICompositeCommand, HasExecutorCommandRequest, bool?>(HasExecutorCommandRequest.Instance, metadata, cancellationToken) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool IsExecuting(this ICompositeCommand command, IReadOnlyMetadataContext? metadata = null) =>
            command.TryInvoke<ICompositeCommand, IsExecutingCommandRequest, bool?>(IsExecutingCommandRequest.IsExecuting(), metadata) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool IsExecuting(this ICompositeCommand command, bool recursively, IReadOnlyMetadataContext? metadata = null) =>
            command.TryInvoke<ICompositeCommand, IsExecutingCommandRequest, bool?>(IsExecutingCommandRequest.IsExecuting(recursively), metadata) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool IsExecutingRecursively(this ICompositeCommand command, IReadOnlyMetadataContext? metadata = null) =>
            command.TryInvoke<ICompositeCommand, IsExecutingRecursivelyCommandRequest, bool?>(IsExecutingRecursivelyCommandRequest.Instance, metadata) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit RaiseCanExecuteChanged(this ICompositeCommand command, IReadOnlyMetadataContext? metadata = null) =>
            command.TryInvoke<ICompositeCommand, RaiseCanExecuteChangedCommandRequest, Unit>(RaiseCanExecuteChangedCommandRequest.Instance, metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<ActionToken> GetDisposeTokens(this IDordelixApplication application, object item, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            application.TryInvoke<IDordelixApplication, GetDisposeTokensRequest, PooledReadOnlyList<ActionToken>>(new GetDisposeTokensRequest(item), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool RegisterDisposeToken(this IDordelixApplication application, object item, ActionToken token, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
        {
            var request = new RegisterDisposeTokenRequest(item, token);
            var result = application.Invoke<IDordelixApplication, RegisterDisposeTokenRequest, bool?>(request, metadata, cancellationToken);
            if (token.IsInitialized && result != true)
                application.ThrowApiRequestNotSupported<IDordelixApplication, RegisterDisposeTokenRequest>(request, metadata);
            return result ?? default(bool);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool? TryRegisterDisposeToken(this IDordelixApplication application, object item, ActionToken token, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            application.TryInvoke<IDordelixApplication, RegisterDisposeTokenRequest, bool?>(new RegisterDisposeTokenRequest(item, token), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool UnregisterDisposeToken(this IDordelixApplication application, object item, ActionToken token, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            application.TryInvoke<IDordelixApplication, UnregisterDisposeTokenRequest, bool?>(new UnregisterDisposeTokenRequest(item, token), metadata, cancellationToken) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IDebugApiRequestTracer? GetRequestTracer<T>(this T provider, IReadOnlyMetadataContext? metadata = null)
            where T : class, IApiProvider<T> =>
            provider.TryInvoke<T, GetApiRequestTracer<T>, IDebugApiRequestTracer?>(default, metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool IsLogEnabled(this ILogger? logger, LogLevel level, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            logger.TryInvoke<ILogger, IsLogEnabledRequest, bool?>(new IsLogEnabledRequest(level), metadata, cancellationToken) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<NavigationResult> TryCloseViewModel(this INavigationDispatcher navigationDispatcher, object viewModel, object? state = null, IReadOnlyMetadataContext? metadata = null,
                CancellationToken cancellationToken = default) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, CloseViewModelRequest, PooledReadOnlyList<NavigationResult>>(new CloseViewModelRequest(viewModel, state), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<INavigationEntry> GetNavigationEntries(this INavigationDispatcher navigationDispatcher, NavigationType? type = null, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, GetNavigationEntriesRequest, PooledReadOnlyList<INavigationEntry>>(new GetNavigationEntriesRequest(type), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static INavigationContext GetNavigationContext(this INavigationDispatcher navigationDispatcher, object viewModel, INavigationProvider navigationProvider, string logicalOperationId, NavigationType navigationType, NavigationMode navigationMode,
                IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, NavigationContextRequest, INavigationContext?>(new NavigationContextRequest(viewModel, navigationProvider, logicalOperationId, navigationType, navigationMode), metadata, cancellationToken) ??
            new NavigationContext(viewModel, navigationProvider, logicalOperationId, navigationType, navigationMode);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit OnNavigated(this INavigationDispatcher navigationDispatcher, INavigationContext context, IReadOnlyMetadataContext? metadata = null) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, OnNavigatedRequest, Unit>(new OnNavigatedRequest(context), metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ValueTask<bool> OnNavigatingAsync(this INavigationDispatcher navigationDispatcher, INavigationContext context, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            navigationDispatcher.TryInvokeAsync<INavigationDispatcher, OnNavigatingAsyncRequest, bool>(new OnNavigatingAsyncRequest(context), true, metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit OnNavigating(this INavigationDispatcher navigationDispatcher, INavigationContext context, IReadOnlyMetadataContext? metadata = null) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, OnNavigatingRequest, Unit>(new OnNavigatingRequest(context), metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit OnNavigationCanceled(this INavigationDispatcher navigationDispatcher, INavigationContext context, CancellationToken cancellationToken = default, IReadOnlyMetadataContext? metadata = null) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, OnNavigationCanceledRequest, Unit>(new OnNavigationCanceledRequest(context, cancellationToken), metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit OnNavigationFailed(this INavigationDispatcher navigationDispatcher, INavigationContext context, Exception exception, IReadOnlyMetadataContext? metadata = null) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, OnNavigationFailedRequest, Unit>(new OnNavigationFailedRequest(context, exception), metadata);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<NavigationResult> ShowViewModel(this INavigationDispatcher navigationDispatcher, object viewModel, object? state = null, IReadOnlyMetadataContext? metadata = null,
                CancellationToken cancellationToken = default) =>
            navigationDispatcher.Invoke<INavigationDispatcher, ShowViewModelRequest, PooledReadOnlyList<NavigationResult>>(new ShowViewModelRequest(viewModel, state), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<NavigationResult> TryShowViewModel(this INavigationDispatcher navigationDispatcher, object viewModel, object? state = null, IReadOnlyMetadataContext? metadata = null,
                CancellationToken cancellationToken = default) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, ShowViewModelRequest, PooledReadOnlyList<NavigationResult>>(new ShowViewModelRequest(viewModel, state), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<NavigationResult> TryShowView(this INavigationDispatcher navigationDispatcher, object view, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, ShowViewRequest, PooledReadOnlyList<NavigationResult>>(new ShowViewRequest(view), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Task WaitCloseNavigationAsync(this INavigationDispatcher navigationDispatcher, string operationId, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, WaitCloseNavigationRequest, Task?>(new WaitCloseNavigationRequest(operationId), metadata, cancellationToken) ?? Task.CompletedTask;

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Task WaitClosingNavigationAsync(this INavigationDispatcher navigationDispatcher, string operationId, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, WaitClosingNavigationRequest, Task?>(new WaitClosingNavigationRequest(operationId), metadata, cancellationToken) ?? Task.CompletedTask;

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Task WaitShowNavigationAsync(this INavigationDispatcher navigationDispatcher, string operationId, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            navigationDispatcher.TryInvoke<INavigationDispatcher, WaitShowNavigationRequest, Task?>(new WaitShowNavigationRequest(operationId), metadata, cancellationToken) ?? Task.CompletedTask;

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static MemberObservable TryObserve(this IObservationManager observationManager, Type memberType, object member, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            observationManager.TryInvoke<IObservationManager, GetMemberObservableRequest, MemberObservable>(new GetMemberObservableRequest(memberType, member), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IMemberPathObserver GetMemberPathObserver(this IObservationManager observationManager, object target, IMemberPath path, EnumFlags<MemberFlags> memberFlags, EnumFlags<MemberObserverFlags> observerFlags, string? memberName,
                IExpressionNode? expression, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            observationManager.Invoke<IObservationManager, GetMemberPathObserverRequest, IMemberPathObserver>(new GetMemberPathObserverRequest(target, path, memberFlags, observerFlags, memberName, expression), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IMemberPath GetMemberPath(this IObservationManager observationManager, string path, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            observationManager.Invoke<IObservationManager, GetMemberPathRequest, IMemberPath>(new GetMemberPathRequest(path), metadata, cancellationToken);

        #region Reflection

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static bool CanCreateDelegate(this IReflectionManager manager, MethodInfo methodInfo,
                [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods)] Type type, IReadOnlyMetadataContext? metadata = null,
                CancellationToken cancellationToken = default) =>
            manager.TryInvoke<IReflectionManager, CanCreateDelegateRequest, bool?>(new CanCreateDelegateRequest(methodInfo, type), metadata, cancellationToken) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Delegate CreateDelegate(this IReflectionManager manager, object method, MethodInfo methodInfo, Type type, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            manager.Invoke<IReflectionManager, CreateDelegateRequest, Delegate>(new CreateDelegateRequest(method, methodInfo, type), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Delegate? TryCreateDelegate(this IReflectionManager manager, object method, MethodInfo methodInfo, Type type, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            manager.TryInvoke<IReflectionManager, CreateDelegateRequest, Delegate?>(new CreateDelegateRequest(method, methodInfo, type), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Delegate GetMemberGetter(this IReflectionManager manager, MemberInfo member, Type requestedType, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            manager.Invoke<IReflectionManager, GetMemberGetterRequest, Delegate>(new GetMemberGetterRequest(member, requestedType), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static IMemberInfo GetMember(this IReflectionManager manager,
                [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods | DynamicallyAccessedMemberTypes.PublicFields |
                                            DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties |
                                            DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.NonPublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
                Type type,
                EnumFlags<MemberType> memberTypes, EnumFlags<MemberFlags> flags, string name, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            manager.Invoke<IReflectionManager, GetMemberRequest, IMemberInfo>(new GetMemberRequest(type, memberTypes, flags, name), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static IMemberInfo? TryGetMember(this IReflectionManager manager,
                [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods | DynamicallyAccessedMemberTypes.PublicFields |
                                            DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties |
                                            DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.NonPublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
                Type type,
                EnumFlags<MemberType> memberTypes, EnumFlags<MemberFlags> flags, string name, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            manager.TryInvoke<IReflectionManager, GetMemberRequest, IMemberInfo?>(new GetMemberRequest(type, memberTypes, flags, name), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Delegate GetMemberSetter(this IReflectionManager manager, MemberInfo member, Type requestedType, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            manager.Invoke<IReflectionManager, GetMemberSetterRequest, Delegate>(new GetMemberSetterRequest(member, requestedType), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static PooledReadOnlyList<IMemberInfo> GetMembers(this IReflectionManager manager,
                [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods | DynamicallyAccessedMemberTypes.PublicFields |
                                            DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties |
                                            DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.NonPublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
                Type type,
                EnumFlags<MemberType> memberTypes, EnumFlags<MemberFlags> flags, string? name, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            manager.TryInvoke<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>>(new GetMembersRequest(type, memberTypes, flags, name), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static PooledReadOnlyList<IMemberInfo> GetMembers(this IReflectionManager manager,
                [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods | DynamicallyAccessedMemberTypes.PublicFields |
                                            DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties |
                                            DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.NonPublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
                Type type,
                EnumFlags<MemberType> memberTypes, EnumFlags<MemberFlags> flags, string? name, Type[]? targetTypes, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            manager.TryInvoke<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>>(new GetMembersRequest(type, memberTypes, flags, name, targetTypes), metadata, cancellationToken);

        #endregion

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IReadOnlyMetadataContext? TryDeserializeAppState(this ISerializer serializer, PooledReadOnlyList<byte> data, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            serializer.TryInvoke<ISerializer, AppStateDeserializationRequest, IReadOnlyMetadataContext?>(new AppStateDeserializationRequest(data), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<byte> TrySerializeAppState(this ISerializer serializer, IReadOnlyMetadataContext metadataContext, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            serializer.TryInvoke<ISerializer, AppStateSerializationRequest, PooledReadOnlyList<byte>>(new AppStateSerializationRequest(metadataContext), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool CanExecuteInline(this IDordelixApplication application, ThreadExecutionMode mode, IReadOnlyMetadataContext? metadata = null) =>
            application.TryInvoke<IDordelixApplication, CanExecuteInlineRequest, bool?>(new CanExecuteInlineRequest(mode), metadata) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool Execute(this IDordelixApplication application, ThreadExecutionMode mode, object callback, object? state, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            application.Invoke<IDordelixApplication, ExecuteRequest, bool?>(new ExecuteRequest(mode, callback, state), metadata, cancellationToken) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit ClearErrors(this IValidator? validator, PooledReadOnlyList<string> members = default, object? state = null, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            validator.TryInvoke<IValidator, ClearErrorsValidatorRequest, Unit>(new ClearErrorsValidatorRequest(members, state), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<ValidationErrorInfo> GetErrors(this IValidator? validator, PooledReadOnlyList<string> members = default, object? state = null, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            validator.TryInvoke<IValidator, GetErrorsValidatorRequest, PooledReadOnlyList<ValidationErrorInfo>>(new GetErrorsValidatorRequest(members, state), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool HasErrors(this IValidator? validator, PooledReadOnlyList<string> members = default, object? state = null, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            validator.TryInvoke<IValidator, HasErrorsValidatorRequest, bool?>(new HasErrorsValidatorRequest(members, state), metadata, cancellationToken) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Unit SetErrors(this IValidator? validator, object? state,  PooledReadOnlyList<ValidationErrorInfo> errors, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            validator.TryInvoke<IValidator, SetErrorsValidatorRequest, Unit>(new SetErrorsValidatorRequest(state, errors), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IValidator? GetValidator(this IDordelixApplication application, PooledReadOnlyList<object> state, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            application.Invoke<IDordelixApplication, ValidatorRequest, IValidator?>(new ValidatorRequest(state), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? TryGetViewModelById(this IViewModelManager viewModelManager, string id, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewModelManager.TryInvoke<IViewModelManager, GetViewModelByIdRequest, object?>(new GetViewModelByIdRequest(id), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static object? TryGetViewModelByType(this IViewModelManager viewModelManager,
                [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicParameterlessConstructor | DynamicallyAccessedMemberTypes.PublicProperties |
                                            DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
                Type viewModelType, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewModelManager.TryInvoke<IViewModelManager, GetViewModelByTypeRequest, object?>(new GetViewModelByTypeRequest(viewModelType), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static bool PreserveViewModel(this IViewModelManager viewModelManager, object viewModel, IMetadataContext metadataContext, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewModelManager.TryInvoke<IViewModelManager, PreserveViewModelRequest, bool?>(new PreserveViewModelRequest(viewModel, metadataContext), metadata, cancellationToken) ?? default(bool);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? TryRestoreViewModel(this IViewModelManager viewModelManager, IReadOnlyMetadataContext metadataContext, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewModelManager.TryInvoke<IViewModelManager, RestoreViewModelRequest, object?>(new RestoreViewModelRequest(metadataContext), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ValueTask<bool> ActivateAsync(this IView view, INavigationContext context, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            view.TryInvokeAsync<IView, ActivateRequest, bool>(new ActivateRequest(context), false, metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ValueTask<bool> CleanupViewAsync(this IViewManager viewManager, IView view, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewManager.TryInvokeAsync<IViewManager, CleanupViewRequest, bool>(new CleanupViewRequest(view), false, metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ValueTask<bool> CloseAsync(this IView view, INavigationContext context, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            view.TryInvokeAsync<IView, CloseRequest, bool>(new CloseRequest(context), false, metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IView? TryGetTemplateView(this IViewManager viewManager, object view, object viewModel, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewManager.TryInvoke<IViewManager, GetTemplateViewRequest, IView?>(new GetTemplateViewRequest(view, viewModel), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static PooledReadOnlyList<IViewMapping> GetViewMappingByViewModel(this IViewManager viewManager, object viewModel, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewManager.TryInvoke<IViewManager, GetViewMappingByViewModelRequest, PooledReadOnlyList<IViewMapping>>(new GetViewMappingByViewModelRequest(viewModel), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static PooledReadOnlyList<IViewMapping> GetViewMappingByViewModelView(this IViewManager viewManager, object viewModel, object view, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewManager.TryInvoke<IViewManager, GetViewMappingByViewModelViewRequest, PooledReadOnlyList<IViewMapping>>(new GetViewMappingByViewModelViewRequest(viewModel, view), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        [UnconditionalSuppressMessage("Trimming", "IL2111")]
        [UnconditionalSuppressMessage("Trimming", "IL2110")]
        public static PooledReadOnlyList<IViewMapping> GetViewMappingByView(this IViewManager viewManager, object view, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewManager.TryInvoke<IViewManager, GetViewMappingByViewRequest, PooledReadOnlyList<IViewMapping>>(new GetViewMappingByViewRequest(view), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static NavigationType? TryGetViewNavigationType(this IViewManager viewManager, IViewMapping mapping, object? target = null, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewManager.TryInvoke<IViewManager, GetViewNavigationTypeRequest, NavigationType?>(new GetViewNavigationTypeRequest(mapping, target), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<IView> GetViewsByViewModel(this IViewManager viewManager, object viewModel, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewManager.TryInvoke<IViewManager, GetViewsByViewModelRequest, PooledReadOnlyList<IView>>(new GetViewsByViewModelRequest(viewModel), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [MustDisposeResource]
        public static PooledReadOnlyList<IView> GetViewsByView(this IViewManager viewManager, object? view, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewManager.TryInvoke<IViewManager, GetViewsByViewRequest, PooledReadOnlyList<IView>>(new GetViewsByViewRequest(view), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool? IsUiView(this IViewManager viewManager, object view, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            viewManager.TryInvoke<IViewManager, IsUiViewRequest, bool?>(new IsUiViewRequest(view), metadata, cancellationToken);

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ValueTask<bool> ShowAsync(this IView view, INavigationContext context, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            view.TryInvokeAsync<IView, ShowRequest, bool>(new ShowRequest(context), false, metadata, cancellationToken);
    }
// ReSharper restore InconsistentNaming
}
