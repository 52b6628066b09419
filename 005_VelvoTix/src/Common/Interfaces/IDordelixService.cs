namespace VelvoTix.Common.Interfaces;

/// <summary>
/// A service of the application reached through IDordelixService of T: Instance throws while none
/// is set, Optional gives null.
/// </summary>
public interface IDordelixService<T> where T : class
{
    private static T? _service;

    static T Instance
    {
        get
        {
            var service = _service;
            if (service == null)
                ExceptionManager.ThrowServiceNotInitialized(typeof(T));
            return service;
        }
        set => _service = value;
    }

    static T? Optional => _service;

    static void Initialize(T? service) => _service = service;
}
