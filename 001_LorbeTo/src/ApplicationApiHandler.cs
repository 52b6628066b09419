/*
 * Declares the handler's interfaces and a compiled, case-insensitive regex matching a letter, five
 * letters or digits, a hyphen, then six letters or digits.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed partial class ApplicationApiHandler : IApiHandlerComponent<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest>>, IApiHandlerComponent<ApiContext>
{
    [GeneratedRegex("^[a-z][a-z\\d]{5}-[a-z\\d]{6}$", RegexOptions.IgnoreCase, "en-US")]
    private static partial Regex LegacyiOSRegex();
}
