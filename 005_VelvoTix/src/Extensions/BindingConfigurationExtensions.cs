using VelvoTix.App;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Members;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Reflection;
using VelvoTix.Reflection.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// Reaches the components that the application's configuration fills: each is found on its
/// service, or added to it, and the service is created with its default class when missing.
/// The configuration's current service does not change.
/// </summary>
public static class BindingConfigurationExtensions
{
    public static MacrosBindingInitializer GetMacrosPreInitializer(this DordelixApplicationConfiguration configuration) =>
        GetOrAddService<IBindingManager>(static () => new BindingManager()).GetOrAddComponent<MacrosBindingInitializer>();

    public static ExtensionMethodMemberProvider GetExtensionMethodProvider(this DordelixApplicationConfiguration configuration) =>
        GetOrAddService<IReflectionManager>(CreateReflectionManager).GetOrAddComponent<ExtensionMethodMemberProvider>();

    public static AttachedMemberProvider GetAttachedMemberProvider(this DordelixApplicationConfiguration configuration) =>
        GetOrAddService<IReflectionManager>(CreateReflectionManager).GetOrAddComponent<AttachedMemberProvider>();

    public static ViewMappingProvider GetViewMappingProvider(this DordelixApplicationConfiguration configuration) =>
        GetOrAddService<IViewManager>(static () => new ViewManager()).GetOrAddComponent<ViewMappingProvider>();

    /// <summary>
    /// A reflection manager that finds a member by name among the members its providers list and
    /// makes delegates of methods.
    /// </summary>
    private static IReflectionManager CreateReflectionManager()
    {
        var manager = new ReflectionManager();
        manager.AddComponent(new MemberResolver());
        manager.AddComponent(new DelegateProvider());
        return manager;
    }

    private static T GetOrAddService<T>(Func<T> create) where T : class, IComponentOwner
    {
        var service = IDordelixService<T>.Optional;
        if (service == null)
        {
            service = create();
            IDordelixService<T>.Initialize(service);
        }

        return service;
    }
}
