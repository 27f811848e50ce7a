/*
 * End-to-end checks for presets, setup files, device modes and groups, driven through FrmMain in
 * the shared AppHarness against the stubs/dsp-device process of the class's DeviceFixture. Each
 * test first calls Connect, which restarts the device process with n devices, refreshes, waits
 * until device 1 is read and then moves logFrom so that Log, Got and Out0 only see lines logged
 * afterwards. Clicks that open a modal dialog are queued with BeginInvoke, because a modal dialog
 * blocks the UI thread until it closes. The test thread then finds the dialog with Answer, which
 * Reply and ChooseFile build on, and acts on it through Ui. Results are checked in the device log,
 * in CSysMess.ProjectDt and in the forms' controls.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using Xunit;
using static AppHarness;
using static DeviceFixture;

/// <summary>
/// Presets, setup files, Device Mode and groups (JOBS.md J10-J13, J19-J22, J27-J31), run on the
/// program's FrmMain against stubs/dsp-device, as a user runs them: menus and buttons are clicked,
/// modal dialogs are answered from the test thread. Each test checks what the device got.
/// </summary>
[Collection("App")]
public class PresetGroupJobsTests : IClassFixture<DeviceFixture>, IDisposable
{
    readonly DeviceFixture fx;
    readonly AppHarness app;
    readonly FrmMain main;
    readonly Frm001 f1;
    readonly Frm002 f2;
    /// <summary>
    /// Count of device log lines that Log skips. Connect sets it and tests advance it with logFrom
    /// += Mark(); since Mark counts from the current logFrom, the sum stays an absolute line count.
    /// </summary>
    int logFrom;

    public PresetGroupJobsTests(AppHarness app, DeviceFixture fx)
    {
        this.app = app;
        this.fx = fx;
        main = app.Main;
        // f1 holds the device LIST controls, named by each row's guid, and f2 holds the MAIN
        // faders and preset buttons; both must already be open in FrmMain.
        f1 = (Frm001)AppCommon.OpenForm["Frm001"];
        f2 = (Frm002)AppCommon.OpenForm["Frm002"];
    }

    /// <summary>A failed test may leave a modal dialog open; it is closed so the next test starts clean.</summary>
    public void Dispose()
    {
        // Closing one modal form can uncover another beneath it, such as a FrmMessBox over Frm007,
        // so up to five passes are made. Each pass copies OpenForms first because Close changes
        // that collection.
        for (int i = 0; i < 5; i++)
            Ui(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray()) f.Close(); });
    }

    #region helpers

    void Ui(Action a) { app.Ui(a); }
    T Ui<T>(Func<T> f) { return app.Ui(f); }

    /// <summary>Runs a click on the UI thread without waiting (it may open a modal dialog).</summary>
    void Click(object c) { main.BeginInvoke(new Action(() => { if (c is ToolStripItem t) t.PerformClick(); else AppHarness.Click((Control)c); })); }

    /// <summary>
    /// Calls a protected On* method of Control by reflection, so the control's handlers run at once
    /// as if the event had fired; callers wrap it in Ui.
    /// </summary>
    static void Raise(Control c, string on, EventArgs e) { typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e }); }

    /// <summary>Waits for the modal dialog of the given type and acts on it on the UI thread.</summary>
    void Answer<F>(Action<F> act, string type = null) where F : Form
    {
        F f = null;
        // Polls for up to 30 s. LastOrDefault takes the newest visible form, the top one when
        // dialogs nest; type matches the runtime class name for forms with no public type, such as
        // the file dialog's window.
        Until(() => (f = Ui(() => Application.OpenForms.OfType<F>().LastOrDefault(x => x.Visible && (type == null || x.GetType().Name == type)))) != null, type ?? typeof(F).Name);
        Ui(() => act(f));
    }

    /// <summary>Answers a FrmMessBox with the given button.</summary>
    string Reply(string button)
    {
        string text = null;
        FrmMessBox box = null;
        // The label is read before the click because the click closes the box; Reply("Yes")
        // presses the control btn_Yes.
        Answer<FrmMessBox>(m => { box = m; text = m.Controls.Find("lbl_Text", true)[0].Text; ((Button)m.Controls.Find("btn_" + button, true)[0]).PerformClick(); });
        // Without this wait, a following Reply could find the same box still visible and answer it
        // twice.
        Until(() => Ui(() => box.IsDisposed || !box.Visible), "message box closed");
        return text;
    }

    /// <summary>Types a path into the open/save file dialog and presses its Open/Save button.</summary>
    void ChooseFile(string path)
    {
        Answer<Form>(f =>
        {
            // The file dialog's window is a form named DialogForm whose private field owner holds
            // the FileDialog; its private combo box and Open/Save button are reached by reflection
            // on FileDialog.
            object dlg = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
            ((ComboBox)field("fileNameComboBox")).Text = path;
            ((Button)field("openSaveButton")).PerformClick();
        }, "DialogForm");
    }

    /// <summary>
    /// Message text for a code in the loaded language, as FrmMessBox shows it; an unknown code
    /// throws on [0].
    /// </summary>
    static string Text(string code) { return CSysMess.TextDt.Select("frm='FrmMessBox' and cname='" + code + "'")[0]["ctext"].ToString(); }

    /// <summary>Lines the stand-in has logged so far.</summary>
    int Mark() { return Log().Length - 1; }

    string[] Log()
    {
        // The file ends with '\n', so the split leaves a trailing empty entry. That is why Mark
        // subtracts 1: "a\nb\n" splits into 3 entries and Mark gives 2 lines.
        return fx.Log().Split('\n').Skip(logFrom).ToArray();
    }

    /// <summary>True once the device at addr has logged a frame whose line contains text.</summary>
    bool Got(int addr, string text) { return Log().Any(l => l.Contains("RX 55 " + addr.ToString("X2") + " ") && l.Contains(text)); }

    /// <summary>
    /// The tests treat a control named FrmBar on FrmMain or f2 as a running job, and its absence on
    /// both as idle.
    /// </summary>
    bool Idle() { return Ui(() => main.Controls["FrmBar"] == null && f2.Controls["FrmBar"] == null); }

    /// <summary>
    /// ProjectDt is read on the UI thread because the program changes it there.
    /// </summary>
    DataRow Row(int i) { return Ui(() => CSysMess.ProjectDt.Rows[i]); }

    DevMess Mess(int i) { return (DevMess)Row(i)["mess"]; }

    /// <summary>
    /// Restarts the stand-in with n devices and connects them as a user does: Refresh (Net Start)
    /// addresses every device on the line, then reads device 1.
    /// </summary>
    void Connect(int n)
    {
        // Kills the old device process group and starts a fresh one with n devices, so each test
        // begins from factory state.
        fx.Restart(n);
        // The program's port settings must match the fixture's port before Refresh uses them.
        CSysMess.Port = fx.PortName;
        CSysMess.BaudRate = 115200;
        // Refresh opens no modal dialog, so it runs synchronously inside Ui.
        Ui(() => AppHarness.Click(Field<Control>(main, "btn_Refresh")));
        // a group of the last test went offline with the old stand-in: its warning (M0029) is closed
        Until(() => Ui(() => { foreach (FrmMessBox m in Application.OpenForms.OfType<FrmMessBox>().ToArray()) m.Close(); return CSysMess.ProjectDt.Rows.Count == n && Row(0)["read"].ToString() == "T"; })
            && Mess(n - 1).Online && Got(255, "-> addr " + n) && Idle(), "devices found, device 1 read");
        // Lets late frames of the connect reach the log before it is marked.
        Thread.Sleep(300);
        // Reset first because Mark counts from logFrom; with 40 complete lines, Mark returns 40
        // and the next Log starts after them.
        logFrom = 0;
        logFrom = Mark();
    }

    #endregion

    /// <summary>Types a value into a MAIN fader's box and presses Enter; the page sends it 150 ms later.</summary>
    void Fader(string chn, float v)
    {
        Ui(() =>
        {
            // txt_Value is the private entry box inside the fader control named chn.
            TextBox t = Field<TextBox>(f2.Controls.Find(chn, true)[0], "txt_Value");
            t.Text = v.ToString();
            Raise(t, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        });
        // Leaves time for the 150 ms send delay and the device's reply.
        Thread.Sleep(600);
    }

    /// <summary>True once the device at addr has logged a write (or "read ... (from)") of Out0's gain with value v.</summary>
    bool Out0(int addr, string how, float v)
    {
        // The gain module index comes from the program's own Out0 entry. With index k, Out0(1,
        // "write", -10) matches a line holding "RX 55 01 ", "write GAIN[k]" and " -10, ack"; a
        // read line instead ends with the value and " |".
        string mod = "GAIN[" + Mess(0).GainList["Out0"].Index + "]";
        return Log().Any(l => l.Contains("RX 55 " + addr.ToString("X2") + " ") && l.Contains(how + " " + mod) && l.Contains(" " + v + (how == "write" ? ", ack" : " |")));
    }

    /// <summary>
    /// Gives device 1 a preset 2 "Live" holding Out0 at -20 dB (its live Out0 back at -10), and the
    /// program the flags and name a read of it would give.
    /// </summary>
    void LivePreset()
    {
        // Out0 is set to -20 first, so the save on the device stores -20 in slot 2.
        Fader("Out0", -20);
        Ui(() =>
        {
            DevMess m = Mess(0);
            // Sends the preset save frame directly with the name padded to 20 characters.
            FrameBuild.BuildFrame(Row(0), new ProPresetSave { PresetNo = 2, PresetName = "Live".PadRight(20).ToCharArray() }, (byte)CmdList.Cmd_PresetSave, false);
            // No preset info is read afterwards, so the program's slot flag and name are set here
            // by hand.
            m.PresetFlag[2] = 1;
            m.ArchiveNames[2] = "Live";
        });
        // Moving the live value back to -10 makes a later recall of slot 2 visible as a change to
        // -20.
        Fader("Out0", -10);
        Until(() => Got(1, "preset save 2") && Out0(1, "write", -10), "preset 2 stored");
    }

    [Fact]
    public void SelectDeviceInListReadsItOnce()
    {
        Connect(2);
        // The LIST control of device 2 is the one named by its row's guid.
        Control dev2 = Ui(() => f1.Controls.Find(Row(1)["guid"].ToString(), true)[0]);
        Ui(() => Raise(dev2, "OnClick", EventArgs.Empty));
        Until(() => Row(1)["read"].ToString() == "T" && Idle(), "device 2 read");
        Assert.Same(Row(1), CSysMess.CurDevRow);
        Assert.True(Got(2, "preset info") && Got(2, "read GAIN"));
        // Skips the frames of the first read, so only frames from the second click are checked.
        logFrom += Mark();
        Ui(() => Raise(dev2, "OnClick", EventArgs.Empty));
        // An absence cannot be polled for, so the test waits a fixed second before checking.
        Thread.Sleep(1000);
        Assert.False(Got(2, "preset info"));
    }

    [Fact]
    public void PresetRecallFromMainButtonLoadsItOnTheDevice()
    {
        Connect(1);
        LivePreset();
        Ui(() => Raise(f2.Controls.Find("btn_Preset", true)[0], "OnClick", EventArgs.Empty));
        // The preset menu lists slots as "number-name", so slot 2 named Live appears as "2-Live".
        Ui(() => Field<ContextMenuStrip>(f2, "pMenu").Items.Cast<ToolStripItem>().Single(x => x.Text == "2-Live").PerformClick());
        Until(() => Got(1, "preset load 2, ack") && Idle(), "preset 2 loaded");
        Assert.True(Out0(1, "read", -20));
        Ui(() => Assert.Equal(-20f, ((WinCtls.MyNiceTextBar)f2.Controls.Find("Out0", true)[0]).Value));
        Assert.Equal("2_Live", Ui(() => f2.Controls.Find("btn_Preset", true)[0].Text));
    }

    [Fact]
    public void StorePresetNamesAndStoresItOnTheDevice()
    {
        Connect(1);
        Fader("Out0", -7);
        Click(f2.Controls.Find("btn_SavePreset", true)[0]);
        // Ok is queued with Click because it opens the naming dialog Frm009a modally; "3-" is slot
        // 3 with no name.
        Answer<Frm002a>(f => { ((ListBox)f.Controls.Find("lst_Preset", true)[0]).SelectedItem = "3-"; Click(f.Controls.Find("btn_Ok", true)[0]); });
        Answer<Frm009a>(f => { f.Controls.Find("txt_name", true)[0].Text = "Club"; ((Button)f.Controls.Find("btn_Ok", true)[0]).PerformClick(); });
        Until(() => Got(1, "preset save 3 \"Club\""), "preset 3 stored");
        Until(() => Ui(() => f2.Controls.Find("btn_Preset", true)[0].Text) == "3_Club", "button text");
        Assert.True(Out0(1, "write", -7));
    }

    [Fact]
    public void DeletePresetClearsTheSlotOnTheDevice()
    {
        Connect(1);
        LivePreset();
        Click(f2.Controls.Find("btn_Del", true)[0]);
        Answer<Frm002a>(f => { ((ListBox)f.Controls.Find("lst_Preset", true)[0]).SelectedItem = "2-Live"; Click(f.Controls.Find("btn_Ok", true)[0]); });
        Reply("Yes");
        // Deleting a slot reaches the device as a preset copy that clears its SaveFlag.
        Until(() => Got(1, "preset copy 2 SaveFlag 0 (cleared)"), "preset 2 cleared");
        // Asks the device for its preset info again so that the program's PresetFlag is refreshed
        // from the device.
        Ui(() => FrameBuild.BuildFrame(Row(0), new ProPresetInfoGet(), (byte)CmdList.Cmd_PresetInfoGet, false));
        Until(() => Got(1, "used 1 |"), "device reports slot 2 empty");
        Assert.Equal(0, Mess(0).PresetFlag[2]);
    }

    [Fact]
    public void MainSaveToFileAndLoadItBackWritesTheDevice()
    {
        Connect(1);
        string path = Path.Combine(Path.GetTempPath(), "e2e2-" + Guid.NewGuid().ToString("N") + ".D8NSet");
        Fader("Out0", -10);
        Click(f2.Controls.Find("btn_Save", true)[0]);
        ChooseFile(path);
        Reply("OK");
        Assert.True(File.Exists(path));
        Fader("Out0", 0);
        Until(() => Out0(1, "write", 0), "Out0 at 0 dB");
        // From here on, only frames caused by the loads are checked.
        logFrom += Mark();
        Click(f2.Controls.Find("btn_Load", true)[0]);
        ChooseFile(path);
        // Answering No must leave the live value at 0; answering Yes afterwards writes the file's
        // -10.
        Reply("No");
        Assert.Equal(0f, Ui(() => Mess(0).GainList["Out0"].Gain.Value));
        Click(f2.Controls.Find("btn_Load", true)[0]);
        ChooseFile(path);
        Reply("Yes");
        Until(() => Out0(1, "write", -10) && Idle(), "file written to the device");
        Ui(() => Assert.Equal(-10f, ((WinCtls.MyNiceTextBar)f2.Controls.Find("Out0", true)[0]).Value));
        File.Delete(path);
    }

    [Fact]
    public void SaveAllSetupAndLoadAllIntoAnEmptyDevice()
    {
        Connect(1);
        string path = Path.Combine(Path.GetTempPath(), "e2e2-" + Guid.NewGuid().ToString("N") + ".D8NSets"), empty = path.Replace("e2e2-", "e2e2-empty-");
        // a file of a factory-fresh device holds no preset from slot 2 on: nothing to write
        Click(Field<ToolStripItem>(main, "ts_SaveAll"));
        // A file saved from a device that holds no preset beyond the first slot; loading it must
        // end with pnl_Main enabled again.
        ChooseFile(empty);
        Reply("OK");
        Click(Field<ToolStripItem>(main, "ts_LoadAll"));
        ChooseFile(empty);
        Reply("Yes");
        Until(() => Idle() && Ui(() => Field<Control>(main, "pnl_Main").Enabled), "window enabled again");
        File.Delete(empty);
        LivePreset();
        Click(Field<ToolStripItem>(main, "ts_SaveAll"));
        ChooseFile(path);
        Reply("OK");
        // Save All reads the presets from the device, so the read of slot 2 returns its -20.
        Assert.True(Out0(1, "read", -20));
        DevFactory fac = (DevFactory)ObjHelper.DeserializeObject(File.ReadAllBytes(path));
        // Slots 1 and 2 of the saved file carry the names Default and Live.
        Assert.Equal(new[] { "Default", "Live" }, fac.PresetNames.Skip(1).Take(2));
        // Reconnecting restarts a fresh device, so the load below writes into empty slots.
        Connect(1);
        Click(Field<ToolStripItem>(main, "ts_LoadAll"));
        ChooseFile(path);
        Reply("Yes");
        Until(() => Got(1, "preset copy 2 SaveFlag 2 (live stored)") && Idle(), "presets written");
        Assert.True(Got(1, "preset save 2 \"Live\"") && Out0(1, "write", -20));
        File.Delete(path);
    }

    [Fact]
    public void DeviceModeAddSaveExportImportDeleteAndWriteDevice()
    {
        Connect(1);
        // Writes go to a copy of database.dll; broken is an empty temporary file, which serves as
        // a database that fails.
        string db = Path.GetTempFileName(), broken = Path.GetTempFileName(), xml = Path.Combine(Path.GetTempPath(), "modes-" + Guid.NewGuid().ToString("N") + ".xml");
        File.Copy(Path.Combine(DeviceFixture.Dir, "database.dll"), db, true);
        DbOleCtrl keep = CSysMess.DB, copy = new DbOleCtrl(DbOpt.GetDBTypeString("", db, "", "", DataBaseUseType.Normal));
        CSysMess.DB = copy;
        // Counts DevMode rows with that mode name in whichever database CSysMess.DB points to at
        // the time of the call.
        Func<string, string> count = m => CSysMess.DB.OneExecSql("select count(*) from DevMode where mode='" + m + "'");
        DataGridView g = null;
        Func<string, DataGridViewCell> cell = m => g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["mode"].Value.ToString() == m).Cells["mode"];
        try
        {
            Click(Field<ToolStripItem>(main, "ts_Mode"));
            Answer<Frm008>(f => ((Button)f.Controls.Find("btn_Ok", true)[0]).PerformClick());
            // two rows added before one save
            Answer<Frm007>(f =>
            {
                g = (DataGridView)f.Controls.Find("datagrid", true)[0];
                // Add opens no dialog, so it runs directly, while Save is queued because it shows
                // a message box.
                AppHarness.Click(f.Controls.Find("btn_Add", true)[0]);
                AppHarness.Click(f.Controls.Find("btn_Add", true)[0]);
                ((DataTable)g.DataSource).Rows[0]["mode"] = "D8N-B";
                ((DataTable)g.DataSource).Rows[1]["mode"] = "R&B <X>";
                Click(f.Controls.Find("btn_Save", true)[0]);
            });
            Assert.Equal(Text("M0006"), Reply("OK"));
            Assert.Equal(new[] { "1", "1" }, new[] { count("D8N-B"), count("R&B <X>") });
            // the list exported and imported again comes in as two more rows
            Answer<Frm007>(f => Click(f.Controls.Find("btn_Export", true)[0]));
            ChooseFile(xml);
            Assert.Equal(Text("M0006"), Reply("OK"));
            Answer<Frm007>(f => Click(f.Controls.Find("btn_Import", true)[0]));
            ChooseFile(xml);
            // Import appends the two exported rows to the two already in the grid.
            Until(() => Ui(() => g.Rows.Count == 4), "rows imported");
            Answer<Frm007>(f => Click(f.Controls.Find("btn_Save", true)[0]));
            Assert.Equal(Text("M0006"), Reply("OK"));
            Assert.Equal(new[] { "2", "2" }, new[] { count("D8N-B"), count("R&B <X>") });
            // a delete that fails, then a save
            CSysMess.DB = new DbOleCtrl(DbOpt.GetDBTypeString("", broken, "", "", DataBaseUseType.Normal));
            Answer<Frm007>(f => { g.CurrentCell = cell("R&B <X>"); Click(f.Controls.Find("btn_Del", true)[0]); });
            Reply("Yes");
            Assert.Equal(Text("M0019"), Reply("OK"));
            CSysMess.DB = copy;
            Answer<Frm007>(f => Click(f.Controls.Find("btn_Save", true)[0]));
            Assert.Equal(Text("M0006"), Reply("OK"));
            // The save with the working copy leaves one R&B <X> row of the two.
            Assert.Equal("1", count("R&B <X>"));
            Answer<Frm007>(f => { g.CurrentCell = cell("R&B <X>"); Click(f.Controls.Find("btn_Del", true)[0]); });
            Reply("Yes");
            Assert.Equal(Text("M0020"), Reply("OK"));
            Assert.Equal("0", count("R&B <X>"));
            Answer<Frm007>(f =>
            {
                g.CurrentCell = cell("D8N-B");
                Click(f.Controls.Find("btn_Write", true)[0]);
            });
            Reply("OK");
            Until(() => Got(1, "mode \"D8N-B\", ack"), "mode written");
            // The LIST label shows the mode after the device address, here "01." for device 1.
            Until(() => Ui(() => f1.Controls.Find(Row(0)["guid"].ToString(), true)[0].Controls.Find("lbl_Mode", true)[0].Text) == "01.D8N-B", "LIST shows the mode");
        }
        finally
        {
            // Restored in finally so a failed step does not leave later tests on the copy.
            CSysMess.DB = keep;
            foreach (string f in new[] { db, broken, xml }) File.Delete(f);
        }
    }

    /// <summary>Right-clicks a device in the LIST and chooses "Add To Group A".</summary>
    void AddToGroupA(int i)
    {
        // The same guid also names the device's GroupItem in a group box, so only the
        // DeviceControl is taken.
        Control dev = Ui(() => f1.Controls.Find(Row(i)["guid"].ToString(), true).OfType<DeviceControl>().Single());
        Ui(() => Raise(dev, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0)));
        Ui(() => Field<ToolStripItem>(f1, "ts_1").PerformClick());
    }

    /// <summary>Right-clicks a device's item in its group box and chooses "Remove".</summary>
    void RemoveFromGroup(int i)
    {
        Control item = Ui(() => f1.Controls.Find(Row(i)["guid"].ToString(), true).OfType<GroupItem>().Single());
        Ui(() => Raise(item, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0)));
        // Queued because removing the leader asks for confirmation in a modal box.
        Click(Field<ToolStripItem>(f1, "ts_Del"));
    }

    [Fact]
    public void AddBothToGroupAMemberTakesLeaderValues()
    {
        Connect(2);
        Fader("Out0", -12);
        // The first device added becomes the group's leader; the second, added next, receives the
        // leader's -12.
        AddToGroupA(0);
        AddToGroupA(1);
        Until(() => Out0(2, "write", -12) && Idle(), "member written");
        Assert.True(Got(1, "group: GNumber 1 GMember 1 leader 1,") && Got(2, "group: GNumber 1 GMember 0 leader 1,"));
        Assert.Equal("02.D8N(A)", Ui(() => f1.Controls.Find(Row(1)["guid"].ToString(), true).OfType<DeviceControl>().Single().Controls.Find("lbl_Mode", true)[0].Text));
    }

    [Fact]
    public void RemoveMemberAndDissolveGroupRereadsTheDevice()
    {
        Connect(2);
        AddToGroupA(0);
        AddToGroupA(1);
        Until(() => Idle() && Got(2, "GMember 0 leader 1,"), "group built");
        // Lets the last group frames arrive before logFrom moves past them.
        Thread.Sleep(500);
        logFrom += Mark();
        RemoveFromGroup(1);
        Until(() => Row(1)["read"].ToString() == "T" && Idle(), "removed member read again");
        // A removed member is reset to no group and then read again.
        Assert.True(Got(2, "group: GNumber 0 GMember 0 leader 0,") && Got(2, "preset info") && Got(2, "read GAIN"));
        RemoveFromGroup(0);
        // Removing the leader prompts, and Yes dissolves the whole group.
        Reply("Yes");
        Until(() => Got(1, "group: GNumber 0 GMember 0 leader 0,") && Row(0)["read"].ToString() == "T" && Idle(), "group dissolved, leader read again");
        Assert.Empty(Ui(() => Field<Control>(f1, "gp_1").Controls.Cast<Control>().ToArray()));
    }
}
