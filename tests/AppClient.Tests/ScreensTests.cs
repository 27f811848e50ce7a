/*
 * Drives the device pages and dialogs through their protected input handlers, then checks both the
 * shared device model and the frames queued for the device. The constructor builds one online
 * device row from a temporary copy of the database and points the static CSysMess state at it, and
 * Dispose clears the queue and deletes the copy. Type and Click feed input to controls, and Pump
 * runs the message loop so posted work can finish. Answer must be armed before the call that opens
 * a modal dialog, because that call blocks until a queued step closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using WinCtls;
using Xunit;

/// <summary>
/// The INPUT/OUTPUT pages and the dialogs Frm002a, Frm008, FrmModIndex and FrmEqPreset, driven as a user
/// does, on an online D8N built from a copy of database.dll. Frames stay in the send queue.
/// </summary>
public class ScreensTests : IDisposable
{
    /// <summary>
    /// Key of this device's row and of its frame queue in DataSend.DevFrameList.
    /// </summary>
    const string Guid = "screens";
    readonly string tempDb = Path.GetTempFileName();
    readonly DataRow row;
    readonly DevMess mess;

    public ScreensTests()
    {
        // The copy lets the ModIndex test write rows without changing the fixture's file;
        // overwrite must be true because GetTempFileName has already created the file.
        File.Copy(Path.Combine(DeviceFixture.Dir, "database.dll"), tempDb, true);
        // CSysMess is static, so every form created below reads this database, this text table and
        // the current row set further down.
        CSysMess.DB = new DbOleCtrl(DbOpt.GetDBTypeString("", tempDb, "", "", DataBaseUseType.Normal));
        CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='L003'", true);
        DataSet ds = CSysMess.DB.ExecSqlList(new List<string> { "select * from ModIndex where proid=6", "select * from Param where proid=6" });
        // ProjectDt is static and built only once; later test instances reuse it for NewRow.
        if (CSysMess.ProjectDt == null) DevHelper.InlitTable();
        // The row is never added to ProjectDt; it only borrows the table's columns and is handed
        // to forms as DevRow.
        row = CSysMess.ProjectDt.NewRow();
        mess = DevHelper.InlitDevMess(ds.Tables[0], ds.Tables[1], row);
        mess.Online = true;
        row["guid"] = Guid;
        row["proid"] = 6;
        row["mess"] = mess;
        CSysMess.CurDevRow = row;
        DataSend.SetWait(true);
        // Drops frames left by an earlier test, so each test starts with an empty queue.
        DataSend.DevFrameList.Remove(Guid);
    }

    public void Dispose()
    {
        // Undoes the constructor in reverse order: queue, wait flag, database copy.
        DataSend.DevFrameList.Remove(Guid);
        DataSend.SetWait(false);
        File.Delete(tempDb);
    }

    /// <summary>
    /// Returns the live queue when one exists, so Dequeue really removes from it; otherwise a new
    /// empty queue, which lets Assert.Empty pass before anything was queued.
    /// </summary>
    Queue<DataFrame> Frames => DataSend.DevFrameList.ContainsKey(Guid) ? DataSend.DevFrameList[Guid] : new Queue<DataFrame>();

    /// <summary>
    /// Reads the i-th 32-bit word after a 12-byte head, e.g. Word(f, 1) reads bytes 16 to 19.
    /// </summary>
    static uint Word(DataFrame f, int i) { return BitConverter.ToUInt32(f.Data, 12 + 4 * i); }

    /// <summary>
    /// Keeps the message loop running for ms milliseconds so timers and posted calls run on this
    /// thread; sleeping alone would hold them back.
    /// </summary>
    static void Pump(int ms)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
    }

    /// <summary>Types a number into a box of the row and presses Enter.</summary>
    static void Type(Control row, string box, string text)
    {
        // Find searches nested controls, and [0] throws if the row has no such box.
        Control c = row.Controls.Find(box, true)[0];
        MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
        // OnKeyPress is protected, hence reflection; "-6" is fed as '-', '6', then '\r', which the
        // box takes as Enter.
        foreach (char ch in text + "\r") press.Invoke(c, new object[] { new KeyPressEventArgs(ch) });
    }

    // OnClick as the user's click (PerformClick drops a click on a form that is still being shown).
    static void Click(Form f, string button) { typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.Controls.Find(button, true)[0], new object[] { EventArgs.Empty }); }

    /// <summary>
    /// Answers the modal dialogs that open next, in order: each step acts on the newest open
    /// form once it has the step's type.
    /// </summary>
    static void Answer(params (Type type, Action<Form> act)[] steps)
    {
        Queue<(Type type, Action<Form> act)> q = new Queue<(Type, Action<Form>)>(steps);
        // A Forms timer ticks on the UI thread, including inside a modal dialog's message loop,
        // which is how the steps run while ShowDialog or a click blocks the test.
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            // The timer stops on the first tick after the last step has been taken.
            if (q.Count == 0) { t.Stop(); return; }
            // Only a visible form of exactly the step's type counts, and LastOrDefault takes the
            // newest; until one appears the tick returns and tries again 50 ms later.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType() == q.Peek().type);
            if (top == null) return;
            // Run outside the tick: Mono does not tick a timer again while its Tick runs.
            Action<Form> act = q.Dequeue().act;
            top.BeginInvoke((Action)(() => act(top)));
        };
        t.Start();
    }

    /// <summary>Closes a message box with the given answer and keeps its text in 'text'.</summary>
    static (Type, Action<Form>) Box(DialogResult answer, List<string> text)
    {
        // Setting DialogResult on a modal form closes it, and ShowDialog returns that answer.
        return (typeof(FrmMessBox), f => { text.Add(f.Controls.Find("lbl_Text", true)[0].Text); f.DialogResult = answer; });
    }

    [Fact]
    public void InputPageShowsTheInputAndSendsAChangedBand()
    {
        // The model is changed before the page opens, so the asserts below show that RefreshForm
        // reads it.
        mess.NoiseGateList["In1"].RmsDrc.Thrd = -70;
        mess.PeqList["In1"][2].Peq.Gain = 4.5f;
        mess.PeqList["In1"][2].Peq.Fc = 1200;
        Frm004 f = new Frm004();
        f.Show();
        f.DevRow = row;
        f.Chn = "In1";
        f.RefreshForm();

        MyDrcControl inB = (MyDrcControl)f.Controls.Find("In1", true)[0];
        // Only the selected channel's strip is active.
        Assert.True(inB.Activity);
        Assert.False(((MyDrcControl)f.Controls.Find("In0", true)[0]).Activity);
        Assert.Equal(-70f, inB.ThrdValue);
        EqControl[] rows = f.Controls.Find("pnl_Eq", true)[0].Controls.Cast<EqControl>().ToArray();
        Assert.Equal(5, rows.Length);
        Assert.Equal(4.5f, rows[2].GainValue);
        Assert.Equal(1200f, rows[2].FreqValue);
        // Showing and refreshing must not queue anything.
        Assert.Empty(Frames);

        // Row 3 is the fourth band; its gain box gets "-6" and Enter.
        Type(rows[3], "txt_Gain", "-6");
        Pump(400);
        Assert.Equal(-6f, mess.PeqList["In1"][3].Peq.Gain);
        DataFrame frame = Assert.Single(Frames);
        // Byte 3 is 6 for this band edit, byte 4 is the band's Index, and word 2 (bytes 20 to 23)
        // holds the new gain as a float.
        Assert.Equal(6, frame.Data[3]);
        Assert.Equal(mess.PeqList["In1"][3].Index, frame.Data[4]);
        Assert.Equal(-6f, BitConverter.ToSingle(frame.Data, 12 + 4 * 2));
        f.Close();
    }

    [Fact]
    public void InputPageShowsBothGatesAndWholeBandRowsInThePageArea()
    {
        Frm004 f = new Frm004();
        f.Show();
        f.DevRow = row;
        f.Chn = "In1";
        f.RefreshForm();

        // the page area FrmMain's pnl_Main gives at the program's size (1366 x 657)
        Rectangle page = new Rectangle(0, 0, 1019, 627);
        // Adding a container's Left and Top moves each child rectangle into the coordinates of the
        // container's parent.
        Control f12 = f.Controls.Find("Frm012", true)[0], eq = f.Controls.Find("pnl_Eq", true)[0];
        Rectangle[] strips = new[] { f12.Controls["In0"], f12.Controls["In1"] }.Select(c => new Rectangle(c.Left + f12.Left, c.Top + f12.Top, c.Width, c.Height)).ToArray();
        Rectangle[] rows = eq.Controls.Cast<Control>().Select(c => new Rectangle(c.Left + eq.Left, c.Top + eq.Top, c.Width, c.Height)).ToArray();
        Rectangle[] all = strips.Concat(rows).ToArray();
        // Two strips plus five band rows.
        Assert.Equal(7, all.Length);
        Assert.All(strips, r => Assert.True(f12.Bounds.Contains(r), r + " is cut by Frm012"));
        Assert.All(rows, r => Assert.True(eq.Bounds.Contains(r), r + " is cut by pnl_Eq"));
        Assert.All(all, r => Assert.True(page.Contains(r), r + " lies outside the page area"));
        // Each rectangle may intersect only itself, so no two of the seven overlap.
        Assert.All(all, r => Assert.Single(all, o => o.IntersectsWith(r)));
        f.Close();
    }

    [Fact]
    public void OutputPageShowsTheOutputAndSendsAChangedBand()
    {
        mess.PeqList["Out2"][1].Peq.Gain = 3;
        Frm006 f = new Frm006();
        f.Show();
        f.DevRow = row;
        f.Chn = "Out2";
        f.RefreshForm();

        EqControl[] rows = f.Controls.Find("pnl_Eq", true)[0].Controls.Cast<EqControl>().ToArray();
        Assert.Equal(5, rows.Length);
        Assert.Equal(3f, rows[1].GainValue);
        // Band 4's frequency is read from the model unchanged, cast to float to match FreqValue.
        Assert.Equal((float)mess.PeqList["Out2"][4].Peq.Fc, rows[4].FreqValue);

        // Editing band 0 must queue a single frame for that band, with the gain at word 2 as on
        // the input page.
        Type(rows[0], "txt_Gain", "2.5");
        Pump(400);
        Assert.Equal(2.5f, mess.PeqList["Out2"][0].Peq.Gain);
        DataFrame frame = Assert.Single(Frames);
        Assert.Equal(mess.PeqList["Out2"][0].Index, frame.Data[4]);
        Assert.Equal(2.5f, BitConverter.ToSingle(frame.Data, 12 + 4 * 2));
        f.Close();
    }

    [Fact]
    public void PresetDialogStoresAndDeletesASlotAndRefusesAnEmptyName()
    {
        List<string> text = new List<string>();
        Frm002a store = new Frm002a { DevRow = row, Del = false };
        // List index 2 is slot 3: the asserts below read PresetFlag[3] and a first word of 3.
        store.Show();
        ((ListBox)store.Controls.Find("lst_Preset", true)[0]).SelectedIndex = 2;
        // With an empty name the message box appears, and the name dialog, still open, is then
        // closed with btn_Close.
        Answer((typeof(Frm009a), f => { f.Controls.Find("txt_name", true)[0].Text = ""; Click(f, "btn_Ok"); }),
            Box(DialogResult.OK, text),
            (typeof(Frm009a), f => Click(f, "btn_Close")));
        Click(store, "btn_Ok");
        Assert.Equal(new[] { "Please enter a preset name." }, text);
        // A refused name leaves the slot empty and queues nothing.
        Assert.Equal(0, mess.PresetFlag[3]);
        Assert.Empty(Frames);

        Answer((typeof(Frm009a), f => { f.Controls.Find("txt_name", true)[0].Text = "Club"; Click(f, "btn_Ok"); }));
        Click(store, "btn_Ok");
        Assert.Equal(DialogResult.OK, store.DialogResult);
        Assert.Equal(1, mess.PresetFlag[3]);
        Assert.Equal("Club", mess.ArchiveNames[3]);
        Assert.NotNull(mess.Aarhive[3]);
        // Dequeue takes the save frame out of the live queue, so Assert.Single below sees only the
        // delete frame.
        DataFrame save = Frames.Dequeue();
        Assert.Equal(0x0A, save.Data[3]);
        Assert.Equal(3u, Word(save, 0));

        Frm002a del = new Frm002a { DevRow = row, Del = true };
        del.Show();
        ListBox slots = (ListBox)del.Controls.Find("lst_Preset", true)[0];
        // The delete dialog lists only the stored slot, as number and name.
        Assert.Equal(new[] { "3-Club" }, slots.Items.Cast<string>());
        slots.SelectedIndex = 0;
        // Yes in the confirm box lets the delete go ahead; its frame then carries slot 3 followed
        // by 0.
        Answer(Box(DialogResult.Yes, text));
        Click(del, "btn_Ok");
        Assert.Equal(0, mess.PresetFlag[3]);
        Assert.Null(mess.ArchiveNames[3]);
        Assert.Null(mess.Aarhive[3]);
        DataFrame clear = Assert.Single(Frames);
        Assert.Equal(0x0C, clear.Data[3]);
        Assert.Equal(new uint[] { 3, 0 }, new[] { Word(clear, 0), Word(clear, 1) });
    }

    [Fact]
    public void EqPresetStoresAnOutputCurveAndRecallsItAndRefusesAnEmptyName()
    {
        CSysMess.ProMode = 1;
        List<string> text = new List<string>();
        mess.PeqList["Out1"][3].Peq.Gain = 5;
        mess.HpfList["Out1"].Hlpf.Fc = 80;
        mess.LpfList["Out1"].Hlpf.Fc = 12000;
        FrmEqPreset f = new FrmEqPreset { Channel = "Out1", DevRow = row };
        f.Show();
        ListView lv = (ListView)f.Controls.Find("lv", true)[0];
        // Item 1 is the second preset, which is why it is listed as "2:Vocal" after storing.
        lv.Items[0].Selected = false;
        lv.Items[1].Selected = true;
        // After the empty-name message the name dialog is answered again with "Vocal", then the
        // closing message box is dismissed.
        Answer((typeof(FrmEqPreseta), d => { d.Controls.Find("txt_name", true)[0].Text = ""; Click(d, "btn_Ok"); }),
            Box(DialogResult.OK, text),
            (typeof(FrmEqPreseta), d => { d.Controls.Find("txt_name", true)[0].Text = "Vocal"; Click(d, "btn_Ok"); }),
            Box(DialogResult.OK, text));
        Click(f, "btn_Store");
        Assert.Equal("Please enter a preset name.", text[0]);
        Assert.Equal("Vocal", mess.EqPresetNames["Out1"][1]);
        Assert.Equal("2:Vocal", lv.Items[1].Text);
        Assert.Null(mess.EqPresetNames["Out1"][0]);
        // Storing an EQ preset writes only to the model; no frame is queued.
        Assert.Empty(Frames);

        // The curve is changed after storing so that recall has values to restore.
        mess.PeqList["Out1"][3].Peq.Gain = -2;
        mess.HpfList["Out1"].Hlpf.Fc = 300;
        Click(f, "btn_Recall");
        Assert.Equal(DialogResult.OK, f.DialogResult);
        Assert.Equal(5f, mess.PeqList["Out1"][3].Peq.Gain);
        Assert.Equal(80u, mess.HpfList["Out1"].Hlpf.Fc);
        Assert.Equal(12000u, mess.LpfList["Out1"].Hlpf.Fc);
        // Recall queues one frame per PEQ band in list order, then one for the HPF and one for the
        // LPF, each identified by its Index at byte 4.
        Assert.Equal(mess.PeqList["Out1"].Select(p => (int)p.Index).Concat(new[] { (int)mess.HpfList["Out1"].Index, mess.LpfList["Out1"].Index }),
            Frames.Select(fr => (int)fr.Data[4]));
        Assert.All(Frames, fr => Assert.Equal(6, fr.Data[3]));
        // Frame 5 must carry 80 in word 1, the restored HPF Fc.
        Assert.Equal(80u, Word(Frames.ElementAt(5), 1));
    }

    [Fact]
    public void DeviceModeConfirmReturnsOkOnlyOnOk()
    {
        // Answer is armed first because ShowDialog blocks until the step clicks a button.
        Answer((typeof(Frm008), f => Click(f, "btn_Ok")));
        Assert.Equal(DialogResult.OK, new Frm008().ShowDialog());
        Answer((typeof(Frm008), f => Click(f, "btn_Cancel")));
        // Cancel must give any result but OK.
        Assert.NotEqual(DialogResult.OK, new Frm008().ShowDialog());
    }

    [Fact]
    public void ModIndexEditorSavesAnEditedRow()
    {
        List<string> text = new List<string>();
        FrmModIndex f = new FrmModIndex();
        f.Show();
        DataGridView grid = (DataGridView)f.Controls.Find("datagrid", true)[0];
        // The id is read before the edit, so the query below finds the same row.
        string id = grid.Rows[4].Cells["id"].Value.ToString();
        grid.Rows[4].Cells["mdindex"].Value = 99;
        Answer(Box(DialogResult.OK, text));
        Click(f, "btn_Save");
        Assert.Equal(new[] { "Operation completed successfully." }, text);
        // Reading back through the database shows that the save reached the copied file, not only
        // the grid.
        Assert.Equal("99", CSysMess.DB.OneExecSql("select mdindex from ModIndex where id=" + id));
        f.Close();
    }
}
