/*
 * Checks the FlexCombo wrapper from two sides. AxFlexComboBoxEventMulticaster is called as the
 * control would fire events, to see that each one arrives as its own wrapper event with the
 * wrapper as sender and that values set by handlers come back through the ref arguments.
 * __FlexComboBox_EventProvider runs over a Stubs.ConnectionPoint whose kept sinks the tests call
 * directly, to see which interface it requests and which sinks add, remove and Dispose leave
 * advised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxFlexCombo;
using FlexCombo;
using Xunit;

public class FlexComboTests
{
    private readonly AxFlexComboBox combo = new AxFlexComboBox();
    private readonly List<object> senders = new List<object>();

    /// <summary>
    /// Each read builds a new multicaster over the same combo, and calling its __FlexComboBox
    /// methods raises the wrapper's events.
    /// </summary>
    private FlexCombo.__FlexComboBox Source => new AxFlexComboBoxEventMulticaster(combo);

    [Fact]
    public void ButtonClickCancelGoesBackToTheControl()
    {
        // The handler's e.cancel must be copied back into the ref argument, turning cancel from
        // false to true.
        combo.ButtonClick += (s, e) => { senders.Add(s); e.cancel = true; };
        bool cancel = false;

        Source.ButtonClick(ref cancel);

        Assert.True(cancel);
        Assert.Equal(new object[] { combo }, senders);
    }

    [Fact]
    public void KeyPressKeyAsciiGoesBackToTheControl()
    {
        // 97 is 'a', and upper-casing it gives 65, 'A', which has to reach the caller's key.
        combo.KeyPressEvent += (s, e) => { senders.Add(s); e.keyAscii = (short)char.ToUpper((char)e.keyAscii); };
        short key = 97;

        Source.KeyPress(ref key);

        Assert.Equal(65, key);
        Assert.Equal(new object[] { combo }, senders);
    }

    [Fact]
    public void PopUpItemsHandlerCanSwapInAnotherArray()
    {
        var items = new[] { "Cut", "Paste" };
        // The handler replaces the whole array, so the caller's menu must end up as that same
        // instance; listItem goes from 1 to 3.
        combo.PopUpItems += (s, e) => { senders.Add(s); e.menuItemsArray = items; e.listItem = 3; };
        Array menu = new string[0];
        int listItem = 1;

        Source.PopUpItems(ref menu, ref listItem);

        Assert.Same(items, menu);
        Assert.Equal(3, listItem);
        Assert.Equal(new object[] { combo }, senders);
    }

    [Fact]
    public void MouseMoveListItemGoesBackToTheControl()
    {
        combo.MouseMoveEvent += (s, e) => { senders.Add(s); e.listItem = e.listItem + " (hover)"; };
        short button = 0, shift = 0;
        float x = 1, y = 2;
        string listItem = "Apple";

        Source.MouseMove(ref button, ref shift, ref x, ref y, ref listItem);

        Assert.Equal("Apple (hover)", listItem);
        Assert.Equal(new object[] { combo }, senders);
    }

    [Fact]
    public void ChangeClickAndDblClickArriveAsTheirOwnEvents()
    {
        var raised = new List<string>();
        combo.Change += (s, e) => { senders.Add(s); raised.Add("change"); };
        combo.ClickEvent += (s, e) => { senders.Add(s); raised.Add("click"); };
        combo.DblClick += (s, e) => { senders.Add(s); raised.Add("dblclick"); };

        Source.DblClick();
        Source.Change();
        Source.Click();

        Assert.Equal(new[] { "dblclick", "change", "click" }, raised);
        Assert.Equal(new object[] { combo, combo, combo }, senders);
    }

    [Fact]
    public void ShortFormsThrowBeforeTheControlIsAttached()
    {
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => combo.AddItem("Apple"));
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => combo.aScan("Apple"));
    }

    /// <summary>
    /// The point answers only the GUID of FlexCombo.__FlexComboBox, and any other id makes
    /// FindConnectionPoint throw.
    /// </summary>
    private static Stubs.ConnectionPoint Control() => new Stubs.ConnectionPoint(typeof(FlexCombo.__FlexComboBox).GUID);

    private static IEnumerable<FlexCombo.__FlexComboBox> Sinks(Stubs.ConnectionPoint control) =>
        control.Sinks.Values.Cast<FlexCombo.__FlexComboBox>().ToList();

    [Fact]
    public void ProviderAsksForTheSourceInterfaceAndKeepsEventsApart()
    {
        var registration = typeof(__FlexComboBox_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        Assert.Equal(typeof(FlexCombo.__FlexComboBox), registration.SourceInterface);
        Assert.Equal(typeof(__FlexComboBox_EventProvider), registration.EventProvider);

        var control = Control();
        __FlexComboBox_Event events = new __FlexComboBox_EventProvider(control);
        var raised = new List<string>();
        events.Click += () => raised.Add("click");
        events.KeyPress += (ref short key) => raised.Add("key " + key);

        // Two handlers cause one request: the first add looks the point up and the second reuses
        // it.
        Assert.Equal(new[] { typeof(FlexCombo.__FlexComboBox).GUID }, control.Requests);
        // Each handler has its own sink, and a sink forwards only the event it was added for.
        // Firing KeyPress on every sink therefore records only "key 13", with nothing from the
        // Click sink.
        foreach (var sink in Sinks(control))
        {
            short key = 13;
            sink.KeyPress(ref key);
        }
        Assert.Equal(new[] { "key 13" }, raised);
    }

    [Fact]
    public void RemoveTakesOnlyTheFirstMatch()
    {
        var control = Control();
        __FlexComboBox_Event events = new __FlexComboBox_EventProvider(control);
        int changes = 0;
        __FlexComboBox_ChangeEventHandler twice = () => changes++;
        events.Change -= twice;
        // A removal before any add returns early without looking up a connection point.
        Assert.Empty(control.Requests);
        events.Change += twice;
        events.DblClick += () => { };
        events.Change += twice;

        events.Change -= twice;

        // Cookies run 1, 2, 3 in add order. The first twice sink (cookie 1) was unadvised, which
        // leaves DblClick's 2 and the second twice sink's 3.
        Assert.Equal(new[] { 2, 3 }, control.Sinks.Keys.OrderBy(cookie => cookie));
        foreach (var sink in Sinks(control))
        {
            sink.Change();
        }
        // Only the second twice sink is left, so firing Change on every sink counts 1.
        Assert.Equal(1, changes);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkStillHeld()
    {
        var control = Control();
        var provider = new __FlexComboBox_EventProvider(control);
        __FlexComboBox_Event events = provider;
        events.Click += () => { };
        events.Change += () => { };

        provider.Dispose();

        // Both sinks were unadvised, so the point holds no cookie.
        Assert.Empty(control.Sinks);
    }
}
