using System;
using System.Collections;
using Android.Views;
using Android.Widget;
using VelvoTix.Android.Binding;
using VelvoTix.Android.Members;
using VelvoTix.Android.Views;
using VelvoTix.App;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Building;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Members;
using VelvoTix.Bindings.Observation;
using VelvoTix.Busy;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Observation;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Serialization;
using VelvoTix.Serialization.Interfaces;
using VelvoTix.Validation;
using VelvoTix.ViewModels;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// The Android platform's part of the application's configuration.
/// </summary>
public static class AndroidConfigurationExtensions
{
    /// <summary>
    /// Sets up the framework's services, each with its default class and components unless one is
    /// set already, the application's command and validator providers, and the data context members
    /// of Java objects: DataContextRaw is the value set on the object, DataContext reads and writes
    /// it and is raised with it. The current service stays as it was.
    /// </summary>
    public static DordelixApplicationConfiguration ConfigurePlatform(this DordelixApplicationConfiguration configuration)
    {
        if (configuration.ConfigurationIds.Contains("android"))
            return configuration;

        var memberProvider = configuration.GetAttachedMemberProvider();
        AddService<IObservationManager>(static () => new ObservationManager(), new MemberPathObserverProvider());
        AddService<IBindingManager>(static () => new BindingManager());
        // The builder steps of every binding: its mode, its delays and its storage by target.
        var bindingManager = IDordelixService<IBindingManager>.Instance;
        if (bindingManager.TryGetComponent<BindingModeBindingBuilderHandler>() == null)
            bindingManager.AddComponent(new BindingModeBindingBuilderHandler());
        bindingManager.GetOrAddComponent<DelayBindingBuilderHandler>();
        if (bindingManager.TryGetComponent<BindingStorageHandler>() == null)
            bindingManager.AddComponent(new BindingStorageHandler());
        // The data-context name that picks a generated binding registered for several data contexts.
        bindingManager.GetOrAddComponent<BindingDataContextProvider>();
        AddService<IBusyManager>(static () => BusyManager.CreateDefault());
        AddService<INavigationDispatcher>(static () => new NavigationDispatcher(), new NavigationContextProvider(), new NavigationTargetDispatcher(),
            new NavigationCallbackManager(), new OnNavigatingDecorator(), new SuppressNavigationConditionDecorator());
        AddService<IViewManager>(static () => new ViewManager());
        // The presenter of view models, on the navigation dispatcher and on the view manager (it
        // hears the views close), and the view manager's views: made, joined to their view model,
        // presented as activities and dialog fragments.
        var presenter = IDordelixService<INavigationDispatcher>.Instance.GetOrAddComponent<ViewModelPresenter>();
        var viewManager = IDordelixService<IViewManager>.Instance;
        if (viewManager.TryGetComponent<ViewModelPresenter>() != presenter)
            viewManager.AddComponent(presenter);
        viewManager.GetOrAddComponent<ViewInitializer>();
        viewManager.GetOrAddComponent<ActivityViewPresenter>();
        viewManager.GetOrAddComponent<DialogFragmentViewPresenter>();
        viewManager.GetOrAddComponent<ResourceViewProvider>();
        AddService<IViewModelManager>(static () => new ViewModelManager(), new ViewModelProvider(), new ViewModelServiceProvider());
        AddService<ISerializer>(static () => new Serializer());
        configuration.Application.AddComponent(new CommandProvider());
        configuration.Application.AddComponent(new ValidatorProvider());

        var dataContextRaw = new PropertyBuilder<Java.Lang.Object, object?>("DataContextRaw", ObjectBaseBindableMembers.TargetType).Build(memberProvider);
        new PropertyBuilder<Java.Lang.Object, object?>("DataContext", ObjectBaseBindableMembers.TargetType)
            .Getter((_, target, metadata) => dataContextRaw.GetValue(target, metadata))
            .Setter((_, target, value, metadata) => dataContextRaw.SetValue(target, value, metadata))
            .Observable(dataContextRaw)
            .Build(memberProvider);
        return configuration.AddConfigurationId("android");
    }

    /// <summary>
    /// Registers the members the app binds on Android views: Visible and Invisible follow the view's
    /// visibility (a view that is not visible is gone), Text is a text view's text, and ItemsSource,
    /// the item and content template selectors, SelectedIndex, SelectedItem and Checked are kept for
    /// each view; Parent is the group that holds the view; ImeAction, LoadMore and Refreshed are
    /// events the view raises.
    /// </summary>
    public static DordelixApplicationConfiguration ConfigurePlatformViews(this DordelixApplicationConfiguration configuration)
    {
        if (configuration.ConfigurationIds.Contains("androidviews"))
            return configuration;

        var memberProvider = configuration.GetAttachedMemberProvider();
        ViewBaseBindableMembers.VisiblePropertyBuilder()
            .Getter((_, view, _) => view.Visibility == ViewStates.Visible)
            .Setter((_, view, value, _) => view.Visibility = value ? ViewStates.Visible : ViewStates.Gone)
            .Build(memberProvider);
        ViewBaseBindableMembers.InvisiblePropertyBuilder()
            .Getter((_, view, _) => view.Visibility == ViewStates.Invisible)
            .Setter((_, view, value, _) => view.Visibility = value ? ViewStates.Invisible : ViewStates.Visible)
            .Build(memberProvider);
        ViewBaseBindableMembers.TextPropertyBuilder()
            .Getter((_, view, _) => (view as TextView)?.Text)
            .Setter((_, view, value, _) =>
            {
                if (view is TextView textView)
                    textView.Text = value;
            })
            .Build(memberProvider);
        new PropertyBuilder<View, IEnumerable?>("ItemsSource", typeof(View)).Build(memberProvider);
        ViewBaseBindableMembers.ItemTemplateSelectorPropertyBuilder().Build(memberProvider);
        ViewBaseBindableMembers.ContentTemplateSelectorPropertyBuilder().Build(memberProvider);
        ViewBaseBindableMembers.SelectedIndexPropertyBuilder().Build(memberProvider);
        ViewBaseBindableMembers.SelectedItemPropertyBuilder().Build(memberProvider);
        ViewBaseBindableMembers.CheckedPropertyBuilder().Build(memberProvider);
        // The group that holds the view, as Android sets it when the view is added to one.
        ViewBaseBindableMembers.ParentPropertyBuilder().Getter((_, view, _) => view.Parent).Build(memberProvider);
        // The views' own events, raised by the view: an editor's action key, a list's end reached, a pull to refresh.
        ViewBaseBindableMembers.ImeActionEventBuilder().Build(memberProvider);
        ViewBaseBindableMembers.LoadMoreEventBuilder().Build(memberProvider);
        ViewBaseBindableMembers.RefreshedEventBuilder().Build(memberProvider);
        return configuration.AddConfigurationId("androidviews");
    }

    private static void AddService<T>(Func<T> create, params object[] components) where T : class, IComponentOwner
    {
        if (IDordelixService<T>.Optional != null)
            return;
        var service = create();
        foreach (var component in components)
            service.AddComponent(component);
        IDordelixService<T>.Initialize(service);
    }
}
