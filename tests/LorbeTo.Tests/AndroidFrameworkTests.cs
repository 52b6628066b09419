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

        protected override int Flags => 0;

        protected override void Initialize()
        {
            ThreadId = Environment.CurrentManagedThreadId;
            Interlocked.Increment(ref Count);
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
}
