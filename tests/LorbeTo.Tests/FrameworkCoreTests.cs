using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Api;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

public class FrameworkCoreTests
{
    [Fact]
    public void RequestReachesComponentsByPriorityAndFirstAnswerWins()
    {
        var application = new DordelixApplication();
        application.Components.TryAdd(new VersionHandler("low", 10));
        application.Components.TryAdd(new VersionHandler(null, 30));
        application.Components.TryAdd(new VersionHandler("high", 20));

        Assert.Equal("high", AppVersion(application));
    }

    [Fact]
    public void RequestWithoutHandlerGivesDefaultAndInvokeThrows()
    {
        var application = new DordelixApplication();

        Assert.Null(AppVersion(application));
        Assert.Throws<NotSupportedException>(() => application.Invoke<IDordelixApplication, AppVersionRequest, string?>(AppVersionRequest.Instance));
    }

    [Fact]
    public void DecoratorRunsTheComponentsAfterIt()
    {
        var application = new DordelixApplication();
        application.Components.TryAdd(new VersionHandler("inner", 10));
        application.Components.TryAdd(new VersionDecorator(20));

        Assert.Equal("[inner]", AppVersion(application));
    }

    [Fact]
    public void BoolRequestStopsAtValidResponseOtherwiseKeepsLastAnswer()
    {
        var application = new DordelixApplication();
        application.Components.TryAdd(new SaveStateHandler(false, 20));
        Assert.False(ShouldSave(application));

        application.Components.TryAdd(new SaveStateHandler(true, 10));
        Assert.True(ShouldSave(application));
    }

    [Fact]
    public void MetadataReadsBackWhatWasSetUnderAKey()
    {
        var key = MetadataContextKey.FromKey<string>("test.name");
        var withDefault = MetadataContextKey.Create<int>(typeof(FrameworkCoreTests), "count").DefaultValue(7).Build();
        var metadata = CompositeMetadataContext.Create();

        metadata.Set(key, "value");

        Assert.True(metadata.Contains(key));
        Assert.Equal("value", metadata.Get(key));
        Assert.Equal(7, metadata.Get(withDefault));
        Assert.True(metadata.Remove(key, out var removed));
        Assert.Equal("value", removed);
        Assert.False(metadata.Contains(key));
        Assert.Equal("fallback", metadata.Get(key, "fallback"));
    }

    [Fact]
    public void PooledListHandsBackWhatWasAdded()
    {
        var list = new PooledListSlim<int>(2);
        for (var i = 0; i < 10; i++)
            list.Add(i);

        var readOnly = list.AsPooledReadOnlyList();
        Assert.Equal(Enumerable.Range(0, 10), readOnly.ToArray());
        readOnly.Dispose();
        Assert.True(list.IsDisposed);
    }

    [Fact]
    public void NotificationReachesEveryComponentAndDetachClearsOwner()
    {
        var application = new DordelixApplication();
        var first = new ExceptionListener();
        var second = new ExceptionListener();
        application.Components.TryAdd(first);
        application.Components.TryAdd(second);
        Assert.Same(application, first.Owner);

        application.TryInvoke(new OnUnhandledExceptionRequest(new InvalidOperationException(), UnhandledExceptionType.System, null));

        Assert.Equal(1, first.Count);
        Assert.Equal(1, second.Count);
        Assert.True(application.Components.Remove(first));
        Assert.Null(first.Owner);
    }

    [Fact]
    public void SlimDictionaryKeepsKeysThroughGrowthAndRemoval()
    {
        var dictionary = new DictionarySlim<int, string>();
        for (var i = 0; i < 100; i++)
            dictionary.GetOrAddValueRef(i) = i.ToString();
        for (var i = 0; i < 100; i += 2)
            Assert.True(dictionary.Remove(i));
        dictionary.GetOrAddValueRef(1000) = "new";

        Assert.Equal(51, dictionary.Count);
        Assert.True(dictionary.TryGetValue(99, out var value) && value == "99");
        Assert.False(dictionary.TryGetValue(98, out _));
        Assert.Equal("new", dictionary[1000]);
        var keys = new List<int>();
        foreach (var pair in dictionary)
            keys.Add(pair.Key);
        Assert.Equal(Enumerable.Range(0, 50).Select(i => i * 2 + 1).Append(1000).Order(), keys.Order());
    }

    [Fact]
    public void JoinedActionTokensRunEachActionOnce()
    {
        var calls = 0;
        var list = new PooledListSlim<object>(2);
        ActionToken.FromDelegate((_, _) => calls++).WriteTo(ref list);
        ActionToken.FromDelegate((_, _) => calls += 10).WriteTo(ref list);
        default(ActionToken).WriteTo(ref list);
        var token = ActionToken.FromTokens(list.AsPooledReadOnlyList());

        token.Dispose();
        token.Dispose();

        Assert.Equal(11, calls);
    }

    [Fact]
    public void AttachedValuesBelongToTheirObject()
    {
        var first = new object();
        var second = new object();
        first.AttachedValues().Set("key", 1);

        Assert.True(first.AttachedValues().TryGet<int>("key", out var value) && value == 1);
        Assert.False(second.AttachedValues().TryGet("key", out _));
        Assert.True(first.AttachedValues().Remove("key", out var removed) && Equals(removed, 1));
        Assert.False(first.AttachedValues().TryGet("key", out _));
    }

