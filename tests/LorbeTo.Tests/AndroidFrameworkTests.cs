using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Android.Native;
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
}
