/*
 * Drives the running client through its UI to check the start-up state, the page buttons, the
 * About dialog, the port chosen in the port dialog and saved to Config.ini, and the exit path.
 * StartTests shares one AppHarness through the "App" collection. Every control access goes through
 * app.Ui, and dialogs are opened with app.Dialog. A test that changes shared state, such as the
 * open port or CSysMess.Port, resets it in finally so later tests start the same way. ExitTests
 * instead starts its own AppClient.exe under mono, finds the new top-level window by walking the X
 * window tree, and closes it with a WM_DELETE_WINDOW client message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using WinCtls;
using Xunit;

/// <summary>
/// The start and the jobs of FrmMain's title bar, menus and page buttons (J01, J07, J17, J18).
/// </summary>
[Collection("App")]
public class StartTests
{
    /// <summary>
    /// Shared by every test in the collection, so anything one test leaves open or set is still
    /// there for the next one.
    /// </summary>
    readonly AppHarness app;

    public StartTests(AppHarness app) { this.app = app; }

    /// <summary>
    /// Flattens the control tree depth-first, giving each child before its own descendants; for
    /// example, a panel holding a button yields the panel, then the button.
    /// </summary>
    static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }

    [Fact]
    public void StartShowsTheOfflineDeviceWithDefaults()
    {
        // The start done by the harness must already have written the config file.
        Assert.True(File.Exists(AppHarness.ConfigPath));
        app.Ui(() =>
        {
            Assert.Equal("AFD2  v 3.3.8", app.Main.Text);
            Assert.Single(All(AppCommon.OpenForm["Frm001"]).OfType<DeviceControl>());
            // Single also checks that ProjectDt holds exactly one row; with no port open, that
            // row's device is offline.
            Assert.False(((DevMess)CSysMess.ProjectDt.Rows.Cast<DataRow>().Single()["mess"]).Online);
            Control f2 = AppCommon.OpenForm["Frm002"];
            // The trailing digit is cut off to get the channel type, e.g. "Out3" becomes "Out", so
            // all four outputs are checked against the same default row.
            foreach (string chn in new[] { "In0", "In1", "Out0", "Out1", "Out2", "Out3" })
            {
                // DefValueDt is indexed by proId; 6 is the proId that DatabaseTests asserts for
                // the device in use.
                DataRow def = CSysMess.DefValueDt[6].Select("module='GAIN' and parmname='Gain' and chntype='" + chn.Substring(0, chn.Length - 1) + "'")[0];
                Assert.Equal(Convert.ToSingle(def["defvalue"]), ((MyNiceTextBar)f2.Controls.Find(chn, true)[0]).Value);
            }
        });
    }

    [Fact]
    public void PageButtonsBringTheirPagesToFront()
    {
        // Each entry reads "button form [channel]". Frm004 and Frm006 serve several buttons, so
        // the channel part checks that the page switched to the pressed button's channel.
        var pages = new[] { "btn_Limiter Frm003", "btn_In0 Frm004 In0", "btn_In1 Frm004 In1", "btn_Xover Frm005", "btn_Out0 Frm006 Out0", "btn_Out1 Frm006 Out1", "btn_Out2 Frm006 Out2", "btn_Out3 Frm006 Out3", "btn_Main Frm002" };
        app.Ui(() =>
        {
            foreach (string[] p in pages.Select(x => x.Split(' ')))
            {
                AppHarness.Click(app.Main.Controls.Find(p[0], true)[0]);
                Form page = AppCommon.OpenForm[p[1]];
                // Index 0 among the parent's controls is the front of the z-order, which is where
                // BringToFront puts a control.
                Assert.Equal(0, page.Parent.Controls.GetChildIndex(page));
                // Only the Frm004 and Frm006 entries have a third part, so the cast chooses
                // between just those two types.
                if (p.Length > 2) Assert.Equal(p[2], page is Frm004 ? ((Frm004)page).Chn : ((Frm006)page).Chn);
            }
        });
    }

    [Fact]
    public void AboutShowsTheVersion()
    {
        FrmAbout about = app.Dialog<FrmAbout>(() => AppHarness.Click(AppHarness.Field<Control>(app.Main, "btn_About")));
        app.Ui(() =>
        {
            Assert.Equal("v 3.3.8", AppHarness.Field<Control>(about, "lbl_ver1").Text);
            AppHarness.Field<Button>(about, "btn_Close").PerformClick();
        });
        // Visible is read on the UI thread like every other control property here.
        Assert.False(app.Ui(() => about.Visible));
    }

    [Fact]
    public void PortSelectSavesThePortForTheNextStart()
    {
        // The process id spreads port names over 100 to 199 so parallel runs don't collide; for
        // example, Id 4321 gives 4321 % 100 = 21 and so "/dev/ttyUSB121".
        string port = "/dev/ttyUSB" + (100 + Process.GetCurrentProcess().Id % 100);
        string root = Path.GetFullPath(Path.Combine(DeviceFixture.Dir, "../../../../.."));
        // setsid starts the stub in its own process group, which is what lets the kill in finally
        // reach every process it spawns.
        Process dev = Process.Start(new ProcessStartInfo("setsid", root + "/stubs/dsp-device/start.sh --devices 0 --port " + port) { UseShellExecute = false });
        try
        {
            // Waits up to 600 × 100 ms = 60 s for the stub to create the port path.
            for (int i = 0; i < 600 && !File.Exists(port); i++) Thread.Sleep(100);
            ToolStripItem item = AppHarness.Field<ToolStripItem>(app.Main, "ts_PortSelect");
            FrmPortSelect dlg = app.Dialog<FrmPortSelect>(() => item.PerformClick());
            app.Ui(() =>
            {
                ComboBox cob = AppHarness.Field<ComboBox>(dlg, "cob_Port");
                Assert.Contains(port, cob.Items.Cast<string>());
                cob.Text = port;
                AppHarness.Field<Button>(dlg, "btn_Ok").PerformClick();
            });
            // Pressing Ok must both open the port and write the port and the 115200 baud rate into
            // Config.ini.
            Assert.True(PortHelper.ComPort.IsOpen);
            SystemSet saved = (SystemSet)ObjHelper.DeserializeObject(File.ReadAllBytes(AppHarness.ConfigPath));
            Assert.Equal(port, saved.Port);
            Assert.Equal(115200, saved.BaudRate);

            // The next start reads Config.ini and the dialog preselects the port.
            app.Ui(() => { PortHelper.CloseComPort(); CSysMess.Port = ""; AppCommon.InitiSystemSet(); });
            // With the port closed and CSysMess.Port cleared, the preselected text can only have
            // come from the reloaded file.
            dlg = app.Dialog<FrmPortSelect>(() => item.PerformClick());
            app.Ui(() =>
            {
                Assert.Equal(port, AppHarness.Field<ComboBox>(dlg, "cob_Port").Text);
                AppHarness.Field<Button>(dlg, "btn_Close").PerformClick();
            });
        }
        finally
        {
            // Leaves no open port behind for the other tests in the collection.
            app.Ui(() => { PortHelper.CloseComPort(); CSysMess.Port = ""; });
            // A negative id after "--" sends TERM to the whole process group created by setsid.
            Process.Start("kill", "-TERM -- -" + dev.Id).WaitForExit();
        }
    }

}

/// <summary>Exit (J14) on the real AppClient.exe beside the tests: its FormClosing ends the process.</summary>
public class ExitTests
{
    /// <summary>
    /// The client under test runs as a separate process, so its window is reached through Xlib
    /// calls on the X server.
    /// </summary>
    [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
    [DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr d);
    [DllImport("libX11.so.6")] static extern int XQueryTree(IntPtr d, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int n);
    [DllImport("libX11.so.6")] static extern int XFetchName(IntPtr d, IntPtr w, out IntPtr name);
    [DllImport("libX11.so.6")] static extern IntPtr XInternAtom(IntPtr d, string name, bool onlyIfExists);
    [DllImport("libX11.so.6")] static extern int XSendEvent(IntPtr d, IntPtr w, bool propagate, IntPtr mask, ref XClientMessage e);
    [DllImport("libX11.so.6")] static extern int XFlush(IntPtr d);
    [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr d);
    [DllImport("libX11.so.6")] static extern IntPtr XSetErrorHandler(IntPtr handler);

    /// <summary>
    /// Ignore is kept in a static field so the garbage collector can't free the delegate while Xlib
    /// still holds the pointer made from it.
    /// </summary>
    delegate int XErrorHandler(IntPtr d, IntPtr e);
    // A window the program closes while the tree is walked gives BadWindow; Xlib's default handler would end the test host.
    static readonly XErrorHandler Ignore = (d, e) => 0;

    /// <summary>
    /// 192 bytes is the size of the Xlib XEvent union on 64-bit, so XSendEvent can read a whole
    /// event; the fields follow XClientMessageEvent, and only the first data item is used.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 192)]
    struct XClientMessage { public int type; public IntPtr serial; public int send_event; public IntPtr display, window, message_type; public int format; public IntPtr data0; }

    /// <summary>The X windows under w with that name.</summary>
    static List<IntPtr> Windows(IntPtr d, IntPtr w, string name)
    {
        var found = new List<IntPtr>();
        IntPtr title;
        // XFetchName returns 0 when a window has no name, so such windows are only searched for
        // children.
        if (XFetchName(d, w, out title) != 0 && Marshal.PtrToStringAnsi(title) == name) found.Add(w);
        IntPtr r, p, ch;
        int n;
        // If the window vanished, the query fails and the names found so far are returned.
        if (XQueryTree(d, w, out r, out p, out ch, out n) == 0) return found;
        // The children come back as an array of window ids, read one pointer size apart.
        for (int i = 0; i < n; i++) found.AddRange(Windows(d, Marshal.ReadIntPtr(ch, i * IntPtr.Size), name));
        return found;
    }

    [Fact]
    public void ExitEndsTheProgram()
    {
        // Closed as the window's close does (Close()); FrmMain_FormClosing then exits the process.
        string dir = DeviceFixture.Dir, config = Path.Combine(dir, "Config.ini");
        // Deleting the file first lets the test check later that the new process wrote it at
        // start.
        File.Delete(config);
        IntPtr d = XOpenDisplay(IntPtr.Zero), root = XDefaultRootWindow(d);
        IntPtr handler = XSetErrorHandler(Marshal.GetFunctionPointerForDelegate(Ignore));
        // Windows with this title that already exist, such as the harness's own, are noted so that
        // Except leaves only the new process's window.
        List<IntPtr> before = Windows(d, root, "AFD2  v 3.3.8");
        var psi = new ProcessStartInfo("mono", "AppClient.exe") { WorkingDirectory = dir, UseShellExecute = false };
        // MONO_IOMAP=all makes Mono accept backslash paths and mismatched file-name case, which
        // the client's paths need on Linux.
        psi.EnvironmentVariables["MONO_IOMAP"] = "all";
        using (Process p = Process.Start(psi))
        {
            try
            {
                IntPtr w = IntPtr.Zero;
                // Polls for up to 60 s; the Sleep sits in the loop's step part, so it runs only
                // after a try that found nothing.
                for (int i = 0; i < 600 && w == IntPtr.Zero; i++, Thread.Sleep(100)) w = Windows(d, root, "AFD2  v 3.3.8").Except(before).FirstOrDefault();
                Assert.NotEqual(IntPtr.Zero, w);
                Assert.True(File.Exists(config));
                // Type 33 is the X ClientMessage event. A WM_PROTOCOLS message carrying
                // WM_DELETE_WINDOW as 32-bit data is what a window manager sends when the close
                // button is pressed.
                var e = new XClientMessage { type = 33, window = w, message_type = XInternAtom(d, "WM_PROTOCOLS", false), format = 32, data0 = XInternAtom(d, "WM_DELETE_WINDOW", false) };
                XSendEvent(d, w, false, IntPtr.Zero, ref e);
                XFlush(d);
                // The process must end within 20 s and with exit code 0.
                Assert.True(p.WaitForExit(20000));
                Assert.Equal(0, p.ExitCode);
            }
            finally
            {
                // Kills the client if an assertion failed first, then restores the previous Xlib
                // error handler.
                if (!p.HasExited) p.Kill();
                XCloseDisplay(d);
                XSetErrorHandler(handler);
            }
        }
    }
}
