using System.ComponentModel;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Api;
using VelvoTix.Bindings.Components;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The binding manager's builder steps that the platform registers (mode, delay, storage by target),
/// on code bindings built as the app builds them. They configure the shared services: run alone.
/// </summary>
[Collection(nameof(BindR3Tests))]
public class FwR4Tests
{
    private sealed class Source : INotifyPropertyChanged
    {
        private string? _name;

        public event PropertyChangedEventHandler? PropertyChanged;

        public string? Name
        {
            get => _name;
            set
            {
                _name = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
            }
        }
    }

    private sealed class Label
    {
        public string? Text { get; set; }
    }

    private static IBindingManager Configure()
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        DordelixApplicationConfiguration.Configure(IDordelixService<IDordelixApplication>.Optional).ConfigurePlatform();
        return IDordelixService<IBindingManager>.Instance;
    }

    private static IBinding[] GetBindings(IBindingManager manager, object target)
    {
        using var bindings = manager.TryInvoke<IBindingManager, GetBindingsRequest, PooledReadOnlyList<IBinding>>(new GetBindingsRequest(target));
        return bindings.ToArray();
    }

    [Fact]
    public void OneTimeBindingStopsFollowingItsSourceAfterTheFirstValue()
    {
        Configure();
        var source = new Source { Name = "first" };
        var oneTime = new Label();
        var oneWay = new Label();

        using var binding1 = oneTime.Bind(l => l.Text).To(source, s => s.Name, c => c.Components.GetOrAddValueRef("Mode") = OneTimeBindingMode.Instance).Binding;
        using var binding2 = oneWay.Bind(l => l.Text).To(source, s => s.Name).Binding;
        source.Name = "second";

        Assert.Equal("first", oneTime.Text);
        Assert.Equal("second", oneWay.Text);
    }

    [Fact]
    public async Task DelayedBindingUpdatesItsTargetOnlyAfterItsDelay()
    {
        Configure();
        var source = new Source { Name = "first" };
        var label = new Label();

        using var binding = label.Bind(l => l.Text).To(source, s => s.Name, c => c.WithParameter(BindingBuilderMetadata.TargetDelay, 300)).Binding;
        source.Name = "second";
        Assert.Null(label.Text);

        for (var i = 0; i < 150 && label.Text == null; i++)
            await Task.Delay(20);
        Assert.Equal("second", label.Text);
    }

    [Fact]
    public void BindingKeptByItsTargetIsReleasedWhenItIsReplacedOrDisposed()
    {
        var manager = Configure();
        var source = new Source { Name = "first" };
        var label = new Label();

        var first = label.Bind(l => l.Text).To(source, s => s.Name).Binding!;
        Assert.Equal([first], GetBindings(manager, label));

        // A second binding of the same member takes the first one's place and ends it.
        var second = label.Bind(l => l.Text).To(source, s => s.Name).Binding!;
        Assert.Equal([second], GetBindings(manager, label));
        label.Text = null;
        source.Name = "second";
        Assert.Equal("second", label.Text);

        second.Dispose();
        Assert.Empty(GetBindings(manager, label));
        source.Name = "third";
        Assert.Equal("second", label.Text);
    }
}
