/*
 * Checks the client's message box, progress bar form, select button, range bar and input model in
 * isolation, by building each one directly in memory. FrmMessBox looks its code arguments up in
 * CSysMess.TextDt, so the message box tests call LoadTexts first to fill that table from
 * database.dll. The other tests need no database.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using Xunit;

public class AppClientControlsTests
{
    /// <summary>
    /// Shadows the Button name inside this class and exposes the protected OnClick, so a click can
    /// be raised without showing the control.
    /// </summary>
    class Button : SelectButton { public void Press() { OnClick(EventArgs.Empty); } }

    // The texts as Program.Main loads them.
    static void LoadTexts()
    {
        // The trailing slash is trimmed so the backslash join gives a single separator, as at
        // start-up.
        string dir = DeviceFixture.Dir.TrimEnd('/');
        DbOleCtrl db = new DbOleCtrl(DbOpt.GetDBTypeString("", dir + @"\database.dll", "", "", DataBaseUseType.Normal));
        // Loads only the rows for one language id; the expected texts in these tests come from
        // that set.
        CSysMess.TextDt = db.ExecSql("select * from SysLang where langid='L003'", true);
    }

    static string Shown(Form f) { return f.Controls.Find("lbl_Text", true)[0].Text; }

    [Fact]
    public void MessBoxShowsTheTextOfACodeAndReturnsTheButtonPressed()
    {
        LoadTexts();
        FrmMessBox box = new FrmMessBox("M0024", "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // Enter presses the button that holds the focus
        box.Shown += (s, e) => ((IButtonControl)box.ActiveControl).PerformClick();
        Assert.Equal("This device is already in a group.", Shown(box));
        Assert.Equal("Question", box.Text);
        // The Shown handler clicks the focused button; for YesNo that is Yes, so ShowDialog
        // returns Yes.
        Assert.Equal(DialogResult.Yes, box.ShowDialog());
    }

    [Fact]
    public void MessBoxShowsTextThatIsNoCodeAsItIs()
    {
        LoadTexts();
        string ex = "System.IO.IOException: can't open 'COM9'";
        FrmMessBox box = new FrmMessBox(ex, "T0001", MessageBoxButtons.OK, MessageBoxIcon.Information);
        // A string that matches no code comes back unchanged as the displayed text.
        Assert.Equal(ex, Shown(box));
    }

    [Fact]
    public void BarIsFoundByItsNameAdvancesAndCloses()
    {
        // As Frm002 puts its bar over itself.
        Form main = new Form();
        FrmBar added = new FrmBar { ProStyle = FrmBar.Style.ProcessBar, TopLevel = false };
        added.Show();
        main.Controls.Add(added);
        // The key lookup works because the bar's Name is "FrmBar"; Close must also remove it from
        // its parent's controls.
        FrmBar bar = main.Controls["FrmBar"] as FrmBar;
        bar.Maximum = 4;
        bar.BarValue += 1;
        Assert.Equal(1, ((ProgressBar)bar.Controls["pBar"]).Value);
        bar.Close();
        Assert.False(main.Controls.ContainsKey("FrmBar"));
    }

    [Fact]
    public void SelectButtonTurnsOverOnClickButNotWhileDisabled()
    {
        Button b = new Button();
        bool inHandler = false;
        // The handler records Selected at the moment Click runs, which shows the state has already
        // flipped before handlers see it.
        b.Click += (s, e) => inHandler = b.Selected;
        b.Press();
        Assert.True(inHandler);
        b.IsEnabled = false;
        b.Press();
        // The press while disabled leaves Selected where the first press put it.
        Assert.True(b.Selected);
    }

    [Fact]
    public void HighLowBarKeepsFcInRangeAndReportsEachChangeOnce()
    {
        MyHighLowTextBar bar = new MyHighLowTextBar { MinValue = 20, MaxValue = 22000 };
        Form page = new Form();
        page.Controls.Add(bar);
        int changes = 0;
        bar.ValueChanged += (s, e) => changes++;
        TextBox fc = (TextBox)bar.Controls["txt_Fc"];
        fc.Text = "30000";
        page.ValidateChildren();
        // A second validation with no new text must not raise another change.
        page.ValidateChildren();
        Assert.Equal(22000f, bar.FcValue);
        fc.Text = "5";
        page.ValidateChildren();
        Assert.Equal(20f, bar.FcValue);
        Assert.Equal("20", fc.Text);
        // Two changes: 30000 clamped to 22000, then 5 clamped to 20 with the box text rewritten.
        Assert.Equal(2, changes);
    }

    [Fact]
    public void InputModelTextsAreSetBackAsSaved()
    {
        InputModel saved = new InputModel();
        saved.Controls.Find("PEQ", true)[0].Text = "EQ 1";
        InputModel loaded = new InputModel();
        // Round-trips the label texts from one model instance to a fresh one.
        loaded.SetLableText(saved.GetLableText());
        Assert.Equal("EQ 1", loaded.Controls.Find("PEQ", true)[0].Text);
    }
}
