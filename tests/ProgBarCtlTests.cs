/*
 * Checks the progress bar from both sides. AxProgressBarEventMulticaster delivers TileClick to the
 * wrapper with its three numbers. Typed members need the attached control while stock properties
 * work without it. __ProgressBar_EventProvider runs over a Stubs.ConnectionPoint, and Fire calls
 * TileClick on every sink it advised.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxProgBarCtl;
using ProgBarCtl;
using Xunit;

public class ProgBarCtlTests
{
    [Fact]
    public void TileClickFromTheControlReachesTheWrapper()
    {
        var bar = new AxProgressBar();
        object sender = null;
        AxProgBarCtl.__ProgressBar_TileClickEvent args = null;
        bar.TileClick += (s, e) => { sender = s; args = e; };

        ProgBarCtl.__ProgressBar source = new AxProgressBarEventMulticaster(bar);
        // Tile 4 of 10, button 2: each number must land in the matching field of the event
        // arguments.
        source.TileClick(4, 10, 2);

        Assert.Same(bar, sender);
        Assert.Equal(4, args.tileNumber);
        Assert.Equal(10, args.tileCount);
        Assert.Equal(2, args.button);
    }

    [Fact]
    public void BeforeAttachTypedMembersThrowAndStockPropertiesKeepTheBaseValues()
    {
        var bar = new AxProgressBar();

        // Value and Reset go to the ActiveX control and throw before it is attached.
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => bar.Value);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => bar.Value = 1);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => bar.Reset());

        var font = new Font(FontFamily.GenericSansSerif, 11f);
        // Text, Font, BackColor and ForeColor need no attached control and keep the values set
        // here.
        bar.Text = "half";
        bar.Font = font;
        bar.BackColor = Color.Navy;
        bar.ForeColor = Color.Gold;
        Assert.Equal("half", bar.Text);
        Assert.Equal(font, bar.Font);
        Assert.Equal(Color.Navy, bar.BackColor);
        Assert.Equal(Color.Gold, bar.ForeColor);
    }

    /// <summary>
    /// Calls TileClick(tile, 10, 1) on every advised sink, going through a copied list.
    /// </summary>
    private static void Fire(Stubs.ConnectionPoint control, int tile) =>
        control.Sinks.Values.Cast<ProgBarCtl.__ProgressBar>().ToList().ForEach(sink => sink.TileClick(tile, 10, 1));

    [Fact]
    public void ProviderConnectsOnceAndGivesEachHandlerItsOwnSink()
    {
        var registration = typeof(__ProgressBar_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        Assert.Equal(typeof(ProgBarCtl.__ProgressBar), registration.SourceInterface);
        Assert.Equal(typeof(__ProgressBar_EventProvider), registration.EventProvider);

        var control = new Stubs.ConnectionPoint(typeof(ProgBarCtl.__ProgressBar).GUID);
        __ProgressBar_Event events = new __ProgressBar_EventProvider(control);
        var first = new List<int>();
        var second = new List<int>();
        events.TileClick += (number, count, button) => first.Add(number);
        events.TileClick += (number, count, button) => second.Add(number);

        // Both adds share one connection point lookup, but each handler gets its own advised sink.
        Assert.Equal(new[] { typeof(ProgBarCtl.__ProgressBar).GUID }, control.Requests);
        Assert.Equal(2, control.Sinks.Count);

        Fire(control, 7);
        Assert.Equal(new[] { 7 }, first);
        Assert.Equal(new[] { 7 }, second);
    }

    [Fact]
    public void RemoveTakesOnlyTheFirstMatchAndKeepsTheConnection()
    {
        var control = new Stubs.ConnectionPoint(typeof(ProgBarCtl.__ProgressBar).GUID);
        __ProgressBar_Event events = new __ProgressBar_EventProvider(control);
        var calls = new List<string>();
        ProgBarCtl.__ProgressBar_TileClickEventHandler twice = (number, count, button) => calls.Add("twice");
        events.TileClick += twice;
        events.TileClick += (number, count, button) => calls.Add("other");
        events.TileClick += twice;

        events.TileClick -= twice;

        // The first twice sink (cookie 1) was unadvised, while "other" (2) and the second twice
        // sink (3) stay, so firing reaches each once.
        Assert.Equal(new[] { 2, 3 }, control.Sinks.Keys.OrderBy(cookie => cookie));
        Fire(control, 1);
        Assert.Equal(new[] { "other", "twice" }, calls.OrderBy(call => call));

        events.TileClick += twice;
        // Two helpers remained after the removal, so the connection was kept and this add reuses
        // it, leaving a single request.
        Assert.Single(control.Requests);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkStillHeld()
    {
        var control = new Stubs.ConnectionPoint(typeof(ProgBarCtl.__ProgressBar).GUID);
        var provider = new __ProgressBar_EventProvider(control);
        __ProgressBar_Event events = provider;
        events.TileClick += (number, count, button) => { };
        events.TileClick += (number, count, button) => { };

        provider.Dispose();

        // Dispose unadvised both cookies through Cleanup.
        Assert.Empty(control.Sinks);
    }
}
