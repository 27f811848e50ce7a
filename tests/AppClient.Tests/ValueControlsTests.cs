/*
 * Drives the WinCtls fader, band strip and EQ graph through small subclasses that call their
 * protected mouse handlers, as a user's wheel turns, clicks and drags would. Each test counts the
 * events raised: values set by code are kept in range without a report, while each user change is
 * reported.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinCtls;
using Xunit;

public class ValueControlsTests
{
    class Fader : MyNiceTextBar
    {
        /// <summary>
        /// A delta of 120 is one wheel notch; positive turns up.
        /// </summary>
        public void Wheel(int delta) { OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta)); }
        /// <summary>
        /// Press and move with no release, so the drag ends wherever toY lies, even past the
        /// control's edge.
        /// </summary>
        public void Drag(int x, int y, int toY)
        {
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x, toY, 0));
        }
    }

    class Graph : EqualizerList
    {
        /// <summary>
        /// Presses on a point, slides it horizontally to toX at the same height, then releases.
        /// </summary>
        public void Drag(PointF from, int toX)
        {
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, (int)from.X, (int)from.Y, 0));
            OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, toX, (int)from.Y, 0));
            OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, toX, (int)from.Y, 0));
        }
    }

    [Fact]
    public void FaderKeepsRangeAndStepAndReportsEachUserChange()
    {
        Fader bar = new Fader { Size = new Size(100, 383), MinValue = -60, MaxValue = 6, SmallChange = 0.1f };
        int changes = 0;
        bar.ValueChanged += (s, e) => changes++;
        // 5.96 comes back as 6 and 100 is clamped to MaxValue 6; neither is counted, because code
        // set them.
        bar.Value = 5.96f;
        Assert.Equal(6f, bar.Value);
        bar.Value = 100;
        Assert.Equal(6f, bar.Value);
        // Wheel up at the maximum changes and reports nothing; wheel down moves one SmallChange to
        // 5.9.
        bar.Wheel(120);
        Assert.Equal(0, changes);
        bar.Wheel(-120);
        Assert.Equal(5.9f, bar.Value, 4);
        Assert.Equal(1, changes);
        // Dragging far below the bottom pins the value at MinValue -60, and the drag adds two
        // reports, taking the count from 1 to 3.
        bar.Drag(40, 200, 1000);
        Assert.Equal(-60f, bar.Value);
        Assert.Equal(3, changes);
    }

    [Fact]
    public void FaderShowsAValueSetByCodeAndDropsTheTextTyped()
    {
        Fader bar = new Fader { Size = new Size(100, 383), MinValue = -60, MaxValue = 6, Unit = "dB" };
        Form f = new Form();
        Button other = new Button();
        f.Controls.Add(bar);
        f.Controls.Add(other);
        f.Show();
        TextBox box = bar.Controls.OfType<TextBox>().Single();
        box.Focus();
        int changes = 0;
        bar.ValueChanged += (s, e) => changes++;
        // Text typed while the box has focus is discarded once code sets the value; on leaving,
        // the box shows -10 with one decimal and the unit.
        box.Text = "-3";
        bar.Value = -10;
        other.Focus();
        Assert.Equal("-10.0dB", box.Text);
        Assert.Equal(-10f, bar.Value);
        Assert.Equal(0, changes);
        f.Close();
    }

    [Fact]
    public void StripBypassButtonTogglesAndReports()
    {
        MyDrcControl strip = new MyDrcControl { Size = new Size(96, 354), ChannelName = "In0" };
        Form f = new Form();
        f.Controls.Add(strip);
        f.Show();
        int clicks = 0;
        strip.ByPassButtonClick += (s, e) => clicks++;
        // Single throws unless the strip holds exactly one Button.
        Button btn = strip.Controls.OfType<Button>().Single();
        btn.PerformClick();
        Assert.True(strip.IsByPass);
        btn.PerformClick();
        Assert.False(strip.IsByPass);
        Assert.Equal(2, clicks);
        f.Close();
    }

    [Fact]
    public void DraggingHighPassPointReportsNewFcBelowLowPass()
    {
        // HLpCount 1 gives one high and low pair; HLpList[0][0] is the H point placed at 100 by
        // SetOtherHlp.
        Graph eq = new Graph { Size = new Size(757, 268), HLpCount = 1 };
        eq.HlpItems.Add(new HlpItem { Name = "0_H", HorL = "H", HlpIndex = 0, Visible = true });
        eq.HlpItems.Add(new HlpItem { Name = "0_L", HorL = "L", HlpIndex = 0, Visible = true });
        eq.SetOtherHlp(0, "H", 100, 12, 0);
        eq.SetOtherHlp(0, "L", 5000, 12, 0);
        int moved = 0, ups = 0;
        eq.HlpMoved += (s, e) => moved++;
        eq.HlpMouseUp += (s, e) => ups++;
        RectangleF r = eq.HLpList[0][0].Rectangle;
        // The press lands on the centre of the H point and drags it almost to the right edge (750
        // of 757); its Fc stops at the low-pass 5000 instead of following the mouse.
        eq.Drag(new PointF(r.X + r.Width / 2, r.Y + r.Height / 2), 750);
        Assert.Equal("0_H", eq.SelectedHlpItem.Name);
        Assert.Equal(5000, eq.HLpList[0][0].Fc);
        Assert.Equal(1, moved);
        Assert.Equal(1, ups);
    }
}
