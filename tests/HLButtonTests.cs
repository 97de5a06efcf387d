/*
 * Calls AxButtonEventMulticaster as the HLButton control would fire events and checks the AxButton
 * wrapper. Click and ClickSunken raise separate events, mouse handlers' changes return through the
 * ref arguments, and Caption throws before the control is attached.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxHLButton;
using Xunit;

public class HLButtonTests
{
    [Fact]
    public void ClickAndClickSunkenRaiseTheirOwnEventsFromTheWrapper()
    {
        var button = new AxButton();
        var raised = new List<string>();
        button.ClickEvent += (s, e) => raised.Add(s == button ? "click" : "click from another sender");
        button.ClickSunken += (s, e) => raised.Add(s == button ? "sunken" : "sunken from another sender");
        HLButton.__Button source = new AxButtonEventMulticaster(button);

        source.Click();
        Assert.Equal(new[] { "click" }, raised);
        source.ClickSunken();
        Assert.Equal(new[] { "click", "sunken" }, raised);
    }

    [Fact]
    public void MouseEventsReachTheWrapperAndHandlerChangesGoBackToTheControl()
    {
        var button = new AxButton();
        var senders = new List<object>();
        // Each handler changes different arguments, so the asserts below show which changes came
        // back from which event.
        button.MouseDownEvent += (s, e) => { senders.Add(s); e.button = 2; e.x = e.x + 1; };
        button.MouseMoveEvent += (s, e) => { senders.Add(s); e.shift = 4; e.y = e.y + 1; };
        button.MouseUpEvent += (s, e) => { senders.Add(s); e.button = 0; e.shift = 1; };
        HLButton.__Button source = new AxButtonEventMulticaster(button);
        short mouse = 1, shift = 0;
        float x = 10, y = 20;

        source.MouseDown(ref mouse, ref shift, ref x, ref y);
        // MouseDown sets button to 2 and x to 10 + 1 = 11, and each later event starts from the
        // values the earlier one left.
        Assert.Equal((2, 0, 11f, 20f), (mouse, shift, x, y));
        source.MouseMove(ref mouse, ref shift, ref x, ref y);
        // MouseMove keeps button 2 and x 11, sets shift to 4 and raises y from 20 to 21.
        Assert.Equal((2, 4, 11f, 21f), (mouse, shift, x, y));
        source.MouseUp(ref mouse, ref shift, ref x, ref y);
        // MouseUp resets button to 0 and sets shift to 1, leaving x and y as they were.
        Assert.Equal((0, 1, 11f, 21f), (mouse, shift, x, y));
        Assert.Equal(new object[] { button, button, button }, senders);
    }

    [Fact]
    public void CaptionThrowsBeforeTheControlIsAttached()
    {
        var button = new AxButton();

        // Both reading and writing Caption need the attached control.
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => button.Caption);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => button.Caption = "OK");
    }
}
