using System.Diagnostics.CodeAnalysis;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix;

/// <summary>
/// Where the framework gets objects it does not create itself.
/// </summary>
public static class DordelixService
{
    private static IDordelixServiceProvider? _serviceProvider;

    /// <summary>
    /// Gives the registered service of a type, else a new instance of a type with a public
    /// parameterless constructor; another provider can be set.
    /// </summary>
    public static IDordelixServiceProvider ServiceProvider
    {
        get => _serviceProvider ??= new DefaultServiceProvider();
        set => _serviceProvider = value;
    }

    /// <summary>
    /// Debug hook: the application errors known for a target.
    /// </summary>
    public static Func<object?, object[]>? GetAppErrors { get; set; }

    private sealed class DefaultServiceProvider : IDordelixServiceProvider
    {
        [UnconditionalSuppressMessage("Trimming", "IL2067")]
        [UnconditionalSuppressMessage("Trimming", "IL2075")]
        public object? GetService(Type serviceType, IReadOnlyMetadataContext? metadata)
        {
            if (serviceType.IsClass || serviceType.IsInterface)
            {
                var optional = typeof(IDordelixService<>).MakeGenericType(serviceType).GetProperty(nameof(IDordelixService<object>.Optional));
                var service = optional?.GetValue(null);
                if (service != null)
                    return service;
            }

            if (serviceType.IsAbstract || serviceType.IsInterface || serviceType.GetConstructor(Type.EmptyTypes) == null)
                return null;
            return Activator.CreateInstance(serviceType);
        }
    }
}
