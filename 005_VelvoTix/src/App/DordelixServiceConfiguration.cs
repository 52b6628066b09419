using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.App;

/// <summary>
/// One service's part of the application's configuration: WithComponent adds to the service;
/// handed back as DordelixApplicationConfiguration, the next step adds to the application again.
/// </summary>
public readonly struct DordelixServiceConfiguration<T> where T : class
{
    public DordelixServiceConfiguration(DordelixApplicationConfiguration configuration, T service)
    {
        Configuration = configuration;
        Service = service;
    }

    public DordelixApplicationConfiguration Configuration { get; }

    public T Service { get; }

    public DordelixServiceConfiguration<T> WithComponent(object? component, IReadOnlyMetadataContext? metadata = null)
    {
        if (component != null)
            ((IComponentOwner)Service).Components.TryAdd(component, metadata);
        return this;
    }

    public DordelixServiceConfiguration<TService> WithService<TService>(TService service) where TService : class => Configuration.WithService(service);

    public DordelixServiceConfiguration<TService> ServiceConfiguration<TService>() where TService : class => Configuration.ServiceConfiguration<TService>();

    public static implicit operator DordelixApplicationConfiguration(DordelixServiceConfiguration<T> configuration) => configuration.Configuration;
}
