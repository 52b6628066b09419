using VelvoTix.Collections;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

public class CompositeUiTests
{
    [Fact]
    public void ScratchPipeline()
    {
        var list = new ObservableList<object>();
        list.Add("a");
        var view = list.Configure().For<string>().Where((s, _) => s != "b").Bind();
        list.Add("b");
        list.Add("c");
        Assert.Equal(new object[] { "a", "c" }, view.ToArray());
        list.Remove("a");
        Assert.Equal(new object[] { "c" }, view.ToArray());
        Assert.Equal(1, view.Count);

        var child = new ObservableList<object> { "x" };
        var added = new List<object>();
        var removed = new List<object>();
        object? first = null;
        var nested = view.Configure().WithState(added)
            .SelectMany((o, old, d) => o is string s && s == "c" ? child : null)
            .TrackItems((o, s) => s.Add(o), (o, s) => removed.Add(o))
            .FirstOrDefault((_, info, _) => first = info.Item)
            .WithHeadersFooters("h")
            .Bind();
        Assert.Equal(new object[] { "h", "x" }, nested.ToArray());
        child.Add("y");
        Assert.Equal(new object[] { "h", "x", "y" }, nested.ToArray());
        list.Add("d");
        Assert.Equal(new object[] { "h", "x", "y", "d" }, nested.ToArray());
        Assert.Equal(new object[] { "x", "y", "d" }, added.ToArray());
        Assert.Equal("x", first);
        child.Remove("x");
        Assert.Equal(new object[] { "x" }, removed.ToArray());
        Assert.Equal("y", first);
        nested.Dispose();
        Assert.Equal(3, removed.Count);
    }
}
