using System.Diagnostics.CodeAnalysis;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.App;

/// <summary>
/// Builds the application: WithComponent adds to the application; ServiceConfiguration and
/// WithService give a DordelixServiceConfiguration whose WithComponent adds to that service, until it is
/// handed back as the application's configuration.
/// </summary>
public sealed class DordelixApplicationConfiguration
{
    private readonly HashSet<string> _configurationIds = new(StringComparer.Ordinal);
    private readonly Dictionary<Type, object> _services = new();

    private DordelixApplicationConfiguration(IDordelixApplication application)
    {
        Application = application;
        _services[typeof(IDordelixApplication)] = application;
        IDordelixService<IDordelixApplication>.Initialize(application);
    }

    public IDordelixApplication Application { get; }

    public IReadOnlyCollection<string> ConfigurationIds => _configurationIds;

    public static DordelixApplicationConfiguration Configure(IDordelixApplication? application = null) => new(application ?? new DordelixApplication());

    public DordelixApplicationConfiguration AddConfigurationId(string id)
    {
        _configurationIds.Add(id);
        return this;
    }

    /// <summary>
    /// Adds the component to the application; null is skipped.
    /// </summary>
    public DordelixApplicationConfiguration WithComponent(object? component, Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null)
    {
        if (component != null)
            Application.Components.TryAdd(component, metadata);
        return this;
    }

    /// <summary>
    /// Registers the service and gives its configuration.
    /// </summary>
    public DordelixServiceConfiguration<T> WithService<T>(T service) where T : class
    {
        Should.NotBeNull(service, nameof(service));
        _services[typeof(T)] = service;
        IDordelixService<T>.Initialize(service);
        return new DordelixServiceConfiguration<T>(this, service);
    }

    /// <summary>
    /// The configuration of the registered service T.
    /// </summary>
    public DordelixServiceConfiguration<T> ServiceConfiguration<T>() where T : class => new(this, GetService<T>());

    /// <summary>
    /// The registered service T; when there is none, the framework's own implementation of T (the
    /// one class of T's assembly that implements it and has a public parameterless constructor) is
    /// created and registered.
    /// </summary>
    public T GetService<T>() where T : class
    {
        if (_services.TryGetValue(typeof(T), out var service))
            return (T)service;
        var registered = IDordelixService<T>.Optional;
        if (registered != null)
            return registered;

        var created = CreateDefaultService<T>();
        if (created == null)
            ExceptionManager.ThrowServiceNotInitialized(typeof(T));
        _services[typeof(T)] = created;
        IDordelixService<T>.Initialize(created);
        return created;
    }

    [UnconditionalSuppressMessage("Trimming", "IL2026")]
    [UnconditionalSuppressMessage("Trimming", "IL2072")]
    private static T? CreateDefaultService<T>() where T : class
    {
        Type? implementation = null;
        foreach (var type in typeof(T).Assembly.GetTypes())
        {
            if (type.IsAbstract || type.IsInterface || type.IsGenericTypeDefinition || !typeof(T).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null)
                continue;
            if (implementation != null)
                return null;
            implementation = type;
        }

        return implementation == null ? null : (T)Activator.CreateInstance(implementation)!;
    }
}
