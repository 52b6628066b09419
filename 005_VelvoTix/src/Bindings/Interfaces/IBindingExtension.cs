namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// The receiver of the binding-member methods that only appear inside binding expressions
/// (<c>[BindingMember]</c> methods such as <c>ext.Dimensions()</c>); it is never called at run time.
/// </summary>
public interface IBindingExtension<out T> where T : class?
{
}
