namespace VelvoTix.Debugging.Interfaces;

/// <summary>
/// Follows the requests an owner runs, for debugging.
/// </summary>
public interface IDebugApiRequestTracer
{
    void AddMessage(string message, params object?[] args);
}
