using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// The state of a binding while it is built, with metadata of its own: the observer of its target
/// member (none when it calls back instead), its sources (an observer for each source path that
/// can change, else the value), its components by name and the handler that moves its values.
/// </summary>
public interface IBindingBuilderContext : IMetadataContext
{
    IMemberPathObserver? Target { get; }

    ItemOrArray<object?> Sources { get; }

    ref DictionarySlim<string, IBindingComponent?> Components { get; }

    IBindingHandler? Handler { get; set; }
}
