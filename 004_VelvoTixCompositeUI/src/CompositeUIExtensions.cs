/*
 * Configures the composite UI layer and supplies extension methods that build, wrap and combine
 * sections. The three configuration methods each check a configuration id first, so repeated calls
 * return without registering twice; core setup adds bindable shell command members resolved
 * through RootSectionWatcher and converters between SectionVisibility and bool. Other helpers wrap
 * sections as invisible, hidden, prioritized or visibility-bound, and cache sections and workflow
 * result handlers in the shell's attached values. Further helpers subscribe to observables with
 * app error reporting, and add collection pipeline stages that unwrap, flatten, order, filter,
 * refresh or asynchronously expand sections with retryable error handling.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Collections.Internal;
using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.App;
using VelvoTix.CompositeUI.Commands;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.ViewModels.Interfaces;
using VelvoTixApi = VelvoTix.CompositeUI.Extensions.VelvoTixCompositeUIApiExtensions;
using NotNullAttribute = System.Diagnostics.CodeAnalysis.NotNullAttribute;
// ReSharper disable ExplicitCallerInfoArgument

namespace VelvoTix.CompositeUI
{
    public static partial class CompositeUIExtensions
    {
        /// <summary>
        /// Shared event args instances; reusing them avoids a new allocation for each change
        /// notification.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ShellArgs = new(nameof(IShellAwareSection.Shell));
        internal static readonly PropertyChangedEventArgs SectionArgs = new("Section");
        internal static readonly PropertyChangedEventArgs VisibilityArgs = new(nameof(IHasReadOnlyVisibility.Visibility));
        internal static readonly PropertyChangedEventArgs HasItemsArgs = new("HasItems");
        internal static readonly PropertyChangedEventArgs HasErrorsArgs = new("HasErrors");
        internal static readonly PropertyChangedEventArgs SelectedTabArgs = new("SelectedTab");
        internal static readonly PropertyChangedEventArgs HasTabsArgs = new("HasTabs");
        internal static readonly PropertyChangedEventArgs IsValidating = new("IsValidating");

        /// <summary>
        /// Adds the debug exception logger once; the "cuid" id marks the configuration as already
        /// extended.
        /// </summary>
        public static DordelixApplicationConfiguration CompositeUIDebugConfiguration(this DordelixApplicationConfiguration configuration)
        {
            if (configuration.ConfigurationIds.Contains("cuid"))
                return configuration;

            return configuration.AddConfigurationId("cuid")
                .WithComponent(new DebugExceptionLoggerCompositeUI());
        }

        /// <summary>
        /// Builds the full composite UI stack on top of the core configuration, applied once per
        /// configuration through the "cui" id.
        /// </summary>
        public static DordelixApplicationConfiguration CompositeUIConfiguration(this DordelixApplicationConfiguration configuration, IApiProviderComponent<IDordelixApplication> apiProvider,
            Func<object?>? platformSpecificFactory = null, bool useMainViewModel = true, bool useAppErrorHandler = true)
        {
            if (configuration.ConfigurationIds.Contains("cui"))
                return configuration;

            // Core setup runs first, then components are added; when useAppErrorHandler is false,
            // null is passed instead of DefaultAppErrorHandler, and MainViewModelProvider is added
            // through the IViewModelManager service configuration.
            return configuration.AddConfigurationId("cui").CompositeUICoreConfiguration()
                .WithComponent(new CompositeApplicationInitializer(platformSpecificFactory))
                .WithComponent(apiProvider)
                .WithComponent(new ShellSectionPresenter())
                .WithComponent(new AppErrorTracker())
                .WithComponent(new AppActionInvokerCommandProvider())
                .WithComponent(useAppErrorHandler ? new DefaultAppErrorHandler() : null)
                .ServiceConfiguration<IViewModelManager>()
                .WithComponent(new MainViewModelProvider(useMainViewModel));
        }

        /// <summary>
        /// Core registrations, applied once per configuration through the "cuic" id.
        /// </summary>
        public static DordelixApplicationConfiguration CompositeUICoreConfiguration(this DordelixApplicationConfiguration configuration)
        {
            if (configuration.ConfigurationIds.Contains("cuic"))
                return configuration;

            // In debug builds, sets a hook that copies the current app errors for a given object
            // into an array.
            if (DordelixFeature.IsDebug)
            {
                DordelixService.GetAppErrors = v =>
                {
                    var result = VelvoTixApi.GetAppErrors(IDordelixService<IDordelixApplication>.Instance, v).ToArrayDispose();
                    return result;
                };
            }

            // Each command member reads its command from the matching section that
            // RootSectionWatcher finds for the target, observes it through AddListener, and uses
            // priority -10001; the six members below follow the same pattern.
            var memberProvider = configuration.GetAttachedMemberProvider();
            IShellBaseBindableMembers.CloseCommandPropertyBuilder()
                .Getter((m, t, _) => RootSectionWatcher<ICloseableSection>.GetOrAdd(t, m)?.CloseCommand)
                .Observable(RootSectionWatcher<ICloseableSection>.AddListener)
                .Priority(-10001)
                .Build(memberProvider);
            IShellBaseBindableMembers.LoadMoreCommandPropertyBuilder()
                .Getter((m, t, _) => RootSectionWatcher<ILoadMoreSupportSection>.GetOrAdd(t, m)?.LoadMoreCommand)
                .Observable(RootSectionWatcher<ILoadMoreSupportSection>.AddListener)
                .Priority(-10001)
                .Build(memberProvider);
            IShellBaseBindableMembers.RefreshCommandPropertyBuilder()
                .Getter((m, t, _) => RootSectionWatcher<IRefreshableSection>.GetOrAdd(t, m)?.RefreshCommand)
                .Observable(RootSectionWatcher<IRefreshableSection>.AddListener)
                .Priority(-10001)
                .Build(memberProvider);
            IShellBaseBindableMembers.ReloadCommandPropertyBuilder()
                .Getter((m, t, _) => RootSectionWatcher<IReloadableSection>.GetOrAdd(t, m)?.ReloadCommand)
                .Observable(RootSectionWatcher<IReloadableSection>.AddListener)
                .Priority(-10001)
                .Build(memberProvider);
            IShellBaseBindableMembers.RemoveCommandPropertyBuilder()
                .Getter((m, t, _) => RootSectionWatcher<IRemovableSection>.GetOrAdd(t, m)?.RemoveCommand)
                .Observable(RootSectionWatcher<IRemovableSection>.AddListener)
                .Priority(-10001)
                .Build(memberProvider);
            IShellBaseBindableMembers.SelectCommandPropertyBuilder()
                .Getter((m, t, _) => RootSectionWatcher<ISelectableSection>.GetOrAdd(t, m)?.SelectCommand)
                .Observable(RootSectionWatcher<ISelectableSection>.AddListener)
                .Priority(-10001)
                .Build(memberProvider);
            // Members that expose a whole section are registered by RootSectionWatcher itself.
            RootSectionWatcher<IAppErrorsAwareSection>.AddMember(IShellBaseBindableMembers.AppErrorsSectionPropertyBuilder(), memberProvider);
            RootSectionWatcher<IBusyTokensAwareSection>.AddMember(IShellBaseBindableMembers.BusyTokensSectionPropertyBuilder(), memberProvider);
            RootSectionWatcher<IValidationErrorsAwareSection>.AddMember(IShellBaseBindableMembers.ValidationErrorsSectionPropertyBuilder(), memberProvider);
            RootSectionWatcher<IViewsAwareSection>.AddMember(IShellBaseBindableMembers.ViewsSectionPropertyBuilder(), memberProvider);
            RootSectionWatcher<ISelectorSection>.AddMember(IShellBaseBindableMembers.SelectorSectionPropertyBuilder(), memberProvider);
            // IsAttached is true while the section has a Shell and is re-read when Shell changes.
            IShellAwareSectionBaseBindableMembers.IsAttachedPropertyBuilder().Getter((_, t, _) => t.Shell is not null).Observable(nameof(IShellAwareSection.Shell)).Build(memberProvider);
            // The workflow commands pass the fixed "@w#" value instead of the member to GetOrAdd
            // and observe through AddListenerWorkflow, so GoBack, GoNext and Complete resolve
            // through the same lookup.
            IShellBaseBindableMembers.GoBackCommandPropertyBuilder()
                .Getter((_, t, _) => RootSectionWatcher<IWorkflowSection>.GetOrAdd(t, "@w#")?.GoBackCommand)
                .Observable(RootSectionWatcher<IWorkflowSection>.AddListenerWorkflow)
                .Priority(-10001)
                .Build(memberProvider);
            IShellBaseBindableMembers.GoNextCommandPropertyBuilder()
                .Getter((_, t, _) => RootSectionWatcher<IWorkflowSection>.GetOrAdd(t, "@w#")?.GoNextCommand)
                .Observable(RootSectionWatcher<IWorkflowSection>.AddListenerWorkflow)
                .Priority(-10001)
                .Build(memberProvider);
            IShellBaseBindableMembers.CompletedCommandPropertyBuilder()
                .Getter((_, t, _) => RootSectionWatcher<IWorkflowSection>.GetOrAdd(t, "@w#")?.CompleteCommand)
                .Observable(RootSectionWatcher<IWorkflowSection>.AddListenerWorkflow)
                .Priority(-10001)
                .Build(memberProvider);

            // Converters in both directions between SectionVisibility and bool or bool? use
            // SectionVisibility's explicit casts; a null bool? converts as false.
            DordelixExtensions.RegisterTypeConverter((SectionVisibility v, out bool r) =>
            {
                r = (bool)v;
                return true;
            });
            DordelixExtensions.RegisterTypeConverter((bool v, out SectionVisibility r) =>
            {
                r = (SectionVisibility)v;
                return true;
            });
            DordelixExtensions.RegisterTypeConverter((SectionVisibility v, out bool? r) =>
            {
                r = (bool)v;
                return true;
            });
            DordelixExtensions.RegisterTypeConverter((bool? v, out SectionVisibility r) =>
            {
                r = (SectionVisibility)v.GetValueOrDefault();
                return true;
            });

            // The id is recorded only after every registration above has finished.
            return configuration.AddConfigurationId("cuic");
        }

        /// <summary>
        /// A null visibility counts as hidden and not visible instead of throwing; a non-null value
        /// can be neither, which callers such as UpdateVisibility treat as invisible.
        /// </summary>
        public static bool IsHidden(this SectionVisibility visibility) => visibility == null! || visibility.IsHidden;

        public static bool IsVisible(this SectionVisibility visibility) => visibility != null! && visibility.IsVisible;

        /// <summary>
        /// Assigns the value to the out field and returns the same value, so one expression can
        /// both store and pass it on.
        /// </summary>
        [return: NotNull]
        public static T AsField<T>(this T value, [NotNull] out T field)
        {
            field = value;
            return value;
        }

        /// <summary>
        /// Skips commands whose Disposable wrapper reports IsDisposable false, unless force is set;
        /// the command is returned either way.
        /// </summary>
        public static Disposable<ICompositeCommand> WithActionInvokerSource(this Disposable<ICompositeCommand> command, object sourceCommand, bool force = false)
        {
            if (command.IsDisposable || force)
                WithActionInvokerSource(command.Target, sourceCommand, force);
            return command;
        }

        [return: NotNullIfNotNull(nameof(command))]
        public static ICompositeCommand? WithActionInvokerSource(this ICompositeCommand? command, object sourceCommand, bool force = false)
        {
            if (command is null)
                return null;

            // Without force, an existing source that unwraps to an ISection is kept; any other
            // existing value is overwritten.
            if (force || command.Metadata.Get(CompositeUIMetadata.ActionInvokerSourceCommand)!.TryUnwrap<ISection>() is null)
                command.Metadata.Set(CompositeUIMetadata.ActionInvokerSourceCommand, sourceCommand);

            return command;
        }

        public static CompositeCommandConfiguration<T> WithSectionBusyMessage<T>(this CompositeCommandConfiguration<T> configuration,
            Func<IReadOnlyMetadataContext, (int Priority, object Message)?> busyMessageHandler)
        {
            // Stores the handler in the command's metadata; it maps metadata to an optional
            // priority and message pair.
            configuration.Command.Metadata.Set(CommandMetadata.BusyMessageHandler, busyMessageHandler);
            return configuration;
        }

        /// <summary>
        /// Returns a default ValueTask, whose result is null, when there is no object or no close
        /// command.
        /// </summary>
        public static ValueTask<bool?> TryCloseAsync(this IShellAware? shellAware, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            shellAware is null ? default : shellAware.CloseCommand()?.ExecuteAsync(metadata, cancellationToken) ?? default;

        public static bool TryClose(this IShellAware? shellAware, IReadOnlyMetadataContext? metadata = null)
        {
            var command = shellAware?.CloseCommand();
            if (command is null)
                return false;
            command.Execute(null, metadata);
            return true;
        }

        /// <summary>
        /// Runs the close command with IsBackNavigationClose set to true in the metadata; returns
        /// false only when there is no close command.
        /// </summary>
        public static bool TryGoBack(this IShellAware? shellAware, IReadOnlyMetadataContext? metadata = null)
        {
            var command = shellAware?.CloseCommand();
            if (command is null)
                return false;
            command.Execute(null, metadata.WithValue(NavigationMetadata.IsBackNavigationClose, true));
            return true;
        }

        /// <summary>
        /// Starts a layout reset on every view without awaiting; failures are logged as view
        /// exceptions.
        /// </summary>
        public static void ResetLayout(this IViewsAwareSection? section, IReadOnlyMetadataContext? metadata = null)
        {
            if (section is null)
                return;

            foreach (var view in section.Views)
                view.ResetLayoutAsync(metadata).LogException(UnhandledExceptionType.View);
        }

        /// <summary>
        /// Each of these wraps the configuration as the single command of a new raw section of the
        /// matching kind.
        /// </summary>
        public static SelectableSectionRaw ToSelectableSection<T>(this CompositeCommandConfiguration<T> configuration) =>
            new() { SelectCommand = configuration };

        public static RefreshableSectionRaw ToRefreshableSection<T>(this CompositeCommandConfiguration<T> configuration) =>
            new() { RefreshCommand = configuration };

        public static ReloadableSectionRaw ToReloadableSection<T>(this CompositeCommandConfiguration<T> configuration, bool hasProgress = false) =>
            new(hasProgress) { ReloadCommand = configuration };

        public static RemovableSectionRaw ToRemovableSection<T>(this CompositeCommandConfiguration<T> configuration) =>
            new() { RemoveCommand = configuration };

        /// <summary>
        /// The request only fixes TResult; a new result section is created on each call.
        /// </summary>
        public static ResultSection<TResult> GetResultSection<TResult>(this ISectionApiRequest<TResult> request) =>
            new();

        public static WorkflowSuspendableSectionRaw ToWorkflowSuspendable<T>(this CompositeCommandConfiguration<T> configuration, bool ifNeededOnly) =>
            configuration.Command.ToWorkflowSuspendable(ifNeededOnly);

        public static WorkflowSuspendableSectionRaw ToWorkflowSuspendable(this ICompositeCommand command, bool ifNeededOnly) =>
            new(ItemOrIEnumerable.FromItem(command), ifNeededOnly);

        /// <summary>
        /// Stateless overload that passes UnitRef.Value as state.
        /// </summary>
        public static ISection GetOrAddWorkflowResultHandler<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces | DynamicallyAccessedMemberTypes.PublicEvents |
                                                                                          DynamicallyAccessedMemberTypes.PublicProperties)]
            TRequest, TResult>(this GetWorkflowStepSectionsRequest<TRequest> request, [RequireStaticDelegate] Func<TRequest, UnitRef, IReadOnlyMetadataContext?, CancellationToken,
            ValueTask<Optional<TResult>>> getResult, [RequireStaticDelegate] Func<CompositeCommandConfiguration<object>, UnitRef, CompositeCommandConfiguration<object>>? configure = null)
            where TRequest : class, IWorkflowSectionApiRequest<TRequest, TResult> =>
            GetOrAddWorkflowResultHandler(request, UnitRef.Value, getResult, configure);

        /// <summary>
        /// Caches one workflow result section per shell under key "!#rr", whatever TRequest or
        /// state a later call passes, so later calls get the first section. On the first call it is
        /// created, its disposal is tied to the shell's dispose token, and it is stored wrapped by
        /// SuppressDispose.
        /// </summary>
        public static ISection GetOrAddWorkflowResultHandler<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces | DynamicallyAccessedMemberTypes.PublicEvents |
                                                                                          DynamicallyAccessedMemberTypes.PublicProperties)]
            TRequest, TResult, TState>(this GetWorkflowStepSectionsRequest<TRequest> request, TState state, [RequireStaticDelegate]
            Func<TRequest, TState, IReadOnlyMetadataContext?, CancellationToken, ValueTask<Optional<TResult>>> getResult,
            [RequireStaticDelegate] Func<CompositeCommandConfiguration<object>, TState, CompositeCommandConfiguration<object>>? configure = null)
            where TRequest : class, IWorkflowSectionApiRequest<TRequest, TResult>
        {
            Should.NotBeNull(request, nameof(request));
            Should.NotBeNull(getResult, nameof(getResult));
            var storage = request.Shell.AttachedValues();
            // The lookup and the insert run inside one batch update scope, disposed when the
            // method returns.
            using var token = storage.BatchUpdate();
            const string Key = "!#rr";
            if (!storage.TryGet(Key, out ISection? result))
            {
                result = new WorkflowSectionResult<TRequest, TResult, TState>(request.Request, state, getResult, configure);
                request.Shell.RegisterDisposeToken(ActionToken.FromDisposable(result));
                result = result.SuppressDispose();
                storage.Set(Key, result);
            }

            return result;
        }

        public static CacheSectionResult<T> GetOrAddSection<TRequest, T, TState>(this GetSectionsRequestBase<TRequest> request, TState state, Func<GetSectionsRequestBase<TRequest>, TState, IReadOnlyMetadataContext?, T> factory,
            string? key = null, IReadOnlyMetadataContext? metadata = null) where TRequest : class where T : class
        {
            Should.NotBeNull(request, nameof(request));
            // Default key is T's full name plus the request's Id when it has one, e.g.
            // "Ns.MySection" and "42" give "Ns.MySection42"; requests without an Id share one key
            // per T.
            key ??= typeof(T).FullName + (request.Request as IHasId<string?>)?.Id;
            var storage = request.Shell.AttachedValues();
            using var token = storage.BatchUpdate();
            if (!storage.TryGet(key, out object? section))
            {
                // The factory runs only when the key is missing.
                var result = factory(request, state, metadata);
                // A disposable result is disposed with the shell and stored wrapped by
                // SuppressDisposeSectionWrapper; a result that already is such a wrapper, or is
                // not disposable, is stored as it is.
                if (result is System.IDisposable disposable && result is not SuppressDisposeSectionWrapper)
                {
                    request.Shell.RegisterDisposeToken(ActionToken.FromDisposable(disposable));
                    section = new SuppressDisposeSectionWrapper(result);
                }
                else
                    section = result;
                storage.Set(key, section);
            }

            // A cached wrapper yields its Target cast to T together with the wrapper; otherwise
            // the stored section itself is cast to T.
            return section is SuppressDisposeSectionWrapper wrapper
                ? new CacheSectionResult<T>((T)wrapper.Target, wrapper)
                : new CacheSectionResult<T>((T)section!);
        }

        public static CompositeSectionRaw ToCompositeSection(this IReadOnlyCollection<object> sections, bool hasProgress = false) => new(sections, hasProgress);

        /// <summary>
        /// ToInvisibleSection and ToHiddenSection differ only in the flag given to
        /// InvisibleSection, false and true.
        /// </summary>
        public static InvisibleSection ToInvisibleSection(this ISection section) => new(section, false);

        public static InvisibleSection ToHiddenSection(this ISection section) => new(section, true);

        public static InvisibleSection ToHiddenDisposableSection(this IDisposable disposable) => new(disposable, true);

        public static SuppressDisposeSectionWrapper SuppressDispose(this ISection section) => new(section);

        public static ToolbarSectionWrapper ToToolbarSection(this ISection section, ToolbarType toolbarType, int headerFooterIndex = 0, bool dataContextAware = false) =>
            new(toolbarType, section, headerFooterIndex, dataContextAware);

        public static VisibilitySectionWrapper WithVisibility(this ISection section, SectionVisibility? visibility = null) => new(section) { Visibility = visibility };

        /// <summary>
        /// Adds a visibility layer only when a visibility is given, then wraps the result.
        /// </summary>
        public static DataContextTargetAwareSection ViewAwareSection(this ISection section, SectionVisibility? visibility = null) =>
            new(visibility is null ? section : section.WithVisibility(visibility));

        public static SectionPriorityWrapper WithSectionPriority(this ISection section, int priority) => new(section, priority);

        /// <summary>
        /// Binds the wrapper's Visibility to a path on source. With convertToVisibilityType and a
        /// bool path, true maps to Visible and false to Invisible, not Hidden; otherwise the path
        /// value is bound without that conversion.
        /// </summary>
        public static VisibilitySectionWrapper WithVisibility<T, TTo>(this ISection section, T source, Expression<Func<T, TTo>> path, bool convertToVisibilityType = false, Action<IBindingBuilderContext>? configuration = null)
            where T : class
        {
            if (!convertToVisibilityType || typeof(TTo) != typeof(bool))
                return section.WithVisibility().Bind(nameof(VisibilitySectionWrapper.Visibility)).To(source, path, configuration);
            return section.WithVisibility().Bind(nameof(VisibilitySectionWrapper.Visibility)).To(source, path,
                v => (bool) (object) v! ? SectionVisibility.Visible : SectionVisibility.Invisible, configuration, true);
        }

        /// <summary>
        /// Sends an OnAppErrorRequest to the application and returns the error info it yields; if
        /// that call throws, the exception is reported as an unhandled System exception and null is
        /// returned.
        /// </summary>
        public static async ValueTask<IAppErrorInfo?> OnAppErrorAsync(this IDordelixApplication? apiProvider, object? source, Exception exception, string? actionId, IAppErrorRetryHandler? retryHandler,
            IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
        {
            try
            {
                return await apiProvider.TryInvoke<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>>(new OnAppErrorRequest(source, exception, actionId, retryHandler), metadata,
                    cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(e, UnhandledExceptionType.System, source, metadata);
                return null;
            }
        }

        /// <summary>
        /// Wraps the delegates in an ActionObserver, whose OnError does nothing; errors go through
        /// the app error path of the observer below.
        /// </summary>
        public static IDisposable SubscribeSafe<T>(this IObservable<T> observable, object source, Action<T> onNext, Action? onCompleted = null, IReadOnlyMetadataContext? metadata = null) =>
            observable.SubscribeSafe(source, new ActionObserver<T>(onNext, onCompleted), metadata);

        /// <summary>
        /// The returned ErrorHandlerObserver has already subscribed; disposing it unsubscribes and
        /// cancels its app error, and a failed subscribe or OnError is reported as an app error
        /// with retry.
        /// </summary>
        public static IDisposable SubscribeSafe<T>(this IObservable<T> observable, object source, IObserver<T> observer, IReadOnlyMetadataContext? metadata = null)
        {
            Should.NotBeNull(observable, nameof(observable));
            Should.NotBeNull(source, nameof(source));
            Should.NotBeNull(observer, nameof(observer));
            return new ErrorHandlerObserver<T>(source, observable, observer, metadata);
        }

        public static ISection ToTemporarySection(this ISection section) => new TemporarySectionWrapper(section);

        /// <summary>
        /// Replaces each ISectionWrapper item with its innermost target, then returns to the
        /// caller's item type and predicate.
        /// </summary>
        [MustUseReturnValue]
        public static ObservableCollectionConfiguration<object?, TState> UnwrapSections<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration) where T : class =>
            (ObservableCollectionConfiguration<object?, TState>)configuration.For<ISectionWrapper>()
                .WithState(UnitRef.Value)
                .SelectImmutable(UnwrapSectionsSelectorImpl)
                .For<T, TState>(configuration.Predicate);

        /// <summary>
        /// Expands each item into a list loaded asynchronously by selector; a load failure is
        /// reported as an app error under source and can be retried by reloading that item.
        /// </summary>
        [MustUseReturnValue]
        public static ObservableCollectionConfiguration<TItem, TState> SelectManyAsync<T, TState, TItem>(this ObservableCollectionConfiguration<T, TState> configuration,
            Func<T, TState, CancellationToken, ValueTask<IEnumerable<TItem>>> selector,
            object source, Action<T, TState, IEnumerable<object>>? onItemRemoved = null, TItem? defaultTItem = null) where T : class where TItem : class =>
            configuration.SelectManyInternalAsync(selector, source, onItemRemoved);

        [MustUseReturnValue]
        public static ObservableCollectionConfiguration<object?, UnitRef> FlattenCompositeSection<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration, bool inspectVisibility = false)
            where T : class
        {
            // Selects composite sections, with inspectVisibility only those not hidden, and
            // replaces each with its flattened contents through the selector below.
            var sections = configuration.WithState(UnitRef.Value).For<ISection>();
            sections = inspectVisibility
                ? sections.For<ISection>(FlattenCompositeSectionVisibilityPredicateImpl)
                : sections.For<ISection>(FlattenCompositeSectionPredicateImpl);
            return sections.SelectMany(FlattenCompositeSectionSelectorImpl, FlattenCompositeSectionCleanupImpl)
                .For<object?>();
        }

        /// <summary>
        /// Sorts items that expose a priority in descending order, e.g. priorities 5, 10, 1 become
        /// 10, 5, 1.
        /// </summary>
        [MustUseReturnValue]
        public static ObservableCollectionConfiguration<T, TState> WithSectionPriority<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration) where T : class =>
            configuration.ForWrapper<IHasSectionPriority>()
                .NoState()
                .OrderBy((s, _) => s.Priority, SortingComparerBuilder.DescendingComparer<int>.Instance)
                .For<T, TState>(configuration.Predicate);

        /// <summary>
        /// State UnitRef.Value marks the root: root lists keep anything not hidden, while nested
        /// lists keep only visible items.
        /// </summary>
        [MustUseReturnValue]
        public static ObservableCollectionConfiguration<T, TState> WithSectionVisibilityFilter<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration, bool isRoot = false) where T : class =>
            configuration.WithState(isRoot ? UnitRef.Value : null)
                .ForWrapper<IHasReadOnlyVisibility>()
                .Where(WithSectionVisibilityFilterImpl)
                .For<T, TState>(configuration.Predicate);

        /// <summary>
        /// Refreshes an item when one of the named properties changes on the item or on any
        /// INotifyPropertyChanged object in its wrapper chain.
        /// </summary>
        [MustUseReturnValue]
        public static ObservableCollectionConfiguration<T, TState> AutoRefreshOnPropertyChangedSection<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration,
            ItemOrArray<string> propertyNames, object? source = null) where T : class =>
            configuration.WithState(configuration.Predicate, AutoRefreshOnPropertyChangedSectionPredicateImpl<T, TState>)
                .AutoRefreshOnPropertyChanged(propertyNames, AutoRefreshOnPropertyChangedSectionSubscribeImpl<T, TState>, AutoRefreshOnPropertyChangedSectionUnsubscribeImpl<T, TState>, source)
                .For<T, TState>(configuration.Predicate);

        internal static IAsyncEnumerator<object>? TryGetSections(this IDordelixApplication application, ISectionShell sectionShell, object? request, IReadOnlyMetadataContext? metadata = null,
            CancellationToken cancellationToken = default)
        {
            // Accepts a ready sections request, or a section API request that builds one for the
            // shell; anything else yields null.
            var sectionsRequest = request as GetSectionsRequestBase ?? (request as ISectionApiRequest)?.GetSectionsRequest(sectionShell, metadata);
            return sectionsRequest?.GetSections(application, metadata, cancellationToken);
        }

        /// <summary>
        /// Reuses an IInvisibleSection found in the wrapper chain; otherwise wraps the section as a
        /// non-hidden invisible section.
        /// </summary>
        internal static IInvisibleSection AsInvisibleSection(this object section) => section.TryUnwrap<IInvisibleSection>() ?? new InvisibleSection(section, false);

        private static object? UnwrapSectionsSelectorImpl(ISectionWrapper s, object? state) => s.Unwrap();

        /// <summary>
        /// Only the views created by the flatten selector carry the header decorator, so only they
        /// are disposed; a section's own list is left alone.
        /// </summary>
        private static void FlattenCompositeSectionCleanupImpl(ISection section, IEnumerable<object> objects, ICollectionDecorator<UnitRef> collectionDecorator)
        {
            if (objects is IReadOnlyObservableCollection r && r.TryGetComponent<CompositeSectionHeaderFooter>() is not null)
                r.Dispose();
        }

        /// <summary>
        /// Returns null when the composite section is not flattened or its observable list is
        /// already disposed.
        /// </summary>
        private static IEnumerable<object>? FlattenCompositeSectionSelectorImpl(ISection v, IEnumerable<object>? oldItems, ICollectionDecorator<UnitRef> decorator)
        {
            var compositeSection = TryUnwrapSection<ICompositeSection>(v)!;
            if (!compositeSection.Flatten)
                return null;

            var visibility = compositeSection.CompositeSectionVisibility;
            var sections = compositeSection.Sections;
            // When the previous output is the decorated view over the same Sections list, only the
            // header visibility is updated and the same view is reused.
            if (oldItems is IReadOnlyObservableCollection observable && observable.Source == sections &&
                observable.TryGetComponent<CompositeSectionHeaderFooter>() is { } header)
            {
                header.UpdateVisibility(v, visibility);
                return oldItems;
            }

            // A hidden composite contributes only its children, with no header.
            if (visibility.IsHidden())
                return sections;

            // An observable child list gets a bound view with a header decorator, so later
            // visibility changes can update the header in place.
            if (sections is IReadOnlyObservableCollection<object> rSections)
            {
                if (rSections.IsDisposed)
                    return null;

                return rSections
                    .Configure()
                    .Add(new CompositeSectionHeaderFooter().UpdateVisibility(v, visibility))
                    .Bind();
            }

            // A plain list gets the section, or its invisible form, prepended, e.g. [a, b] becomes
            // [v, a, b].
            return sections.Prepend(visibility.IsVisible() ? v : v.AsInvisibleSection());
        }

        /// <summary>
        /// Matches composite sections, whether direct or wrapped.
        /// </summary>
        private static Optional<ISection> FlattenCompositeSectionPredicateImpl(object o) => IsWrappedSection<ICompositeSection>(o) ? Optional.Get((o as ISection)!) : default;

        /// <summary>
        /// Also rejects items whose visibility, found anywhere in the wrapper chain, is hidden;
        /// items without a visibility pass.
        /// </summary>
        private static Optional<ISection> FlattenCompositeSectionVisibilityPredicateImpl(object o) =>
            IsWrappedSection<ICompositeSection>(o) && o is ISection v && (!v.TryUnwrap<IHasReadOnlyVisibility>(out var visibility) || !visibility.Visibility.IsHidden()) ? Optional.Get(v) : default;

        private static bool WithSectionVisibilityFilterImpl(IHasReadOnlyVisibility v, UnitRef? s) => s is null ? v.Visibility.IsVisible() : !v.Visibility.IsHidden();

        /// <summary>
        /// Detaches the handler from the item and from every wrapper level that map tracks,
        /// removing each level from map.
        /// </summary>
        private static void AutoRefreshOnPropertyChangedSectionUnsubscribeImpl<T, TState>(object target, PropertyChangedEventHandler h,
            ObservableCollectionPredicate<T, TState> predicate, ref DictionarySlim<object, object?>? map) where T : class
        {
            if (target is INotifyPropertyChanged notifyPropertyChanged)
                notifyPropertyChanged.PropertyChanged -= h;
            while (true)
            {
                if (target is INotifyPropertyChanged r && map!.Remove(r))
                    r.PropertyChanged -= h;

                if (target is not IWrapper<object> w || target == w.Target)
                    return;

                target = w.Target;
            }
        }

        /// <summary>
        /// map records each INotifyPropertyChanged level in the wrapper chain and points it back to
        /// the item; a level already in map is repointed to this item but not subscribed again.
        /// </summary>
        private static void AutoRefreshOnPropertyChangedSectionSubscribeImpl<T, TState>(T item, PropertyChangedEventHandler h, ObservableCollectionPredicate<T, TState> predicate,
            ref DictionarySlim<object, object?>? map) where T : class
        {
            object? target = item;
            if (target is INotifyPropertyChanged notifyPropertyChanged)
                notifyPropertyChanged.PropertyChanged += h;

            while (true)
            {
                if (target is INotifyPropertyChanged r)
                {
                    ref var value = ref map!.GetOrAddValueRef(r, out var has);
                    value = item;
                    if (!has)
                        r.PropertyChanged += h;
                }

                if (target is not IWrapper<object> w || target == w.Target)
                    return;

                target = w.Target;
            }
        }

        /// <summary>
        /// Only items with INotifyPropertyChanged somewhere in the chain are passed on to the
        /// caller's predicate.
        /// </summary>
        private static Optional<T> AutoRefreshOnPropertyChangedSectionPredicateImpl<T, TState>(object o, ObservableCollectionPredicate<T, TState> s) where T : class =>
            o.IsWrapped<INotifyPropertyChanged>() ? s.Get(o) : default;

        /// <summary>
        /// The state tuple carries the caller's predicate, selector, removal callback and error
        /// source, plus ActionId and RetryHandler, which start as null and are set on the first
        /// failure.
        /// </summary>
        [MustUseReturnValue]
        private static ObservableCollectionConfiguration<TItem, TState> SelectManyInternalAsync<T, TState, TItem>(this ObservableCollectionConfiguration<T, TState> configuration,
            Func<T, TState, CancellationToken, ValueTask<IEnumerable<TItem>>> selector,
            object source, Action<T, TState, IEnumerable<object>>? onItemRemoved = null) where T : class where TItem : class
        {
            Should.NotBeNull(selector, nameof(selector));
            Should.NotBeNull(source, nameof(source));
            (ObservableCollectionPredicate<T, TState> Predicate, Func<T, TState, CancellationToken, ValueTask<IEnumerable<TItem>>> Selector,
                Action<T, TState, IEnumerable<object>>? OnItemRemoved, object Source, string? ActionId, SelectManyErrorRetryHandler? RetryHandler) state =
                    (configuration.Predicate, selector, onItemRemoved, source, null, null);
            // After the async stage, the caller's predicate state is restored.
            return configuration.WithState(state, SelectManyAsyncPredicate<T, TItem, TState>)
                .SelectManyAsync<TItem>(SelectManyAsyncSelectorImpl<T, TItem, TState>, SelectManyAsyncGetErrorImpl<T, TItem, TState>, null,
                    SelectManyAsyncCleanupImpl<T, TItem, TState>)
                .WithState(configuration.Predicate.State);
        }

        /// <summary>
        /// When an item leaves, runs the caller's callback and cancels any app error still raised
        /// under that item's action id.
        /// </summary>
        private static void SelectManyAsyncCleanupImpl<T, TItem, TState>(T item,
            (ObservableCollectionPredicate<T, TState> Predicate, Func<T, TState, CancellationToken, ValueTask<IEnumerable<TItem>>> Selector,
                Action<T, TState, IEnumerable<object>>? OnItemRemoved, object Source, string? ActionId, SelectManyErrorRetryHandler? RetryHandler) s, IEnumerable<object> items)
            where T : class where TItem : class
        {
            s.OnItemRemoved?.Invoke(item, s.Predicate.State, items);
            var handler = SelectManyAsyncHandler.TryGet(items, item, s, default(TItem));
            if (handler is not null && handler.State.ActionId is not null)
            {
                // Source may be a per-item factory; it is resolved the same way as when the error
                // was raised.
                var source = s.Source is Func<T, TState, object> f ? f(item, s.Predicate.State) : s.Source;
                VelvoTixApi.OnCancelAppErrorById(IDordelixService<IDordelixApplication>.Instance, source, handler.State.ActionId);
            }
        }

        /// <summary>
        /// Reports the failure through the app error service and returns null in every path.
        /// </summary>
        private static async ValueTask<object?> SelectManyAsyncGetErrorImpl<T, TItem, TState>(
            SelectManyAsyncHandler<T, (ObservableCollectionPredicate<T, TState> Predicate, Func<T, TState, CancellationToken, ValueTask<IEnumerable<TItem>>> Selector,
                Action<T, TState, IEnumerable<object>>? OnItemRemoved, object Source, string? ActionId, SelectManyErrorRetryHandler? RetryHandler), TItem> handler, Exception e,
            CancellationToken cancellationToken) where T : class where TItem : class
        {
            if (handler.IsDisposed)
                return null;

            var source = handler.State.Source is Func<T, TState, object> f ? f(handler.Item, handler.State.Predicate.State) : handler.State.Source;
            // The action id is created once per handler; CompareExchange keeps a single id when
            // two failures race.
            if (handler.State.ActionId is null)
                Interlocked.CompareExchange(ref handler.State.ActionId, "a" + Default.NextCounter(), null);
            // The retry handler is created once and reused for later failures of the same item.
            handler.State.RetryHandler ??= new SelectManyErrorRetryHandler(handler);
            var error = await IDordelixService<IDordelixApplication>.Instance
                .OnAppErrorAsync(source, e, handler.State.ActionId, handler.State.RetryHandler, null, cancellationToken)
                .ConfigureAwait(false);
            // If the item was removed while the error was being reported, the error just raised is
            // cancelled again.
            if (error is not null && handler.IsDisposed)
                VelvoTixApi.OnCancelAppError(IDordelixService<IDordelixApplication>.Instance, error);
            return null;
        }

        private static ValueTask<IEnumerable<TItem>> SelectManyAsyncSelectorImpl<T, TItem, TState>(
            SelectManyAsyncHandler<T, (ObservableCollectionPredicate<T, TState> Predicate, Func<T, TState, CancellationToken, ValueTask<IEnumerable<TItem>>> Selector,
                Action<T, TState, IEnumerable<object>>? OnItemRemoved, object Source, string? ActionId, SelectManyErrorRetryHandler? RetryHandler), TItem> handler,
            CancellationToken cancellationToken) where T : class where TItem : class
        {
            var source = handler.State.Source is Func<T, TState, object> f ? f(handler.Item, handler.State.Predicate.State) : handler.State.Source;
            // A new load first cancels the error left by a previous failed load.
            if (handler.State.ActionId is not null)
                VelvoTixApi.OnCancelAppErrorById(IDordelixService<IDordelixApplication>.Instance, source, handler.State.ActionId);
            return handler.State.Selector(handler.Item, handler.State.Predicate.State, cancellationToken);
        }

        /// <summary>
        /// Item matching is left to the caller's original predicate.
        /// </summary>
        private static Optional<T> SelectManyAsyncPredicate<T, TItem, TState>(object o,
            (ObservableCollectionPredicate<T, TState> Predicate, Func<T, TState, CancellationToken, ValueTask<IEnumerable<TItem>>> Selector,
                Action<T, TState, IEnumerable<object>>? OnItemRemoved, object Source, string? ActionId, SelectManyErrorRetryHandler? RetryHandler) s)
            where T : class where TItem : class =>
            s.Predicate.Get(o);
    }
}
