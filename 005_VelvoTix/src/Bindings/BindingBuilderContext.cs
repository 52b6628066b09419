using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// The options a code binding's configuration sets while it is built, and what the binding
/// manager's builder steps read and change of it.
/// </summary>
internal sealed class BindingBuilderContext : MetadataContext, IBindingBuilderContext
{
    private DictionarySlim<string, IBindingComponent?> _components = new(2);

    public IMemberPathObserver? Target { get; set; }

    public ItemOrArray<object?> Sources { get; set; }

    public ref DictionarySlim<string, IBindingComponent?> Components => ref _components;

    public IBindingHandler? Handler { get; set; }
}
