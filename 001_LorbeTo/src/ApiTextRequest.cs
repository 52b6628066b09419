using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application for a text (a sheet's answer, a report); its handlers answer it or leave it
/// to the next one.
/// </summary>
internal sealed class ApiTextRequest : IApiRequestBase<IDordelixApplication, ApiTextRequest, ValueTask<string>>
{
}
