/*
 * Main window of a serial-port device setup client. It hosts six child forms: Frm001 fills the
 * left panel, and Frm002 to Frm006 share the content panel. The side buttons bring one of those
 * forms to the front. DataReceive and DataSend events reach the form through Invoke. Timer tm
 * keeps broadcasting for a device while the port is open and the current device is offline. Timer
 * tm_OnlineTest queues a test frame for every online device whose send queue is empty. Preset
 * sync, save-to-file and load-from-file run as ack-driven chains: a method fills _frameQueue and
 * sends its first frame, then each ack handled by ReadForAck sends the next. _readMark selects the
 * chain (0, 1 or 2). _isRead gates the broadcast timer and the ack callbacks. The UI stays
 * disabled behind a progress-bar form until the chain ends.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using WinCtls;
using DevOpt;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System;


namespace AppClient
{
    public partial class FrmMain : BaseForm
    {
        /// <summary>
        /// Name of the side button clicked last. InitiForm checks it for "Out" to move the
        /// highlight back to btn_Out0.
        /// </summary>
        private string _modeName = "btn_Main";

        /// <summary>
        /// 临时缓存不通知界面刷新的指令队列
        /// </summary>
        private Queue<DataFrame> _frameQueue = new Queue<DataFrame>();

        /// <summary>
        /// 是否正在从设备同步数据
        ///  true  :  正在从设备同步数据，此时lbl_State不要显示连接状态，优先显示进度信息
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// 是否是第一次进来
        ///  true  :  初次同步，
        /// </summary>
        private bool _isAddFrame = false;
        /// <summary>
        /// 是否已经断开连接
        /// </summary>
        private bool _isDisConect = false;
        /// <summary>
        /// 读取设备情况进度值
        /// </summary>
        private int _readMark = 0;

        /// <summary>
        /// Preset slot being read or written by the current chain. ts_SaveAll starts it at 1,
        /// ts_LoadAll at 2, and a finished chain resets it to 1.
        /// </summary>
        private byte _presetIndex = 2;

        /// <summary>
        /// Target file of the save chain. SaveFac writes it only after mode 1 has visited the last
        /// flagged slot.
        /// </summary>
        private string _savePath = "";
        /// <summary>
        /// When true, InitiNewDev fills row 0 (the placeholder made by InitiDevice) instead of
        /// adding or matching a row. It is set before a net start or a timer broadcast, and cleared
        /// at the end of InitiNewDev.
        /// </summary>
        private bool _netStart = false;

        /// <summary>
        /// Preset set of the running chain. It is built slot by slot during a save, or deserialized
        /// from the chosen file during a load.
        /// </summary>
        private DevFactory _fac = new DevFactory();

        /// <summary>
        /// Product id of the offline placeholder row. InitiDevice indexes both ModuleDt and
        /// DefValueDt with it, so it must be a key in each.
        /// </summary>
        private byte _proId = 6;


        /// <summary>
        /// Win32 ShowScrollBar. pnl_Main_Paint calls it with bar 1 (the vertical bar) and show 0 to
        /// hide that bar.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int ShowScrollBar(IntPtr hWnd, int bar, int show);


        public FrmMain()
        {
            InitializeComponent();
            btn_Min.Parent = myPanel1;
            btn_Close.Parent = myPanel1;
            // Raises the minimize and close buttons above the other title-bar controls in
            // myPanel1.
            btn_Min.BringToFront();
            btn_Close.BringToFront();
            lbl_State.Text = "";
         
            // Only SelectButtons already in pnl_Btn at this point are wired to menu_Click. A
            // button added later gets no handler.
            foreach (Control con in pnl_Btn.Controls)
            {
                if (!(con is SelectButton)) continue;
                SelectButton btn = con as SelectButton;
                btn.Click += menu_Click;
            }

            // TopLevel must be false before a Form can sit inside another control. The OpenForm
            // key "Frm001" is how RefreshForm, SetState and the device methods find this instance
            // again.
            Frm001 f1 = new Frm001();
            f1.TopLevel = false;
            f1.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm001", f1);
            f1.KeyPreview = true;
            f1.KeyDown += Frm_KeyDown;
            pnl.Controls.Add(f1);//登录//首页
            f1.Show();

            // Frm002 to Frm006 are all added to pnl_Main and shown at once, overlapping.
            // menu_Click chooses the visible one with BringToFront. KeyPreview lets each form see
            // keys before its own controls do.
            Frm002 f2 = new Frm002();
            f2.TopLevel = false;
            f2.KeyPreview = true;
            f2.KeyDown += Frm_KeyDown;
            AppCommon.OpenForm.Add("Frm002", f2);
            this.pnl_Main.Controls.Add(f2);
            f2.Show();

            Frm003 f3 = new Frm003();
            f3.TopLevel = false;
            f3.KeyPreview = true;
            f3.KeyDown += Frm_KeyDown;
            AppCommon.OpenForm.Add("Frm003", f3);
            this.pnl_Main.Controls.Add(f3);
            f3.Show();

            Frm004 f4 = new Frm004();
            f4.TopLevel = false;
            f4.KeyPreview = true;
            f4.KeyDown += Frm_KeyDown;
            AppCommon.OpenForm.Add("Frm004", f4);
            this.pnl_Main.Controls.Add(f4);
            f4.Show();

            Frm005 f5 = new Frm005();
            f5.TopLevel = false;
            f5.KeyPreview = true;
            f5.KeyDown += Frm_KeyDown;
            AppCommon.OpenForm.Add("Frm005", f5);
            this.pnl_Main.Controls.Add(f5);
            f5.Show();

            Frm006 f6 = new Frm006();
            f6.TopLevel = false;
            f6.KeyPreview = true;
            f6.KeyDown += Frm_KeyDown;
            AppCommon.OpenForm.Add("Frm006", f6);
            this.pnl_Main.Controls.Add(f6);
            f6.Show();
        }

     

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Clamps the width to the 1024–1366 range the designer also sets. A 1600 px working
            // area gives 1366. A 1280 px area gives 1280 with a scrolling pnl_Main. A 900 px area
            // gives 1024, also with scrolling.
            Rectangle rect = Screen.GetWorkingArea(this);
            int width = rect.Width;
            if (width >= 1366)
            {
                this.Width = 1366;
            }
            else
            {
                this.Width = width < 1024 ? 1024 : width;
                pnl_Main.AutoScroll = true;
            }
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AFD2  " + CSysMess.Ver;
           

            // The send thread is started before the events are hooked, and marked background so it
            // does not keep the process alive. The receive/send handlers below run on other
            // threads and marshal to the UI with Invoke.
            DataSend.SendThreadStart();
            DataSend.SendThd.IsBackground = true;
            DataReceive.OnLineState += new DataReceive.RecEvents(SetState);
            DataReceive.InitiEvents += InitiEvents;
            DataSend.DevOffLine += Broadcast_Event;
            DataSend.DevReconnect += Broadcast_Event;
            tm.Elapsed += tm_Elapsed;
            tm_OnlineTest.Elapsed += tm_OnlineTest_Elapsed;
            DataReceive.RecAckEvents += ReadForAck;
            DataReceive.PresetRecCallBack += PresetRecCallBack;
            DataReceive.FoundCallBack += FoundCallBack;

            //初始化未连接设备的设备表，初始化未连接设备的通道表
            string newKey = CCommon.BuiltNewKey();
            // Creates an offline placeholder device row before any device answers, so the child
            // forms always have a CurDevRow to bind to.
            InitiDevice(newKey);
            //连接状态检测定时器控制
            CSysMess.ProMode = 1;
            // AutoReset makes both timers repeat: tm every 2000 ms and tm_OnlineTest every 1500 ms
            // (intervals set in the designer). Their SynchronizingObject is this form, so Elapsed
            // is raised on the UI thread.
            tm.AutoReset = true;
            tm.Enabled = true;
            tm_OnlineTest.AutoReset = true;
            tm_OnlineTest.Enabled = true;
        }

        /// <summary>
        /// 刷新窗体数据界面
        /// </summary>
        public void RefreshForm()
        {
            // Needs CurDevRow to hold a DevMess, which InitiDevice guarantees from Load onward.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            // INPUT 2 is shown only for a two-input device; any other InputNum hides it.
            btn_In1.Visible = mess.InputNum == 2;//输入1是否可见

            // Every registered form that implements IForm gets the current row, then redraws from
            // it. Forms that are not IForm are skipped.
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[key] is IForm)) continue;
                IForm f = AppCommon.OpenForm[key] as IForm;
                f.DevRow = CSysMess.CurDevRow;
                f.RefreshForm();
            }
            //暂时使用于输出1、2、3、4可能有的显示和不显示
            foreach (Control con in pnl_Btn.Controls)
            {
                if (!(con is SelectButton)) continue;
                if (!con.Name.Contains("Out")) continue;
                // Splitting "btn_Out2" on '_' gives "Out2". That button stays visible only if
                // GainList has the key "Out2". This relies on output buttons keeping the btn_OutN
                // naming.
                string[] arr = con.Name.Split('_');
                string no = arr[1];
                con.Visible = mess.GainList.ContainsKey(no);
            }
        }

        /// <summary>
        /// 有新连接的信号的时候刷新模块
        /// </summary>
        public void InitiForm()
        {
            // Same fan-out as RefreshForm, but it calls InitiForm, the per-form setup for a newly
            // connected device.
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[key] is IForm)) continue;
                IForm f = AppCommon.OpenForm[key] as IForm;
                f.DevRow = CSysMess.CurDevRow;
                f.InitiForm();
            }

            // When an output page was active, only the Selected highlight moves to btn_Out0.
            // Frm006.Chn and the front form are left as they were.
            if (_modeName.Contains("Out"))
            {
                foreach (Control con in pnl_Btn.Controls)
                {
                    if (!(con is SelectButton)) continue;
                    SelectButton btn = con as SelectButton;
                    btn.Selected = (btn.Name == "btn_Out0");
                }
            }
        }

        public void SetEnable(bool enable)
        {
            // Used to lock the UI while a chain runs. btn_Refresh, btn_Min and btn_Close are not
            // touched, so they stay clickable.
            pnl_Main.Enabled = enable;
            btn_About.Enabled = enable;
            btn_File.Enabled = enable;
            btn_Adv.Enabled = enable;
            pnl_Btn.Enabled = enable;
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        public void SetState(string key)
        {
            // Invoke is synchronous, so the calling receive or send thread waits until this block
            // finishes on the UI thread. An unknown guid or a deleted row ends it without change.
            this.Invoke(new MethodInvoker(delegate
            {
                if (CSysMess.ProjectDt == null) return;
                DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + key + "'");
                if (rows.Length == 0) return;
                if (rows[0].RowState == DataRowState.Deleted) return;
                DevMess mess = rows[0]["mess"] as DevMess;

                // An offline device loses its "T" read mark (set at the end of a sync), so a later
                // connection is treated as unsynced.
                if (!mess.Online) rows[0]["read"] = "F";
                // Connected and the state label reflect whichever device reported last, not all
                // devices.
                CSysMess.Connected = mess.Online;
                lbl_State.Text =mess.Online? "STATE：ONLINE" : "STATE：OFFLINE";
                Frm002 f = AppCommon.OpenForm["Frm002"] as Frm002;
                // If Frm002 or Frm001 is already disposed, the method returns early and the three
                // file-menu items keep their previous Enabled state.
                if (f.IsDisposed) return;
                f.SetState(mess.Online);
                Frm001 f1 = AppCommon.OpenForm["Frm001"] as Frm001;
                if (f1.IsDisposed) return;
                f1.SetOnline();
                ts_LoadAll.Enabled = mess.Online;
                ts_SaveAll.Enabled = mess.Online;
                ts_Mode.Enabled = mess.Online;
            }));
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closes the port and stops the send thread, then Environment.Exit ends the
                // process. The catch exits too, so a failure while closing still terminates.
                PortHelper.CloseComPort();
                DataSend.SendThreadClose();
                Environment.Exit(0);
            }
            catch
            {
                Environment.Exit(0);
            }
        }

        private bool CheckPortSelected()
        {
            // A null or empty port name, or a baud rate of 0, counts as not configured. It shows
            // tip M0015 and returns false.
            if (CSysMess.Port == null || CSysMess.Port == "" || CSysMess.BaudRate == 0)
            {
                AppCommon.ShowTips("M0015");
                return false;
            }
            return true;
        }

        private void Broadcast_Event(string key)
        {
            // DevOffLine and DevReconnect both arrive here, so either event just re-reads the
            // row's Online flag through SetState.
            SetState(key);
        }

        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Skips the tick while a chain is running, so broadcasts never mix with queued
                // sync frames.
                if (_isRead) return;
                if (_isDisConect) return;
                bool portOpen = PortHelper.ComPort.IsOpen;

                if (!portOpen)
                {
                    // A closed port is reopened only if the configured name is among the ports the
                    // system currently lists (8 data bits, configured baud rate).
                    string[] ports = SerialPort.GetPortNames();
                    if (Array.IndexOf(ports, CSysMess.Port) >= 0)
                    {
                        portOpen = PortHelper.OpenComPort(CSysMess.Port, CSysMess.BaudRate, 8);
                    }
                }
                if (portOpen)
                {
                    DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                    if (mess.Online)
                    {
                        // Once the current device is online, the timer switches itself off and
                        // discovery stops.
                        tm.Enabled = false;
                        return;
                    }

                    // Broadcasts with row 0's guid and _netStart set, so the reply updates row 0
                    // in InitiNewDev rather than adding a device.
                    string key = CSysMess.ProjectDt.Rows[0]["guid"].ToString();
                    _netStart = true;
                    FrameBuild.Broadcast(key);
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as an empty ProjectDt or a closed row, is logged and the
                // next tick tries again.
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        private void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                foreach (DataRow row in CSysMess.ProjectDt.Rows)
                {
                    string key = row["guid"].ToString();
                    DevMess mess = row["mess"] as DevMess;
                    if (!mess.Online) continue;
                    // A device whose queue still holds frames gets no test frame, so test frames
                    // never pile up behind real traffic.
                    if (DataSend.DevFrameList[key].Count > 0) continue;
                    DataFrame fm = FrameBuild.OnlineTest(row);
                    DataSend.DevFrameList[key].Enqueue(fm);
                }
            }
            catch (Exception ex)
            {
                // An exception on one row, such as a guid missing from DevFrameList, ends this
                // pass for the rows after it.
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        #region 网络

        private void FoundCallBack(string key, ProAck ack)
        {
            // Events arriving before the window handle exists are dropped, because Invoke needs a
            // handle.
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(delegate
            {
                if (ack == null) return;
                // AmIndex 0 starts a full sync of the current device: mode 0, progress bar, UI
                // disabled, preset info requested. The preset-info reply reaches
                // PresetRecCallBack, which builds the frame queue.
                if (ack.Ack.AmIndex == 0)
                {
                    // A progress bar left over from an earlier run is closed first, so only one
                    // FrmBar exists under the name that other methods look up.
                    FrmBar bar = this.Controls["FrmBar"] as FrmBar;
                    if (bar != null) bar.Close();
                    AppCommon.SetBar(this);
                    _isAddFrame = true;
                    _isRead = true;
                    _readMark = 0;
                    SetEnable(false);
                    CSysMess.IsReadVu = false;
                    ProPresetInfoGet req = new ProPresetInfoGet();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, req, (byte)CmdList.Cmd_PresetInfoGet,false);
                }
                else
                {
                    // Any other AmIndex triggers another broadcast under a fresh key.
                    string newKey = CCommon.BuiltNewKey();
                    FrameBuild.Broadcast(newKey);
                }
            }));
        }

        private void InitiEvents(string key, BaseMode bm, ProDevInf inf)
        {
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(delegate
            {
                // A device whose product id is missing from either table is ignored, since
                // InitiNewDev indexes both tables with it.
                if (!(CSysMess.ModuleDt.ContainsKey(inf.ProId) && CSysMess.DefValueDt.ContainsKey(inf.ProId))) return;

                InitiNewDev(bm, inf, key);

                DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + key + "'");
                // SetState runs only if some row carries the event's guid after InitiNewDev.
                if (rows.Length > 0) SetState(rows[0]["guid"].ToString());
            }));
        }

        /// <summary>
        /// 关闭当前页签以外的所有窗体
        /// </summary>
        private static void CloseOtherForm()
        {
            // OpenForms is copied into a queue first, because closing a form while enumerating
            // OpenForms changes that collection.
            Queue<Form> queue = new Queue<Form>();
            foreach (Form item in Application.OpenForms)
            {
                queue.Enqueue(item);
            }

            while (true)
            {
                if (queue.Count == 0) return;
                Form f = queue.Dequeue();
                if (f is FrmMain) continue;
                f.Close();
            }
        }

        private void InitiDevice(string newKey)
        {
            // Builds ProjectDt on first use. Later calls append to the existing table.
            if (CSysMess.ProjectDt == null)
            {
                DevHelper.InlitTable();
            }
            DataRow row = CSysMess.ProjectDt.NewRow();
            row["guid"] = newKey;
            byte proid = _proId;
            row["proid"] = proid;
            // Numbering is count + 1. On an empty table xh is 1 and the name becomes "Device1".
            row["xh"] = CSysMess.ProjectDt.Rows.Count + 1;
            row["addr"] = 0;
            row["cpuid"] = 0;
            row["devname"] = "Device" + row["xh"];
            row["unit"] = "D8N";
            row["dt"] = CSysMess.ModuleDt[proid];
            row["defdt"] = CSysMess.DefValueDt[proid];
            row["read"] = "F";

            DevMess mm = DevHelper.InlitDevMess(CSysMess.ModuleDt[proid], CSysMess.DefValueDt[proid], row);
            row["mess"] = mm;
            mm.BootPreset = 1;
            // The row must be in ProjectDt before SetState, which finds it by guid through Select.
            CSysMess.ProjectDt.Rows.Add(row);

            CSysMess.CurDevRow = row;
            DevArchive archive = AppCommon.BuildArchive(row);//本地档案
            mm.Aarhive[1] = archive;
            // A fresh 32-slot flag array with only slot 1 set. Slot 1 holds the locally built
            // archive named "Default".
            mm.PresetFlag = new byte[32];
            mm.PresetFlag[1] = 1;  //本地默认为第一个档案有效
            mm.ArchiveNames[1] = "Default";
         
            SetState(newKey);
            mm.CurrentPreset = 1;
            Frm001 f1 = AppCommon.OpenForm["Frm001"] as Frm001;
            // The true argument is passed when adding the placeholder row. InitiNewDev passes
            // false for devices found on the bus.
            f1.AddDevice(row, true);
            InitiForm();
            RefreshForm();
        }

        /// <summary>
        /// 寻址
        /// </summary>
        /// <param name="bm"></param>
        /// <param name="devInf"></param>
        private void InitiNewDev(BaseMode bm, ProDevInf devInf, string guid)
        {
            if (_netStart)
            {
                if (CSysMess.ProjectDt == null || CSysMess.ProjectDt.Rows.Count == 0) return;
                // Net-start path: the device found is written into row 0, so the placeholder
                // becomes that device and keeps its guid.
                DataRow row = CSysMess.ProjectDt.Rows[0];
                row["gnumber"] = devInf.GNumber;
                row["gmember"] = devInf.GMember;
                row["leaderaddr"] = devInf.LeaderAddr;
                row["proid"] = devInf.ProId;
                row["cpuid"] = devInf.DevSN.ToString();
                row["unit"] = devInf.Mode.ToString();

                row["dt"] = CSysMess.ModuleDt[devInf.ProId];
                row["defdt"] = CSysMess.DefValueDt[devInf.ProId];
                DevMess mm = DevHelper.InlitDevMess(CSysMess.ModuleDt[devInf.ProId], CSysMess.DefValueDt[devInf.ProId], row);
                row["mess"] = mm;
                mm.BaseMode = bm;
                mm.DevInf = devInf;
                mm.Online = true;
                DevArchive archive = AppCommon.BuildArchive(row);//本地档案
                
                mm.Aarhive[1] = archive;
                // Unlike InitiDevice, this flag array is left all zero, so no slot is marked valid
                // until a sync sets it.
                mm.PresetFlag = new byte[32];
                mm.ArchiveNames[1] = "Default";

                InitiForm();
                byte addr = devInf.DevAddr;
                // The device keeps its own address unless it reports 0. Then the lowest free
                // address is used. An address frame is sent in both cases.
                if (addr == 0) addr = FindNouserAddr();
                FrameBuild.SendEditAddrFrame(row, addr);
                mm.BaseMode.DevAddr = addr;
                mm.DevInf.DevAddr = addr;
                row["addr"] = mm.DevInf.DevAddr;
                if (mm.DevInf == null) return;
                Frm001 f = AppCommon.OpenForm["Frm001"] as Frm001;
                f.RefreshDevice(row);
            }
            else
            {
                if (CSysMess.ProjectDt == null || CSysMess.ProjectDt.Rows.Count == 0) return;

                //先复制通用的第一个通道进来
                DataRow defRow = CSysMess.ProjectDt.Rows[0];
                //当前设备
                DataRow row = CSysMess.ProjectDt.NewRow();

                // Devices are matched by serial number stored in cpuid. An unknown serial gets a
                // new row copied from row 0, numbered by the new row count, under the event's
                // guid.
                DataRow[] rows = CSysMess.ProjectDt.Select("cpuid='" + devInf.DevSN.ToString() + "'");
                if (rows.Length > 0)
                {
                    row = rows[0];
                }
                else
                {
                    CCommon.MergeDataRow(ref row, defRow);
                    CSysMess.ProjectDt.Rows.Add(row);
                    row["xh"] = CSysMess.ProjectDt.Rows.Count;
                    row["guid"] = guid;
                }


                row["gnumber"] = devInf.GNumber;
                row["gmember"] = devInf.GMember;
                row["leaderaddr"] = devInf.LeaderAddr;
                row["proid"] = devInf.ProId;
                row["cpuid"] = devInf.DevSN.ToString();
                row["unit"] = devInf.Mode.ToString();

                row["dt"] = CSysMess.ModuleDt[devInf.ProId];
                row["defdt"] = CSysMess.DefValueDt[devInf.ProId];

                DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[devInf.ProId], CSysMess.DefValueDt[devInf.ProId], row);
                row["mess"] = mess;
                mess.BaseMode = bm;
                mess.DevInf = devInf;
                mess.Online = true;
                DevArchive archive = AppCommon.BuildArchive(row);

                mess.Aarhive[1] = archive;
                mess.PresetFlag = new byte[32];
                mess.ArchiveNames[1] = "Default";
                mess.BootPreset = 1;
                row["read"] = "F";
                mess.CurrentPreset = 1;
                // Address 0 always gets a fresh address. A non-zero address is kept unless another
                // row holds it. Example: row 0 has addr 1 and another row has addr 2. A new device
                // reporting 2 clashes, and its copy of row 0's values still holds 1.
                // FindNouserAddr therefore returns 3.
                if (devInf.DevAddr == 0)
                {
                    byte addr = FindNouserAddr();
                    FrameBuild.SendEditAddrFrame(row, addr);
                    mess.BaseMode.DevAddr = addr;
                    mess.DevInf.DevAddr = addr;
                    row["addr"] = mess.DevInf.DevAddr;
                }
                else
                {
                    DataRow[] r = CSysMess.ProjectDt.Select("addr=" + devInf.DevAddr + " and guid<>'" + row["guid"] + "'");
                    if (r.Length > 0)
                    {
                        byte addr = FindNouserAddr();
                        FrameBuild.SendEditAddrFrame(row, addr);
                        mess.BaseMode.DevAddr = addr;
                        mess.DevInf.DevAddr = addr;
                        row["addr"] = mess.DevInf.DevAddr;
                    }
                    else
                    {
                        FrameBuild.SendEditAddrFrame(row, devInf.DevAddr);
                        mess.BaseMode.DevAddr = devInf.DevAddr;
                        mess.DevInf.DevAddr = devInf.DevAddr;
                        row["addr"] = mess.DevInf.DevAddr;
                    }
                }
                Frm001 f = AppCommon.OpenForm["Frm001"] as Frm001;
                f.AddDevice(row, false);
            }
            // Cleared on both paths, so only the first reply after a net start or broadcast
            // overwrites row 0. The early returns above skip this reset.
            _netStart = false;
        }

        private byte FindNouserAddr()
        {
            byte addr = 0;
            // Tries 1 to 254; the bound 0xff keeps the byte counter from wrapping. It returns the
            // first address no row uses, or 0 when all 254 are taken.
            for (byte i = 1; i < 0xff; i++)
            {
                DataRow[] rows = CSysMess.ProjectDt.Select("addr=" + i);
                if (rows.Length == 0)
                {
                    addr = i;
                    break;
                }
            }
            return addr;
        }

        /// <summary>
        /// 接收当前档案并生成临时档案命令集
        /// </summary>
        /// <param name="key"></param>
        public void PresetRecCallBack(string key)
        {
            if (!this.IsHandleCreated) return;
            // Ignored unless a chain is running.
            if (!_isRead) return;
            this.Invoke(new MethodInvoker(delegate
            {
                FrmBar Bar = this.Controls["FrmBar"] as FrmBar;
                //生成临时代码集
                if (_isAddFrame)
                {
                    // Only the first preset-info reply after FoundCallBack builds the full archive
                    // read for slot 0. Clearing _isAddFrame keeps later replies from rebuilding
                    // the queue. The bar maximum is the frame count, and the first frame is sent
                    // here; ReadForAck sends the rest.
                    _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)GetMode.GetArchive, 0, true);
                    Bar.Maximum = _frameQueue.Count;
                    _isAddFrame = false;
                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                }
            }));
        }
        #endregion

        /// <summary>
        /// 收到应答后继续发送临时命令集
        /// </summary>
        /// <param name="key"></param>
        private void ReadForAck(string key, uint err)
        {
            if (!this.IsHandleCreated) return;
            if (!_isRead) return;
            this.Invoke(new MethodInvoker(delegate
            {
                FrmBar Bar = this.Controls["FrmBar"] as FrmBar;
                //生成临时代码集
                if (Bar == null) return;
                // Each ack sends exactly one more frame, so frames go out one at a time in queue
                // order. The err argument does not change the path.
                switch (_readMark)
                {
                    case 0://同步当前设备
                        // Sync done: the row is marked "T", the forms redraw, Frm001 regroups
                        // devices, the bar closes and the UI is re-enabled.
                        if (_frameQueue.Count == 0)
                        {
                            CSysMess.CurDevRow["read"] = "T";
                            Bar.BarValue = Bar.Maximum;
                            _isRead = false;
                            RefreshForm();
                            Frm001 f = AppCommon.OpenForm["Frm001"] as Frm001;
                            f.NetGrouping();
                            //同步结束，关闭遮罩窗体
                            Bar.Close();
                            SetEnable(true);
                            CSysMess.IsReadVu = true;
                            ts_LoadAll.Enabled = true;
                            ts_SaveAll.Enabled = true;
                            ts_Mode.Enabled = true;
                        }
                        else
                        {
                            // Progress is frames already sent. Example: maximum 40 with 15 still
                            // queued shows 25.
                            Bar.BarValue = Bar.Maximum - _frameQueue.Count;
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                        }
                        break;
                    case 1://读档
                        if (_frameQueue.Count == 0)//临时命令集有指令
                        {
                            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                            // This slot's frames are all acknowledged, so the archive built from
                            // the current row is stored as that slot and keeps the device's name
                            // for it.
                            _fac.Presets[_presetIndex] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                            _fac.PresetNames[_presetIndex] = mess.ArchiveNames[_presetIndex];

                            bool hasData = false;
                            // Looks for the next flagged slot after the current one and starts its
                            // read. Slots are visited in ascending order.
                            for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                            {
                                if (mess.PresetFlag[i] != 1) continue;
                                _presetIndex = (byte)i;
                                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)GetMode.GetArchive, _presetIndex, false);
                                DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                                hasData = true;
                                break;
                            }
                            if (!hasData)
                            {
                                Bar.BarValue = Bar.Maximum;
                                Bar.Close();
                                _readMark = 0;
                                _presetIndex = 1;
                                // No flagged slot is left. The current parameters are restored
                                // from _fac.Presets[0] (the snapshot taken when the save began),
                                // and the file is written.
                                AppCommon.TbCurrPreset(mess, _fac.Presets[0]);
                                _isRead = false;
                                SaveFac(_fac, _savePath);
                                SetEnable(true);
                                CSysMess.IsReadVu = true;
                            }
                        }
                        else
                        {
                            Bar.BarValue += 1;
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                        }
                        break;
                    case 2://写档
                        if (_frameQueue.Count == 0)//临时命令集有指令
                        {
                            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                            bool hasData = false;
                            // Write chain: the next non-empty slot after the current one is copied
                            // into the device's records and applied locally. Its frames follow,
                            // then a PresetSave with the name padded to 20 chars ("Live" becomes
                            // "Live" plus 16 spaces), then a PresetCopy with SaveFlag 2.
                            for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                            {
                                if (_fac.Presets[i] == null) continue;
                                _presetIndex = (byte)i;

                                mess.PresetFlag[_presetIndex] = 1;
                                mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];
                                mess.Aarhive[_presetIndex] = _fac.Presets[_presetIndex];
                                AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);
                                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)GetMode.OtherGet, _presetIndex, false);

                                #region 写入二进制

                                ProPresetSave save = new ProPresetSave();
                                save.PresetNo = _presetIndex;
                                save.PresetName = _fac.PresetNames[i].PadRight(20, ' ').ToCharArray();
                                DataFrame saveFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, save, (byte)CmdList.Cmd_PresetSave);
                                _frameQueue.Enqueue(saveFrame);

                                ProPresetCopy copy = new ProPresetCopy();
                                copy.PresetNo = _presetIndex;
                                copy.SaveFlag = 2;
                                DataFrame copyFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, (byte)CmdList.Cmd_PresetCopy);
                                _frameQueue.Enqueue(copyFrame);
                                //启动设置为当前不同时
                                if (_fac.BootPreset == _presetIndex)
                                {
                                    mess.CurrentPreset = _presetIndex;
                                    ProPresetLoad load = new ProPresetLoad();
                                    load.LoadNo = mess.CurrentPreset;
                                    DataFrame loadFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, load, (byte)CmdList.Cmd_PresetLoad);
                                    _frameQueue.Enqueue(loadFrame);
                                }
                                #endregion

                                // A second copy request with SaveFlag 1 goes out through the
                                // four-argument BuildFrame overload instead of the queue.
                                copy.SaveFlag = 1;
                                FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, (byte)CmdList.Cmd_PresetCopy, false);
                                hasData = true;
                                break;
                            }
                            if (!hasData)
                            {
                                // After the last slot, a current preset from 2 to 31 makes the
                                // device load the boot preset. The 200 ms sleep blocks the UI
                                // thread before preset info is requested again. Preset 0 or 1 is
                                // only applied locally.
                                if (_fac.CurrentPreset > 1 && _fac.CurrentPreset < 32)
                                {
                                    AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                    mess.CurrentPreset =(byte) _fac.CurrentPreset;
                                    mess.CurrentPreset =(byte) _fac.BootPreset;
                                    ProPresetLoad load = new ProPresetLoad();
                                    load.LoadNo = mess.CurrentPreset;
                                    FrameBuild.BuildFrame(CSysMess.CurDevRow, load, (byte)CmdList.Cmd_PresetLoad, false);

                                    System.Threading.Thread.Sleep(200);
                                    ProPresetInfoGet req = new ProPresetInfoGet();
                                    FrameBuild.BuildFrame(CSysMess.CurDevRow, req, (byte)CmdList.Cmd_PresetInfoGet, false);
                                }
                                else
                                {
                                    AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                }

                                _readMark = 0;
                                _presetIndex = 1;
                                _isRead = false;
                                RefreshForm();
                                Bar.BarValue = Bar.Maximum;
                                Bar.Close();
                                SetEnable(true);
                                CSysMess.IsReadVu = true;
                            }
                        }
                        else
                        {
                            Bar.BarValue += 1;
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                        }
                        break;
                }
            }));
        }

        private void SaveFac(DevFactory fac, string path)
        {
            try
            {
                // FileMode.Create overwrites an existing file. Success shows tip M0006; any
                // exception shows its full text.
                byte[] buff = ObjHelper.SerializeObject(fac);
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    fs.Write(buff, 0, buff.Length);
                    fs.Flush();
                    fs.Close();
                }
                AppCommon.ShowTips("M0006");
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }
        private void menu_Click(object sender, EventArgs e)
        {
            SelectButton btn = sender as SelectButton;
            // Every page except MAIN turns IsReadVu off; MAIN turns it back on.
            CSysMess.IsReadVu = false;
            Frm006 f6 = AppCommon.OpenForm["Frm006"] as Frm006;
            switch (btn.Name)
            {
                case "btn_Main":
                    Frm002 f2 = AppCommon.OpenForm["Frm002"] as Frm002;
                    f2.BringToFront();
                    f2.RefreshForm();
                    CSysMess.IsReadVu = true;
                    break;
                case "btn_Limiter":
                    Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
                    f3.BringToFront();
                    f3.RefreshForm();
                    break;
                // Both input buttons share Frm004 and differ only in Chn. Likewise all four output
                // buttons share Frm006.
                case "btn_In0":
                    Frm004 f4 = AppCommon.OpenForm["Frm004"] as Frm004;
                    f4.BringToFront();
                    f4.Chn = "In0";
                    f4.RefreshForm();
                    break;
                case "btn_In1":
                    Frm004 f41 = AppCommon.OpenForm["Frm004"] as Frm004;
                    f41.BringToFront();
                    f41.Chn = "In1";
                    f41.RefreshForm();
                    break;
                case "btn_Xover":
                    Frm005 f5 = AppCommon.OpenForm["Frm005"] as Frm005;
                    f5.BringToFront();
                    f5.Chn = "In1";
                    f5.RefreshForm();
                    break;
                case "btn_Out0":
                    f6.BringToFront();
                    f6.Chn = "Out0";
                    f6.RefreshForm();
                    break;
                case "btn_Out1":
                    f6.BringToFront();
                    f6.Chn = "Out1";
                    f6.RefreshForm();
                    break;
                case "btn_Out2":
                    f6.BringToFront();
                    f6.Chn = "Out2";
                    f6.RefreshForm();
                    break;
                case "btn_Out3":
                    f6.BringToFront();
                    f6.Chn = "Out3";
                    f6.RefreshForm();
                    break;
                default:
                    break;
            }
            _modeName = btn.Name;
            // Only the clicked button stays highlighted.
            foreach (Control con in pnl_Btn.Controls)
            {
                if (!(con is SelectButton)) continue;
                SelectButton btn1 = con as SelectButton;
                btn1.Selected = (btn1.Name == btn.Name);
            }
        }

      

        #region 我


        private void btn_File_Click(object sender, EventArgs e)
        {
            // Opens the menu one pixel below the button.
            Menu_File.Show(btn_File, 0, btn_File.Height + 1);
        }

        private void ts_SaveAll_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online) return;
            SaveFileDialog save = new SaveFileDialog();//播放文件夹
            // The file extension comes from the device unit. Unit "D8N" gives the filter
            // "*.D8NSets".
            string fileType = CSysMess.CurDevRow["unit"]+ "Sets";
            save.Filter = fileType + " files(*." + fileType + ")|*." + fileType;//设置文件类型
            save.FilterIndex = 1;//设置默认文件类型显示顺序
            save.RestoreDirectory = true;
            if (save.ShowDialog() != DialogResult.OK) return;

            _savePath = save.FileName;
            _fac = new DevFactory();
            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            _fac.PresetNames = new string[32];
            _fac.Presets = new DevArchive[32];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            // Slot 0 holds a snapshot of the live parameters, used at the end of the chain to
            // restore them. Boot preset is taken from the current preset.
            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.Presets[1] = mess.Aarhive[1];
            _fac.PresetNames[0] = mess.ArchiveNames[0];
            _fac.PresetNames[1] = mess.ArchiveNames[1];
      
            _fac.CurrentPreset = mess.CurrentPreset;

            _fac.BootPreset =mess.CurrentPreset;
            bool hasData = false;//是否需要保存
            _presetIndex = 1;


            // Starts at 1 for the snapshot, plus each flagged slot. With slots 1 and 3 flagged it
            // is 3, so the bar maximum is three times the first slot's frame count.
            int presetTotalCount = 1;
            for (int i = _presetIndex; i < _fac.Presets.Length; i++)
            {
                if (mess.PresetFlag[i] == 1) presetTotalCount++;
            }

            // Only the first flagged slot is started here. ReadForAck mode 1 reads the rest and
            // then saves the file. With no flagged slot, tip M0001 is shown and nothing is sent.
            for (int i = _presetIndex; i < _fac.Presets.Length; i++)
            {
                if (mess.PresetFlag[i] != 1) continue;
                hasData = true;
                AppCommon.SetBar(this.FindForm());
                FrmBar Bar = this.Controls["FrmBar"] as FrmBar;
                //生成临时代码集
                _readMark = 1;
                _isRead = true;
                SetEnable(false);
                _presetIndex = (byte)i;
                mess.PresetIndex = _presetIndex;
                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)GetMode.GetArchive, _presetIndex, false);
                Bar.Maximum = _frameQueue.Count * presetTotalCount;
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                break;
            }
            if (!hasData)
            {
                AppCommon.ShowTips("M0001");
            }
        }

        private void ts_LoadAll_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online) return;
            OpenFileDialog open = new OpenFileDialog();//播放文件夹
            string fileType = CSysMess.CurDevRow["unit"] + "Sets";
            open.Filter = fileType + " files(*." + fileType + ")|*." + fileType;//设置文件类型
            open.FilterIndex = 1;//设置默认文件类型显示顺序
            open.RestoreDirectory = true;
            if (open.ShowDialog() != DialogResult.OK) return;

            if (AppCommon.ShowYesNoQuestion("M0002") != DialogResult.Yes) return;

            // The live parameters are kept in slot 0 before the file is applied.
            DevArchive AfdArchive = AppCommon.BuildArchive(CSysMess.CurDevRow);//当前模块档案
            mess.Aarhive[0] = AfdArchive;

            string path = open.FileName;
            if (!File.Exists(path)) return;
            try
            {
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                fs.Close();
                _fac = (DevFactory)ObjHelper.DeserializeObject(buffer);
                // A file for another product id ends the load silently, before any bar or lock is
                // shown.
                if (mess.DevInf.ProId != _fac.ProId) return; //设备系列不一样，不能装载

                AppCommon.SetBar(this);
                FrmBar Bar = this.FindForm().Controls["FrmBar"] as FrmBar;

                // The device's slots from 2 up are cleared before writing. Slots 0 and 1 keep
                // their content.
                for (int i = 2; i < mess.PresetFlag.Length; i++)
                {
                    if (mess.PresetFlag[i] == 0) continue;
                    mess.Aarhive[i] = null;
                    mess.ArchiveNames[i] = "";
                    mess.PresetFlag[i] = 0;
                }
                SetEnable(false);
                _readMark = 2;
                _isRead = true;
                _presetIndex = 2;

                // Counts 1 plus each non-null file slot from 2. A file with slots 2 and 5 gives 3.
                int presetTotalCount = 1;
                for (int i = _presetIndex; i < _fac.Presets.Length; i++)
                {
                    if (_fac.Presets[i] != null) presetTotalCount++;
                }
                // Same per-slot build as ReadForAck mode 2, for the first non-null slot only.
                // ReadForAck writes the rest and finishes the load.
                for (int i = _presetIndex; i < _fac.Presets.Length; i++)
                {
                    if (_fac.Presets[i] == null) continue;
                    _presetIndex = (byte)i;
                    mess.PresetFlag[_presetIndex] = 1;
                    mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];


                    AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);
                    _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)GetMode.OtherGet, _presetIndex, false);

                    #region 写入二进制

                    ProPresetSave save = new ProPresetSave();
                    save.PresetNo = _presetIndex;
                    save.PresetName = _fac.PresetNames[i].PadRight(20, ' ').ToCharArray();

                    DataFrame saveFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, save, (byte)CmdList.Cmd_PresetSave);
                    _frameQueue.Enqueue(saveFrame);

                    ProPresetCopy copy = new ProPresetCopy();
                    copy.PresetNo = _presetIndex;
                    copy.SaveFlag = 2;
                    DataFrame copyFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, (byte)CmdList.Cmd_PresetCopy);
                    _frameQueue.Enqueue(copyFrame);
                    #endregion

                    Bar.Maximum = _frameQueue.Count * presetTotalCount;
                    copy.SaveFlag = 1;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, (byte)CmdList.Cmd_PresetCopy, false);
                    break;
                }
                // A file with no preset from slot 2 on has nothing to write
                if (presetTotalCount == 1)
                {
                    _isRead = false;
                    Bar.Close();
                    SetEnable(true);
                }

            }
            catch (Exception ex)
            {
                // Shows the exception text. The bar and the UI lock are not undone here.
                AppCommon.ShowTips(ex.ToString());
            }
        }

        private void ts_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btn_Min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private  void btn_About_Click(object sender, EventArgs e)
        {
            FrmAbout fm = new FrmAbout();
            fm.ShowDialog();
        }

        private void ts_Mode_Click(object sender, EventArgs e)
        {
            // Frm008 asks for confirmation. Only OK opens Frm007 on the current row.
            CSysMess.IsReadVu = false;
            Frm008 fm = new Frm008();
            fm.ShowDialog();
            if (fm.DialogResult != DialogResult.OK) return; //取消添加
            CSysMess.IsReadVu = false;
            Frm007 frm007 = new Frm007();
            frm007.DevRow = CSysMess.CurDevRow;
            frm007.ShowDialog();
            CSysMess.IsReadVu = true;
            DevMess mm = CSysMess.CurDevRow["mess"] as DevMess;
            //不在线
            if (!mm.Online) return;
            // The device list entry is refreshed only for an online device.
            Frm001 frm = AppCommon.OpenForm["Frm001"] as Frm001;
            frm.RefreshDevice(CSysMess.CurDevRow);
        }

        private void btn_Adv_Click(object sender, EventArgs e)
        {
            Menu_Adv.Show(btn_Adv, 0, btn_Adv.Height + 1);
        }

        private void ts_PortSelect_Click(object sender, EventArgs e)
        {
            if (CSysMess.ProjectDt != null)
            {
                // The port dialog is refused, with tip M0025, while any device is online.
                foreach (DataRow row in CSysMess.ProjectDt.Rows)
                {
                    DevMess mess = row["mess"] as DevMess;
                    if (mess.Online)
                    {
                        AppCommon.ShowTips("M0025");
                        return;
                    }
                }
            }
            FrmPortSelect fm = new FrmPortSelect();
            fm.ShowDialog();
        }

        private void ts_NetStart_Click(object sender, EventArgs e)
        {
            // With no port configured, the port dialog opens and the method continues whatever the
            // dialog returns. If the port still cannot open, it returns with _netStart left true.
            if (!CheckPortSelected())
            {
                ts_PortSelect_Click(null, null);
            }
            CSysMess.IsReadVu = false;
            _netStart = true;
            bool portOpen = PortHelper.ComPort.IsOpen;
            if (!portOpen)
            {
                string[] ports = SerialPort.GetPortNames();
                if (Array.IndexOf(ports, CSysMess.Port) >= 0)
                {
                    portOpen = PortHelper.OpenComPort(CSysMess.Port, CSysMess.BaudRate, 8);
                }
            }
            if (!portOpen) return;
            Frm001 f = AppCommon.OpenForm["Frm001"] as Frm001;
            f.ClearDevices();
            //暂停发包
            DataSend.SetWait(true);
            CSysMess.ProjectDt.Rows.Clear();
            CSysMess.ProjectDt.AcceptChanges();
            DataSend.DevFrameList.Clear();
            string newKey = CCommon.BuiltNewKey();
            InitiDevice(newKey);
            FrameBuild.NetStart(CSysMess.CurDevRow["guid"].ToString());
            DataSend.SetWait(false);
        }

        /// <summary>
        /// 测试广播发包地址寻址
        /// </summary>
        private void btn_Add_Click(object sender, System.EventArgs e)
        {
            string newKey = CCommon.BuiltNewKey();
            // Broadcasts under a new key. A reply is handled by InitiEvents like any other found
            // device.
            FrameBuild.Broadcast(newKey);
        }

        #endregion


        private void Frm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void pnl_Main_Paint(object sender, PaintEventArgs e)
        {
            Control con = (Control)sender;
            // Hides the vertical scroll bar (bar 1, show 0) on every repaint.
            ShowScrollBar(con.Handle, 1, 0);
        }
    }
}
