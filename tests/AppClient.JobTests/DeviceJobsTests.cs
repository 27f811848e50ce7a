using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using WinCtls;
using Xunit;
using static AppHarness;
using static DeviceFixture;

/// <summary>
/// The device jobs of part 1 as a user runs them: the program (AppHarness) with stubs/dsp-device on the
/// virtual port (DeviceFixture). Each test drives a control of a page through its user-input path and
/// checks what reached the device in the stand-in's log (or reads the device back through the program).
/// </summary>
[Collection("App")]
public class DeviceJobsTests : IClassFixture<DeviceFixture>
{
    readonly AppHarness app;
    readonly DeviceFixture fx;
    int _mark;

    public DeviceJobsTests(AppHarness app, DeviceFixture fx)
    {
        this.app = app;
        this.fx = fx;
        CSysMess.Port = fx.PortName;   // the port Config.ini holds
        CSysMess.BaudRate = 115200;
    }

    /// <summary>
    /// The current device row's "mess" cell. Its module lists (GainList, CompList…) give the module
    /// indexes the expected log patterns are built from.
    /// </summary>
    static DevMess Mess { get { return CSysMess.CurDevRow["mess"] as DevMess; } }

    /// <summary>What the stand-in logged since Mark().</summary>
    string Log()
    {
        return fx.Log().Substring(_mark);
    }

    /// <summary>
    /// _mark is zeroed first because Log() cuts at _mark; the whole log's length then becomes the
    /// new mark. A 1200-character log gives _mark 1200.
    /// </summary>
    void Mark() { _mark = 0; _mark = Log().Length; }

    /// <summary>Waits until the device logged a line matching the pattern since Mark().</summary>
    void Logged(string pattern) { Until(() => Regex.IsMatch(Log(), pattern), "device log lacks: " + pattern); }

    /// <summary>Waits until the device stored a write of module mod[index] with values matching vals.</summary>
    void Wrote(string mod, object index, string vals) { Logged("write " + mod + @"\[" + index + @"\] = " + vals + "( [^,]*)?, ack"); }

    /// <summary>
    /// Searches all nested children and takes the first match; a missing name throws rather than
    /// returning null.
    /// </summary>
    Control Find(Control c, string name) { return app.Ui(() => c.Controls.Find(name, true)[0]); }

