/*
 * Runs the start-up queries and the data layer against database.dll: building a DevMess from the
 * device tables, cloning, writing DevMode rows through CCommon.AutoSql, and saving and reloading a
 * project file. Each test gets its own copy of the database in a temp file, removed in Dispose, so
 * writes never reach the shipped file. StartD8N reads the shipped file instead, because it only
 * reads, and it follows the same order of queries as the program's start.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using AppClient;
using DevOpt;
using Xunit;

public class DatabaseTests : IDisposable
{
    /// <summary>
    /// The trailing slash is trimmed so that appending a backslash and the file name gives one
    /// separator.
    /// </summary>
    static readonly string Dir = DeviceFixture.Dir.TrimEnd('/');
    /// <summary>
    /// Only enabled modes of proId 6, in xc order; proid and xc together are the row key passed to
    /// AutoSql.
    /// </summary>
    const string ModeSql = "select * from DevMode where isenable = 'T' and proid=6 order by xc";
    /// <summary>
    /// GetTempFileName creates an empty file, which the constructor's Copy overwrites.
    /// </summary>
    readonly string tempDb = Path.GetTempFileName();
    readonly DbOleCtrl db;

    // Writes go to a copy of database.dll.
    public DatabaseTests()
    {
        File.Copy(Path.Combine(Dir, "database.dll"), tempDb, true);
        db = new DbOleCtrl(DbOpt.GetDBTypeString("", tempDb, "", "", DataBaseUseType.Normal));
    }

    public void Dispose() { File.Delete(tempDb); }

    // As Program.Main: the path is built with a backslash.
    static DevMess StartD8N()
    {
        DbOleCtrl start = new DbOleCtrl(DbOpt.GetDBTypeString("", Dir + @"\database.dll", "", "", DataBaseUseType.Normal));
        DataTable text = start.ExecSql("select * from SysLang where langid='L003'", true);
        Assert.Equal("Information", text.Select("frm='FrmMessBox' and cname='T0001'")[0]["ctext"]);
        DataRow dev = Assert.Single(start.ExecSql("select * from DevList where isused='T' order by proid").Rows.Cast<DataRow>());
        // ExecSqlList returns one table per statement in list order, so table 0 holds the modules
        // and table 1 the parameters.
        DataSet ds = start.ExecSqlList(new List<string> { "select * from ModIndex where proId=" + dev["proId"], "select * from Param where proId=" + dev["proId"] });
        Assert.Equal(6u, Convert.ToUInt32(dev["proId"].ToString()));

        DevHelper.InlitTable();
        return DevHelper.InlitDevMess(ds.Tables[0], ds.Tables[1], CSysMess.ProjectDt.NewRow());
    }

    [Fact]
    public void StartQueriesBuildTheD8N()
    {
        DevMess mess = StartD8N();
        string[] outs = { "Out0", "Out1", "Out2", "Out3" };
        // Equal compares in order, so the dictionary must list the inputs first, then the outputs.
        Assert.Equal(new[] { "In0", "In1" }.Concat(outs), mess.GainList.Keys);
        Assert.Equal(new[] { "In A", "In B" }, mess.InputNames.Values);
        Assert.Equal(new[] { "Out 1", "Out 2", "Out 3", "Out 4" }, mess.OutputNames.Values);
        Assert.Equal(6, mess.PeqList.Count);
        // Each channel's band list may contain nulls, but exactly five of its bands must be set.
        Assert.All(mess.PeqList.Values, bands => Assert.Equal(5, bands.Count(b => b != null)));
        Assert.Equal(outs, mess.HpfList.Keys);
        Assert.Equal(outs, mess.LpfList.Keys);
        Assert.Equal(0f, mess.GainList["In1"].Gain.Value);
        Assert.Equal(4000u, mess.PeqList["Out2"][3].Peq.Fc);
        Assert.Equal(0, mess.MixerList["In0-Out2"].Mixer.Mute);
        Assert.Equal(1, mess.MixerList["In0-Out1"].Mixer.Mute);
    }

    [Fact]
    public void CloneDoesNotShareInnerValue()
    {
        ProGain live = StartD8N().GainList["Out0"];
        ProGain copy = (ProGain)live.Clone();
        live.Gain.Value = -10f;
        // The copy keeps 0 after the original changes, so Clone must copy the inner Gain object
        // too.
        Assert.Equal(0f, copy.Gain.Value);
    }

    [Fact]
    public void DevModeRowsAreAddedChangedAndDeleted()
    {
        // With no DevMode rows for proId 6, Max comes back as an empty string.
        Assert.Equal("", db.OneExecSql("select Max(xc) from DevMode where proid=6"));
        DataTable dt = db.ExecSql(ModeSql, false);
        // The values follow the column order proid, xc, mode, isenable.
        dt.Rows.Add(6, 1, "AUTO", "T");
        dt.Rows.Add(6, 2, "NIGHT", "T");
        // AutoSql turns the table's added, changed and deleted rows into statements keyed by proid
        // and xc; NoExecSqlList reports whether they all ran.
        Assert.True(db.NoExecSqlList(CCommon.AutoSql("DevMode", dt, "proid,xc")));

        dt = db.ExecSql(ModeSql, false);
        // The apostrophe tests that the generated statement quotes text values.
        dt.Rows[0]["mode"] = "Bob's";
        dt.Rows[1].Delete();
        Assert.True(db.NoExecSqlList(CCommon.AutoSql("DevMode", dt, "proid,xc")));

        DataRow row = Assert.Single(db.ExecSql(ModeSql, false).Rows.Cast<DataRow>());
        Assert.Equal("Bob's", row["mode"]);
        // Deleting the xc 2 row leaves Max(xc) at "1".
        Assert.Equal("1", db.OneExecSql("select Max(xc) from DevMode where proid=6"));
    }

    [Fact]
    public void FailingStatementKeepsTheTable()
    {
        DataTable dt = db.ExecSql(ModeSql, false);
        dt.Rows.Add(6, 1, "AUTO", "T");
        // The second row repeats the key (6, 1), so its insert fails. The empty table afterwards
        // shows the first insert was not kept either.
        dt.Rows.Add(6, 1, "AGAIN", "T");
        Assert.False(db.NoExecSqlList(CCommon.AutoSql("DevMode", dt, "proid,xc")));
        Assert.Empty(db.ExecSql(ModeSql, false).Rows);
    }

    [Fact]
    public void ProjectFileKeepsEachChannelsDelayVuAndCompressorBypass()
    {
        DataSet ds = db.ExecSqlList(new List<string> { "select * from ModIndex where proid=6", "select * from Param where proid=6" });
        // Puts the proId 6 tables into CSysMess the way the program does at start.
        CSysMess.ModuleDt[6] = ds.Tables[0];
        CSysMess.DefValueDt[6] = ds.Tables[1];
        DevHelper.InlitTable();
        DataRow row = CSysMess.ProjectDt.NewRow();
        DevMess dm = DevHelper.InlitDevMess(ds.Tables[0], ds.Tables[1], row);
        row["guid"] = "file";
        row["proid"] = 6u;
        row["addr"] = (ushort)1;
        row["xh"] = 1;
        row["eqshownum"] = new List<int>();
        row["mess"] = dm;
        DevHelper.InitlRoute(row);
        AppCommon.InilitiEqForm(row);
        CSysMess.ProjectDt.Rows.Add(row);
        // In B has a delay and In A none; In A and Out 1 have no meter
        dm.DelayList["In1"] = new ProDelay { Index = 90 };
        dm.DelayList["In1"].Delay.Time = 3;
        dm.DspVuList.Remove("In0");
        dm.DspVuList.Remove("Out0");
        dm.CompBypassList["Out2"].Bypass.BpValue = 1;

        // Saves the project to a file, then rebuilds ProjectDt from it; the row read back is the
        // loaded one, not dm.
        Assert.True(AppCommon.PcSave(tempDb + ".pro"));
        AppCommon.ResolvePcSave((SysPreset)ObjHelper.DeserializeObject(File.ReadAllBytes(tempDb + ".pro")));
        File.Delete(tempDb + ".pro");
        DevMess back = (DevMess)CSysMess.ProjectDt.Rows[0]["mess"];
        // Only In0's delay is absent, matching what was saved before the reload.
        Assert.Equal(new[] { "In1", "Out0", "Out1", "Out2", "Out3" }, back.DelayList.Keys.OrderBy(k => k));
        Assert.Equal(3f, back.DelayList["In1"].Delay.Time);
        Assert.Equal(new[] { "In1", "Out1", "Out2", "Out3" }, back.DspVuList.Keys.OrderBy(k => k));
        // The reloaded meters keep the same module index as the saved ones.
        Assert.All(back.DspVuList, v => Assert.Equal(dm.DspVuList[v.Key].Index, v.Value.Index));
        Assert.Equal(1u, back.CompBypassList["Out2"].Bypass.BpValue);
    }
}
