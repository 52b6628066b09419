namespace VelvoTix.Common.Interfaces;

/// <summary>
/// An object that runs the tokens registered with it when it is disposed.
/// </summary>
public interface ISupportDisposeCallback
{
    object? Owner => this;

    void RegisterDisposeToken(ActionToken token);
}
