namespace VelvoTix.Common.Interfaces;

/// <summary>
/// An object that runs the tokens registered with it when it is disposed. One that only stands for
/// another (Owner) hands the tokens on to it.
/// </summary>
public interface ISupportDisposeCallback
{
    object? Owner => this;

    void RegisterDisposeToken(ActionToken token)
    {
        if (Owner is ISupportDisposeCallback owner && !ReferenceEquals(owner, this))
            owner.RegisterDisposeToken(token);
        else
            ExceptionManager.ThrowNotSupported($"{GetType().Name} cannot keep dispose tokens.");
    }
}
