using LorbeTo.Native;
using Xunit;

namespace LorbeTo.Tests;

public class NativeTests
{
    [Fact]
    public async Task ResultCallbackCompletesWithTheFirstResultOnly()
    {
        var callback = new NativeCoreUtils.ResultCallback(new TaskCompletionSource<int>());

        callback.OnResult(-1);
        callback.OnResult(0);

        Assert.Equal(-1, await callback.WaitAsync());
    }
}
