using VelvoTix.Api;
using VelvoTix.Common.Interfaces;

internal sealed partial class ApplicationApiDecorator : ApiProviderDecoratorBase<ApiContext>, IHasDynamicCodeLinkerInfo
{
}
