using System.ComponentModel;

/// <summary>
/// The in-app browser page as the app drives it: its address, the wallet address it is given, and
/// the page navigation.
/// </summary>
internal interface IWeb3ViewHost : INotifyPropertyChanged
{
    Address? Address { get; set; }

    string? Url { get; set; }

    bool IsLoading { get; }

    void GoBack();

    void GoForward();

    void Reload();
}
