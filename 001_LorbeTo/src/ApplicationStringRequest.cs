// The app's files also name ApplicationStringRequest SettingRequest: one type under two names.
global using SettingRequest = ApplicationStringRequest;

using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application for the text of a string resource in the current language.
/// </summary>
internal sealed class ApplicationStringRequest : IApiRequestBase<IDordelixApplication, ApplicationStringRequest, string>
{
    public ApplicationStringRequest(string name)
    {
        VelvoTix.Should.NotBeNull(name, nameof(name));
        Name = name;
    }

    /// <summary>The resource key.</summary>
    public string Name { get; }
}
