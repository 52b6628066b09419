using VelvoTix.Components.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Application component; ConfigureApplicationServices adds it to the application.
/// </summary>
internal sealed class ApplicationCommandRouter : IComponent<IDordelixApplication>
{
}
