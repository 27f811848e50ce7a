using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using WinCtls;
using Xunit;

[CollectionDefinition("App")]
public class AppCollection : ICollectionFixture<AppHarness> { }

/// <summary>
/// The program started in the test process as Program.Main starts it (settings without Config.ini,
/// database.dll of the test directory, texts, then FrmMain) on its own STA thread running FrmMain's
/// message loop. Tests in [Collection("App")] share it and run code on that thread with Ui; Click and
/// Dialog drive buttons and modal dialogs. Afterwards its timers stop, the port closes, Config.ini goes.
/// </summary>
public class AppHarness : IDisposable
{
    /// <summary>Where the program keeps its settings (beside the test host here).</summary>
    public static readonly string ConfigPath = Application.StartupPath + "\\Config.ini";
    public FrmMain Main;

    public AppHarness()
    {
        File.Delete(ConfigPath);
        // FrmMain_Load starts DataSend's send thread; the DeviceFixture of a class in this
        // collection, made after this, finds it running.
        var shown = new ManualResetEvent(false);
        Exception error = null;
        var ui = new Thread(() =>
        {
          try
          {
            AppCommon.InitiSystemSet();
            CSysMess.SystemSet.SysLang = "L003";
            CSysMess.SysLang = CSysMess.SystemSet.SysLang;
            CSysMess.IsAdmin = false;
            CSysMess.Ver = "v 3.3.8";
            CSysMess.VerDate = "2019-07-26";
            CSysMess.DBConnecting = DbOpt.GetDBTypeString("", Path.Combine(DeviceFixture.Dir, "database.dll"), "", "", DataBaseUseType.Normal);
            CSysMess.DB = new DbOleCtrl(CSysMess.DBConnecting);
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + CSysMess.SysLang + "'", true);
            CSysMess.DevListDt = CSysMess.DB.ExecSql("select * from DevList where isused='T' order by proid");
            foreach (DataRow row in CSysMess.DevListDt.Rows)
            {
                DataSet ds = CSysMess.DB.ExecSqlList(new List<string> { "select * from ModIndex where proId=" + row["proId"], "select * from Param where proId=" + row["proId"] });
                CSysMess.ModuleDt[Convert.ToUInt32(row["proId"])] = ds.Tables[0];
                CSysMess.DefValueDt[Convert.ToUInt32(row["proId"])] = ds.Tables[1];
            }
            Main = new FrmMain();
            Main.Shown += (s, e) => shown.Set();
            Application.Run(Main);
          }
          catch (Exception ex) { error = ex; shown.Set(); }
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.IsBackground = true;
        ui.Start();
        Assert.True(shown.WaitOne(60000), "FrmMain not shown");
        Assert.Null(error);
    }

    public void Dispose()
    {
        Ui(() =>
        {
            foreach (object f in new object[] { Main }.Concat(AppCommon.OpenForm.Values))
                foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(MyTimer)))
                    ((MyTimer)fi.GetValue(f)).Enabled = false;
            CSysMess.IsReadVu = false;
            PortHelper.CloseComPort();
        });
        File.Delete(ConfigPath);
    }

    public void Ui(Action a) { Main.Invoke(a); }

    public T Ui<T>(Func<T> f) { return (T)Main.Invoke(f); }

    /// <summary>A private field of the program's form or control, e.g. a menu item.</summary>
    public static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    /// <summary>Clicks a control as the user does (its Click handlers run).</summary>
    public static void Click(Control c)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
    }

    /// <summary>Starts a click that opens a modal dialog and returns the dialog once it shows.</summary>
    public T Dialog<T>(Action open) where T : Form
    {
        Main.BeginInvoke(open);
        for (int i = 0; i < 200; i++)
        {
            T f = Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible));
            if (f != null) return f;
            Thread.Sleep(50);
        }
        throw new TimeoutException(typeof(T).Name + " not shown");
    }
}
