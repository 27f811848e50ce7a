/*
 * Drives the up-down text, knob and image button through subclasses that expose their protected
 * key, focus and click handlers. In the value tests, values set by code are clamped and not
 * counted, while each key step that changes the value raises ValueChanged once.
 */
using System;
using System.Windows.Forms;
using WinCtls;
using Xunit;

public class WinCtlsTests
{
    class UpDown : MyUpDownText
    {
        public void Key(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
        public void Type(char c) { OnKeyPress(new KeyPressEventArgs(c)); }
        public void Leave() { OnLostFocus(EventArgs.Empty); }
    }
    class Knob : MyKnobButton { public void Key(Keys k) { OnKeyDown(new KeyEventArgs(k)); } }
    class ImageButton : MyImageButton { public void Press() { OnClick(EventArgs.Empty); } }

    [Fact]
    public void UpDownTextStepsWithinRangeAndReportsEachChange()
    {
        UpDown t = new UpDown { MinValue = 0, MaxValue = 10, Increment = 2, Places = 1, Value = 9 };
        int changes = 0;
        t.ValueChanged += (s, e) => changes++;
        // From 9 with Increment 2 the first Up stops at MaxValue 10; the second has nothing to
        // change, so one change is reported.
        t.Key(Keys.Up);
        t.Key(Keys.Up);
        Assert.Equal(10f, t.Value);
        Assert.Equal(1, changes);
        t.Key(Keys.Down);
        Assert.Equal(8f, t.Value);
        // -3.456 is clamped to MinValue 0 without a report, leaving the count at 2.
        t.Value = -3.456f;
        Assert.Equal(0f, t.Value);
        Assert.Equal(2, changes);
    }

    [Fact]
    public void UpDownTextDropsTheTextTypedWhenCodeSetsTheValueAndKeepsItsDecimals()
    {
        UpDown t = new UpDown { MinValue = 0.3f, MaxValue = 50, Places = 1, Value = 1 };
        int changes = 0;
        t.ValueChanged += (s, e) => changes++;
        // The typed digit is dropped when code sets the value, and 0.71 keeps two decimals
        // although Places is 1.
        t.Type('5');
        t.Value = 0.71f;
        t.Leave();
        Assert.Equal(0.71f, t.Value);
        Assert.Equal(0, changes);
    }

    [Fact]
    public void KnobTurnsByTickStepWithinRangeAndReportsEachChange()
    {
        // Value 0 lies outside -120..-60 and is clamped to -60.
        Knob k = new Knob { MaxValue = -60, MinValue = -120, Places = 0, TickStep = 1, Value = 0 };
        Assert.Equal(-60f, k.Value);
        int changes = 0;
        k.ValueChanged += (s, e) => changes++;
        // Right at the maximum is ignored; Left lowers the value by one TickStep.
        k.Key(Keys.Right);
        Assert.Equal(0, changes);
        k.Key(Keys.Left);
        Assert.Equal(-61f, k.Value);
        k.Value = -200;
        Assert.Equal(-120f, k.Value);
        Assert.Equal(1, changes);
    }

    [Fact]
    public void ImageButtonIgnoresClickWhileNotEnabled()
    {
        // While IsEnabled is false, a press raises no Click.
        ImageButton b = new ImageButton { IsEnabled = false };
        int clicks = 0;
        b.Click += (s, e) => clicks++;
        b.Press();
        Assert.Equal(0, clicks);
        b.IsEnabled = true;
        b.Press();
        Assert.Equal(1, clicks);
    }
}
