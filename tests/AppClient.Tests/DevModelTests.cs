using System.Data;
using DevOpt;
using Xunit;

public class DevModelTests
{
    // ModIndex and Param rows shaped like DB.md §3.6 (proid 6: 2 inputs, 4 outputs, 5 PEQ bands).
    static DevMess Build()
    {
        DataTable md = new DataTable();
        md.Columns.Add("module"); md.Columns.Add("channel");
        md.Columns.Add("mdindex", typeof(long)); md.Columns.Add("xh", typeof(long));
        string[] ins = { "In0", "In1" }, outs = { "Out0", "Out1", "Out2", "Out3" };
        long idx = 1;
        foreach (string c in new[] { "In0", "In1", "Out0", "Out1", "Out2", "Out3" }) md.Rows.Add("GAIN", c, idx++, 0);
        foreach (string c in new[] { "In0", "In1", "Out0", "Out1", "Out2", "Out3" })
            for (int b = 0; b < 5; b++) md.Rows.Add("PEQ", c, idx++, b);
        foreach (string m in new[] { "HPF", "LPF", "RMS_DRC", "RMS_DRC_BPS", "PEAK_DRC", "PEAK_DRC_BPS", "DELAY" })
            foreach (string c in outs) md.Rows.Add(m, c, idx++, 0);
        foreach (string m in new[] { "NG", "NG_BPS" })
            foreach (string c in ins) md.Rows.Add(m, c, idx++, 0);
        foreach (string i in ins)
            foreach (string o in outs) md.Rows.Add("MIXER", i + "-" + o, idx++, 0);
        foreach (string c in new[] { "In0", "In1", "Out0", "Out1", "Out2", "Out3" }) md.Rows.Add("VU", c, idx++, 0);
        md.Rows.Add("SOURCE_SELECT", "Sys", idx++, 0);

        DataTable pm = new DataTable();
        pm.Columns.Add("module"); pm.Columns.Add("chntype"); pm.Columns.Add("parmname"); pm.Columns.Add("defvalue");
        pm.Rows.Add("GAIN", "In", "Mute", "0"); pm.Rows.Add("GAIN", "In", "Phase", "0"); pm.Rows.Add("GAIN", "In", "Gain", "-3.5");
        pm.Rows.Add("GAIN", "Out", "Mute", "0"); pm.Rows.Add("GAIN", "Out", "Phase", "0"); pm.Rows.Add("GAIN", "Out", "Gain", "0");
        foreach (string t in new[] { "In", "Out" })
        {
            pm.Rows.Add("PEQ", t, "Fc", "100,250,1000,4000,10000");
            pm.Rows.Add("PEQ", t, "Bypass", "0"); pm.Rows.Add("PEQ", t, "Gain", "0");
            pm.Rows.Add("PEQ", t, "Q", "1"); pm.Rows.Add("PEQ", t, "Type", "0");
        }
        pm.Rows.Add("HPF", "Out", "Bypass", "0"); pm.Rows.Add("HPF", "Out", "Fc", "20"); pm.Rows.Add("HPF", "Out", "Type", "0");
        pm.Rows.Add("LPF", "Out", "Bypass", "0"); pm.Rows.Add("LPF", "Out", "Fc", "20000"); pm.Rows.Add("LPF", "Out", "Type", "0");
        string[] drc = { "Attack", "Hold", "Knee", "Ratio", "Release", "Thrd" };
        string[] ng = { "10", "10", "0", "0", "100", "-80" }, rms = { "10", "0", "0", "1", "100", "0" };
        for (int i = 0; i < drc.Length; i++)
        {
            pm.Rows.Add("NG", "In", drc[i], ng[i]);
            pm.Rows.Add("RMS_DRC", "Out", drc[i], rms[i]);
            if (i > 0) pm.Rows.Add("PEAK_DRC", "Out", drc[i], rms[i]);
        }
        pm.Rows.Add("NG_BPS", "In", "Bypass", "0"); pm.Rows.Add("RMS_DRC_BPS", "Out", "Bypass", "0");
        pm.Rows.Add("PEAK_DRC_BPS", "Out", "Bypass", "0");
        pm.Rows.Add("MIXER", "In-Out", "Gain", "0"); pm.Rows.Add("MIXER", "In-Out", "Phase", "0");
        pm.Rows.Add("MIXER", "In-Out", "Mute", "In0-Out0,In0-Out2,In1-Out1,In1-Out3");
        pm.Rows.Add("DELAY", null, "Bypass", "0"); pm.Rows.Add("DELAY", null, "Time", "0");
        pm.Rows.Add("SOURCE_SELECT", null, "Mode", "0");

        DevHelper.InlitTable();
        DataRow row = CSysMess.ProjectDt.NewRow();
        DevMess mess = DevHelper.InlitDevMess(md, pm, row);
        Assert.Equal(2, row["inputnum"]);
        Assert.Equal(4, row["outputnum"]);
        return mess;
    }

    [Fact]
    public void InlitDevMessBuildsChannelsAndDefaults()
    {
        DevMess mess = Build();
        Assert.Equal(new[] { "In A", "In B" }, mess.InputNames.Values);
        Assert.Equal(new[] { "Out 1", "Out 2", "Out 3", "Out 4" }, mess.OutputNames.Values);
        Assert.Equal(-3.5f, mess.GainList["In1"].Gain.Value);
        Assert.Equal(5, mess.OutPeqCount);
        Assert.Equal(4000u, mess.PeqList["Out2"][3].Peq.Fc);
        Assert.Equal(0, mess.MixerList["In0-Out2"].Mixer.Mute);
        Assert.Equal(1, mess.MixerList["In0-Out1"].Mixer.Mute);
        Assert.Equal(32, mess.Aarhive.Length);
    }

    [Fact]
    public void CloneDoesNotShareInnerValue()
    {
        DevMess mess = Build();
        ProGain live = mess.GainList["Out0"];
        ProGain copy = (ProGain)live.Clone();
        live.Gain.Value = -10f;
        Assert.Equal(0f, copy.Gain.Value);
        Assert.Equal(live.Index, copy.Index);
    }
}