    [Fact]
    public void EnumMembersAreFoundByValueAndName()
    {
        Assert.Same(UnhandledExceptionType.View, UnhandledExceptionType.Get(UnhandledExceptionType.View.Value));
        Assert.True(UnhandledExceptionType.TryGetByName("navigation", out var type, true));
        Assert.Same(UnhandledExceptionType.Navigation, type);
        Assert.False(UnhandledExceptionType.TryGetByName("navigation", out _));
    }

    [Fact]
    public void ObservableListChangesReachItsListeners()
    {
        var list = new ObservableList<string>();
        var listener = new ChangeListener();
        list.Components.TryAdd(listener);

        list.Add("a");
        list.Add("b");
        list.Move(0, 1);
        list.Remove("b");

        Assert.Equal(new[] { "added a 0", "added b 1", "moved a 0>1", "removed b 0" }, listener.Changes);
        Assert.Equal(new[] { "a" }, list.ToArray());
    }

    [Fact]
    public void MoveToAnIndexPastTheEndThrowsBeforeTheItemIsTaken()
    {
        var list = new ObservableList<string>();
        list.Add("a");
        list.Add("b");
        list.Add("c");

        Assert.Throws<ArgumentOutOfRangeException>(() => list.Move(0, 5));

        Assert.Equal(new[] { "a", "b", "c" }, list.ToArray());
    }

    [Fact]
    public void FlagsEnumCombinesAndTests()
    {
        EnumFlags<ApplicationLifecycleState> flags = ApplicationLifecycleState.Initialized | ApplicationLifecycleState.Activated;

        Assert.True(flags.HasFlag(ApplicationLifecycleState.Initialized));
        Assert.False(flags.HasFlag(ApplicationLifecycleState.Initialized | ApplicationLifecycleState.Deactivated));
        Assert.True(flags.HasAnyFlags(ApplicationLifecycleState.Deactivated | ApplicationLifecycleState.Activated));
        Assert.False(flags.RemoveFlags(ApplicationLifecycleState.Activated).HasFlag(ApplicationLifecycleState.Activated));
    }

    [Fact]
    public async Task LifecycleStateChangesAndWakesWaiters()
    {
        var application = new DordelixApplication();
        var wait = application.WaitStateAsync(ApplicationLifecycleState.Initialized);
        application.OnLifecycleChanged(ApplicationLifecycleState.Initializing);
        Assert.False(wait.IsCompleted);

        application.OnLifecycleChanged(ApplicationLifecycleState.Initialized);

        await wait.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.True(application.IsInState(ApplicationLifecycleState.Initialized));
        Assert.False(application.IsInState(ApplicationLifecycleState.Initializing));
    }

    private static string? AppVersion(IDordelixApplication application) =>
        application.TryInvoke<IDordelixApplication, AppVersionRequest, string?>(AppVersionRequest.Instance);

    private static bool? ShouldSave(IDordelixApplication application) =>
        application.TryInvoke<IDordelixApplication, ShouldSaveApplicationStateRequest, bool?>(new ShouldSaveApplicationStateRequest(null));

    private sealed class VersionHandler : IApiHandlerComponent<IDordelixApplication, AppVersionRequest, string?>, IHasPriority
    {
        private readonly string? _version;

        public VersionHandler(string? version, int priority)
        {
            _version = version;
            Priority = priority;
        }

        public int Priority { get; }

        public string? TryInvoke(AppVersionRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => _version;
    }

    private sealed class VersionDecorator : IApiHandlerDecorator<IDordelixApplication, AppVersionRequest, string?>, IHasPriority
    {
        public VersionDecorator(int priority)
        {
            Priority = priority;
        }

        public int Priority { get; }

        public ApiProviderDecoratedComponents<IDordelixApplication, AppVersionRequest, string?> Components { get; set; }

        public string? TryInvoke(AppVersionRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            $"[{Components.TryInvoke(request, owner, metadata, cancellationToken)}]";
    }

    private sealed class ExceptionListener : IApiHandlerComponent<IDordelixApplication, OnUnhandledExceptionRequest, Unit>, ISingleAttachableComponent<IDordelixApplication>
    {
        public int Count { get; private set; }

        public IDordelixApplication? Owner { get; set; }

        public Unit TryInvoke(OnUnhandledExceptionRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Count++;
            return default;
        }
    }

    private sealed class ChangeListener : ICollectionChangedListener<string>
    {
        public List<string> Changes { get; } = new();

        public void OnAdded(IReadOnlyObservableCollection<string> collection, string? item, int index) => Changes.Add($"added {item} {index}");

        public void OnReplaced(IReadOnlyObservableCollection<string> collection, string? oldItem, string? newItem, int index) =>
            Changes.Add($"replaced {oldItem} {newItem} {index}");

        public void OnMoved(IReadOnlyObservableCollection<string> collection, string? item, int oldIndex, int newIndex) =>
            Changes.Add($"moved {item} {oldIndex}>{newIndex}");

        public void OnRemoved(IReadOnlyObservableCollection<string> collection, string? item, int index) => Changes.Add($"removed {item} {index}");

        public void OnReset(IReadOnlyObservableCollection<string> collection, IEnumerable<string>? items) => Changes.Add("reset");
    }

    private sealed class SaveStateHandler : IApiHandlerComponent<IDordelixApplication, ShouldSaveApplicationStateRequest, bool?>, IHasPriority
    {
        private readonly bool? _answer;

        public SaveStateHandler(bool? answer, int priority)
        {
            _answer = answer;
            Priority = priority;
        }

        public int Priority { get; }

        public bool? TryInvoke(ShouldSaveApplicationStateRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            _answer;
    }
}
