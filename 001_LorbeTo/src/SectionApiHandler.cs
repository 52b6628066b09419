using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed partial class SectionApiHandler : IApiHandlerComponent<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest?>>
{
}
