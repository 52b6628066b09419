using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using VelvoTix.Android.Members;
using VelvoTix.Android.Native;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

public class AndroidFrameworkTests
{
    private sealed class CountingBootstrapper : DordelixAsyncBootstrapperBase
    {
        public int Count;
        public int ThreadId;
        public Exception? Error;

        protected override int Flags => 0;

        protected override void Initialize()
        {
            ThreadId = Environment.CurrentManagedThreadId;
            Interlocked.Increment(ref Count);
            if (Error != null)
                throw Error;
        }
    }

    [Fact]
    public async Task BootstrapperRunsInitializeOnceOffTheCallersThread()
    {
        var bootstrapper = new CountingBootstrapper();
        Assert.False(bootstrapper.InitializationTask.IsCompleted);

        bootstrapper.Start();
        bootstrapper.Start();
        await bootstrapper.InitializationTask.WaitAsync(TimeSpan.FromSeconds(10));
        bootstrapper.Start();

        Assert.True(bootstrapper.InitializationTask.IsCompletedSuccessfully);
        Assert.Equal(1, bootstrapper.Count);
        Assert.NotEqual(Environment.CurrentManagedThreadId, bootstrapper.ThreadId);
    }

    [Fact]
    public async Task BootstrapperHandsInitializeErrorToTheWaitingHost()
    {
        var bootstrapper = new CountingBootstrapper { Error = new InvalidOperationException("init") };

        bootstrapper.Start();

        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => bootstrapper.InitializationTask.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Same(bootstrapper.Error, error);
    }

    [Fact]
    public void ViewMemberIsReadAndSetThroughItsMember()
    {
        DordelixApplicationConfiguration.Configure(IDordelixService<IDordelixApplication>.Optional).ConfigurePlatformViews();
        var view = new TextView(null);

        ViewBaseBindableMembers.GetVisibleAccessorMember(view).SetValue(view, false);
        ViewBaseBindableMembers.GetTextAccessorMember(view).SetValue(view, "1.5 BTC");
        var selector = new object();
        view.SetItemTemplateSelector(selector);

        Assert.Equal(ViewStates.Gone, view.Visibility);
        Assert.False(view.Visible());
        Assert.Equal("1.5 BTC", view.Text());
        Assert.Same(selector, view.ItemTemplateSelector());
    }
}
