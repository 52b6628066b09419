namespace VelvoTix.Bindings;

/// <summary>
/// The value type of a binding syntax whose target member is an event.
/// </summary>
public sealed class BindingSyntaxEvent
{
    private BindingSyntaxEvent()
    {
    }
}
