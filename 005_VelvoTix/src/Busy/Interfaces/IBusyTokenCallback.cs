namespace VelvoTix.Busy.Interfaces;

public interface IBusyTokenCallback
{
    void OnCompleted(IBusyToken token);
}
