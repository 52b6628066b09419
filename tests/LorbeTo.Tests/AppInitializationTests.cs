using VelvoTix.App;
using VelvoTix.App.Api;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

public class AppInitializationTests
{
    [Fact]
    public async Task InitializedAppIsNotInitializedAgain()
    {
        // Already initialised: the handler returns at once, without asking the API context for wallets.
        var app = new DordelixApplication();
        ((IMetadataOwner<ICompositeMetadataContext>)app).Metadata.Set(AppMetadataKeys.Initialized, true, null);

        await new AppInitializationHandler().TryInvoke(EnsureAppInitializedRequest.Instance, app, null, default);

        Assert.False(((IMetadataOwner<ICompositeMetadataContext>)app).Metadata.Contains(AppMetadataKeys.HasWallets));
    }
}