    /// <summary>Runs a private method of a control on the UI thread, as the user's input does.</summary>
    object Call(object o, string method, params object[] args)
    {
        // GetMethod with NonPublic|Instance also finds protected members declared on base classes,
        // such as MyValueControl.SetValue.
        return app.Ui(() => o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args));
    }

    void Click(Control c) { app.Ui(() => AppHarness.Click(c)); }

    /// <summary>Presses Refresh and waits until the device is read and the bar closed.</summary>
    void Refresh()
    {
        // Marking first lets a test check this refresh's traffic (Net Start, address change,
        // reads) on its own.
        Mark();
        // a group left by another class went offline with its stand-in: its warning (M0029) is closed
        app.Ui(() => { foreach (FrmMessBox m in Application.OpenForms.OfType<FrmMessBox>().ToArray()) m.Close(); });
        Click(Find(app.Main, "btn_Refresh"));
        // Read on the UI thread: the row's read flag must be "T" and the FrmBar progress control
        // must have left Main's controls.
        Until(() => app.Ui(() => CSysMess.CurDevRow["read"].ToString() == "T" && app.Main.Controls["FrmBar"] == null), "device read");
    }

    /// <summary>With the device online, clicks a page button and returns the page.</summary>
    T Show<T>(string button, string page) where T : Form
    {
        // Refreshes only when needed, so a test that follows an offline or restarted device reads
        // it first.
        if (!Mess.Online || CSysMess.CurDevRow["read"].ToString() != "T") Refresh();
        Click(Find(app.Main, button));
        // Marked after the page button, so the checks see only what the test's own input sends.
        Mark();
        return (T)AppCommon.OpenForm[page];
    }

    [Fact]
    public void RefreshAddressesReadsAndShowsTheDevice()
    {
        // a device fresh from the factory (address 0), whatever an earlier class left
        fx.Restart();
        Refresh();
        var f2 = Show<Frm002>("btn_Main", "Frm002");
        Call(Find(f2, "Out0"), "SetValue", -10f);
        Wrote("GAIN", Mess.GainList["Out0"].Index, "0 0 -10");
        bool bar = false;
        // Watching ControlAdded proves the second Refresh showed the progress bar, which Refresh
        // alone only sees removed.
        ControlEventHandler h = (s, e) => bar |= e.Control is FrmBar;
        app.Ui(() => app.Main.ControlAdded += h);
        Refresh();
        app.Ui(() => app.Main.ControlAdded -= h);
        Logged("Net Start: SN 5A000001 answers");
        Logged("-> addr 1, ack");
        // The value written before the second Refresh comes back from the device's live store and
        // must appear in the fader (749).
        Logged(@"read GAIN\[" + Mess.GainList["Out0"].Index + @"\] \(live\) = 0 0 -10");
        Assert.True(bar);
        Assert.Equal("1", CSysMess.CurDevRow["addr"].ToString());
        Assert.Equal(-10f, app.Ui(() => ((MyNiceTextBar)Find(f2, "Out0")).Value));
        Assert.True(app.Ui(() => ((DeviceControl)Find(app.Main, CSysMess.CurDevRow["guid"].ToString())).Online));
        Assert.True(app.Ui(() => Field<ToolStripMenuItem>(app.Main, "ts_SaveAll").Enabled));
    }

    [Fact]
    public void ReconnectTimerBringsTheDeviceOnline()
    {
        fx.Stop();
        // With --discovery an unbound device answers a 0x01 broadcast without a prior Net Start.
        fx.Start(1, "--discovery");   // a device already on the line answers broadcasts
        PortHelper.CloseComPort();     // the timer opens the saved port itself
        Mark();
        app.Ui(() => Field<MyTimer>(app.Main, "tm").Enabled = true);   // as FrmMain_Load
        Until(() => Mess.Online && CSysMess.CurDevRow["read"].ToString() == "T", "device online", 20);
        Logged("broadcast: unbound SN 5A000001 answers");
        Assert.True(PortHelper.ComPort.IsOpen);
        // the known device answers a search again with the address it has: it keeps it
        Mark();
        string addr = CSysMess.CurDevRow["addr"].ToString();
        Call(app.Main, "InitiEvents", CSysMess.CurDevRow["guid"].ToString(), Mess.BaseMode, Mess.DevInf);
        Until(() => app.Ui(() => CSysMess.CurDevRow["read"].ToString() == "T" && app.Main.Controls["FrmBar"] == null), "device read again");
        Logged("-> addr " + addr + ", ack");
        Assert.Equal(addr, CSysMess.CurDevRow["addr"].ToString());
    }

    [Fact]
    public void KeepAliveKeepsTheDeviceOnlineUntilItStops()
    {
        // Without meter traffic, the only periodic frames are the online tests (addressed 0x01).
        Show<Frm003>("btn_Limiter", "Frm003");   // no meter polling here
        Until(() => Regex.Matches(Log(), "online test").Count >= 2, "online tests");
        Assert.True(Mess.Online);
        int pg = Field<Process>(fx, "_dev").Id;
        Process.Start("kill", "-STOP -- -" + pg).WaitForExit();
        try
        {
            Until(() => !Mess.Online, "device offline", 5);
            Until(() => app.Ui(() => !((DeviceControl)Find(app.Main, CSysMess.CurDevRow["guid"].ToString())).Online
                && !Field<ToolStripMenuItem>(app.Main, "ts_SaveAll").Enabled && !Field<ToolStripMenuItem>(app.Main, "ts_LoadAll").Enabled
                && !Field<ToolStripMenuItem>(app.Main, "ts_Mode").Enabled), "shown offline");
        }
        finally
        {
            // Resumed and restarted so later tests find a fresh device at address 0, which Show's
            // Refresh then addresses.
            Process.Start("kill", "-CONT -- -" + pg).WaitForExit();
            fx.Restart();
        }
    }

    [Fact]
    public void MainMetersFollowTheDevice()
    {
        var f2 = Show<Frm002>("btn_Main", "Frm002");
        var level = (MyInputLevel)Find(f2, "level_In0");
        Call(Find(f2, "In0"), "SetValue", -30f);   // the stand-in reports about -20 dB plus the gain
        Until(() => Math.Abs(app.Ui(() => level.Value) + 50) <= 4, "meter at -50");
        Call(Find(f2, "In0"), "SetValue", 0f);
        Until(() => Math.Abs(app.Ui(() => level.Value) + 20) <= 4, "meter at -20");
    }

    [Fact]
    public void MainFaderSetsTheGain()
    {
        var f2 = Show<Frm002>("btn_Main", "Frm002");
        Call(Find(f2, "In1"), "SetValue", -12.5f);
        Wrote("GAIN", Mess.GainList["In1"].Index, @"\d \d -12.5");
    }

    [Fact]
    public void MainInputMuteMutesTheInput()
    {
        var f2 = Show<Frm002>("btn_Main", "Frm002");
        Click(Find(f2, "mute_In0"));
        // The first GAIN word is the mute. Mark() between the two clicks keeps the second check
        // from matching the first write.
        Wrote("GAIN", Mess.GainList["In0"].Index, @"1 \d \S+");
        Mark();
        Click(Find(f2, "mute_In0"));
        Wrote("GAIN", Mess.GainList["In0"].Index, @"0 \d \S+");
    }

    [Fact]
    public void MainOutputMuteMutesTheOutput()
    {
        var f2 = Show<Frm002>("btn_Main", "Frm002");
        Click(Find(Find(f2, "mix_Out2"), "btn_Mute"));
        Wrote("GAIN", Mess.GainList["Out2"].Index, @"1 \d \S+");
        Mark();
        Click(Find(Find(f2, "mix_Out2"), "btn_Mute"));
        Wrote("GAIN", Mess.GainList["Out2"].Index, @"0 \d \S+");
    }

    [Fact]
    public void MainMixerRoutesAnInputToAnOutput()
    {
        var f2 = Show<Frm002>("btn_Main", "Frm002");
        var mx = Mess.MixerList["In1-Out2"];
        byte was = mx.Mixer.Mute;
        Click(Find(Find(f2, "mix_In1"), "Out2"));
        // MIXER words are a float, the mute, and a byte. If the route was muted (1), one click
        // must write 0.
        Wrote("MIXER", mx.Index, @"\S+ " + (1 - was) + @" \d");
        Assert.Equal(1 - was, app.Ui(() => (int)((MuteMix)Find(f2, "mix_Out2")).In1));
    }

    [Fact]
    public void LimiterOutputSelectPicksTheOutput()
    {
        var f3 = Show<Frm003>("btn_Limiter", "Frm003");
        Click(Find(Find(f3, "Out2"), "btn_Chn"));
        Assert.True(app.Ui(() => ((LimitBypass)Find(f3, "Out2")).Selected && !((LimitBypass)Find(f3, "Out0")).Selected));
        Call(Find(f3, "com_Knee"), "SetValue", 7f);
        // RMS_DRC words are u u u f u f; the knee is the third word.
        Wrote("RMS_DRC", Mess.CompList["Out2"].Index, @"\d+ \d+ 7 .*");
    }

    [Fact]
    public void LimiterCompressorValuesReachTheDevice()
    {
        var f3 = Show<Frm003>("btn_Limiter", "Frm003");
        Click(Find(Find(f3, "Out0"), "btn_Chn"));
        uint a = Mess.CompList["Out0"].RmsDrc.Release + 50;   // attack above release drags release up
        Call(Find(f3, "com_Attack"), "SetValue", (float)a);
        // The first word is the attack and the fifth the release. A release of 100 gives attack
        // 150, and the release is written as 150 too.
        Wrote("RMS_DRC", Mess.CompList["Out0"].Index, a + @" \d+ \d+ \S+ " + a + @" \S+");
    }

    [Fact]
    public void LimiterClipperValuesReachTheDevice()
    {
        var f3 = Show<Frm003>("btn_Limiter", "Frm003");
        Click(Find(Find(f3, "Out1"), "btn_Chn"));
        Call(Find(f3, "clip_Release"), "SetValue", 500f);
        Call(Find(f3, "clip_Thrd"), "SetValue", -5f);   // below the compressor: it follows
        // PEAK_DRC words are u u f u f: release fourth, threshold last. The compressor's last word
        // must follow to −5.
        Wrote("PEAK_DRC", Mess.ClipList["Out1"].Index, @"\d+ \d+ \S+ 500 -5");
        Wrote("RMS_DRC", Mess.CompList["Out1"].Index, @".* -5");
    }

    [Fact]
    public void LimiterBypassReachesTheDevice()
    {
        var f3 = Show<Frm003>("btn_Limiter", "Frm003");
        Click(Find(Find(f3, "Out1"), "btn_Bp"));
        Wrote("PEAK_DRC_BPS", Mess.ClipBypassList["Out1"].Index, "1");
        Mark();
        Click(Find(Find(f3, "Out1"), "btn_Bp"));
        Wrote("PEAK_DRC_BPS", Mess.ClipBypassList["Out1"].Index, "0");
    }

    [Fact]
    public void XoverFilterBarSetsTheHighPass()
    {
        var f5 = Show<Frm005>("btn_Xover", "Frm005");
        var h = Find(f5, "H_Out0");
        app.Ui(() => Field<TextBox>(h, "txt_Fc").Text = "120");
        // Typing alone writes nothing; CommitFc sends the HPF whose second word is the cutoff.
        Call(h, "CommitFc");
        Wrote("HPF", Mess.HpfList["Out0"].Index, @"\d 120 \d+");
    }

    [Fact]
    public void XoverCurveDragSetsTheLowPass()
    {
        var f5 = Show<Frm005>("btn_Xover", "Frm005");
        var eq = (EqualizerList)Find(f5, "Eq");
        var p = app.Ui(() => eq.HLpList[1][1].Rectangle);
        // FreqToX maps 5000 Hz to a pixel column. The drag presses the point's centre and moves it
        // sideways at the same height.
        int x = (int)(float)Call(eq, "FreqToX", 5000f), y = (int)(p.Y + p.Height / 2);
        Call(eq, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, (int)(p.X + p.Width / 2), y, 0));
        Call(eq, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
        Call(eq, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        string ch = "Out" + app.Ui(() => eq.SelectedHlpItem.HlpIndex);   // the point on top at 1_L
        uint fc = Mess.LpfList[ch].Hlpf.Fc;
        // A pixel column covers a range of frequencies, so only the neighbourhood of 5000 is
        // asserted. The exact value stored in Mess must be the one written.
        Assert.InRange(fc, 4500u, 5500u);
        Wrote("LPF", Mess.LpfList[ch].Index, @"\d " + fc + @" \d+");
    }

    [Fact]
    public void XoverMutePhaseReachesTheDevice()
    {
        var f5 = Show<Frm005>("btn_Xover", "Frm005");
        Click(Find(Find(f5, "m_Out1"), "btn_Phase"));
        Wrote("GAIN", Mess.GainList["Out1"].Index, @"\d 1 \S+");
        Mark();
        Click(Find(Find(f5, "m_Out1"), "btn_Mute"));
        Wrote("GAIN", Mess.GainList["Out1"].Index, @"1 1 \S+");
        // The two clicks undo mute and phase so later tests start from mute 0, phase 0.
        Click(Find(Find(f5, "m_Out1"), "btn_Mute"));
        Click(Find(Find(f5, "m_Out1"), "btn_Phase"));
    }

    [Fact]
    public void XoverDelayReachesTheDevice()
    {
        var f5 = Show<Frm005>("btn_Xover", "Frm005");
        // True marks the change as the user's, the case in which MyValueControl.SetValue raises
        // ValueChanged; DELAY's float is its second word.
        Call(Field<MyUpDownText>(Find(f5, "d_Out1"), "uptxt"), "SetValue", 3.5f, true);
        Wrote("DELAY", Mess.DelayList["Out1"].Index, @"\d 3.5");
    }

    [Fact]
    public void XoverDelayBypassReachesTheDevice()
    {
        var f5 = Show<Frm005>("btn_Xover", "Frm005");
        Click(Find(f5, "bp_Out0"));
        Wrote("DELAY", Mess.DelayList["Out0"].Index, @"1 \S+");
        Mark();
        Click(Find(f5, "bp_Out0"));
        Wrote("DELAY", Mess.DelayList["Out0"].Index, @"0 \S+");
    }

    [Fact]
    public void InputNoiseGateReachesTheDevice()
    {
        var f4 = Show<Frm004>("btn_In1", "Frm004");
        var ng = Find(f4, "In1");
        Call(Field<MyNiceTextBar>(ng, "bar_Thrd"), "SetValue", -70f);
        // The noise gate threshold is the last (float) word of NG; the second bypass click below
        // restores the gate.
        Wrote("NG", Mess.NoiseGateList["In1"].Index, @".* -70");
        Click(Field<Control>(ng, "btn_ByPass"));
        Wrote("NG_BPS", Mess.NgBypassList["In1"].Index, "1");
        Click(Field<Control>(ng, "btn_ByPass"));
    }

    [Fact]
    public void InputPeqBandReachesTheDevice()
    {
        var f4 = Show<Frm004>("btn_In0", "Frm004");
        Call(Field<MyUpDownText>(Find(f4, "eq_2"), "txt_Gain"), "SetValue", 6f, true);
        // PEQ words are b u f f b; the band gain is the third word. For Out2, 973 checks the
        // frequency, the second word.
        Wrote("PEQ", Mess.PeqList["In0"][2].Index, @"\d \d+ 6");
    }

    [Fact]
    public void OutputPeqBandReachesTheDevice()
    {
        var f6 = Show<Frm006>("btn_Out2", "Frm006");
        Call(Field<MyUpDownText>(Find(f6, "eq_0"), "txt_Freq"), "SetValue", 150f, true);
        Wrote("PEQ", Mess.PeqList["Out2"][0].Index, @"\d 150");
    }
}
