/*
 * Shows a device list and five group boxes, A to E, and lets the user select devices, put them
 * into groups, take them out again and read device parameters frame by frame. Device state lives
 * in rows of CSysMess.ProjectDt: the "guid" column identifies the row, "mess" holds a DevMess,
 * "xh" holds an order number and "read" holds a "T"/"F" flag. List and group controls are named by
 * the guid, so every lookup goes by name. Selecting a device or group sets CSysMess.CurDevRow and
 * pushes it into every open IForm. A read fills _frameQueue, and PresetRecCallBack and ReadForAck
 * hand its frames to DataSend one per acknowledgement; while the queue has entries, clicks and
 * menus do nothing, which keeps CurDevRow and _key fixed for the whole read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// Left panel pnl_Port lists devices; right panel pnl_Gp holds the five group boxes. The
    /// handlers below keep both panels, the DevMess objects and CurDevRow in step.
    /// </summary>
    public class Frm001 : BaseForm
    {
        /// <summary>
        /// Outer container of the device list. RefreshDevice searches it recursively by guid, and
        /// ClearDevices walks its children's children to find DeviceControls.
        /// </summary>
        Panel pnl_Port;
        /// <summary>
        /// Device list: the "LIST" label plus one DeviceControl per row, each named by its row
        /// guid. AddDevice relies on the label being the only other child when it computes
        /// positions.
        /// </summary>
        private Panel pnl_1;
        /// <summary>
        /// Must contain only GroupControls named gp_1 to gp_5. Several loops cast every child to
        /// GroupControl and use it without a null check, and lookups build the name as "gp_" plus
        /// the group number.
        /// </summary>
        private Panel pnl_Gp;
        private MyLable myLable1;
        /// <summary>
        /// Each box holds GroupItems, the leader first at Top 5 and members below it. LeaderGuid,
        /// LeaderAddr and DevMode on the box describe the leader that members are checked against.
        /// </summary>
        private GroupControl gp_1;
        private GroupControl gp_5;
        private GroupControl gp_4;
        private GroupControl gp_3;
        private GroupControl gp_2;
        /// <summary>
        /// Add-to-group menu, opened on a DeviceControl by dev_MouseDown. ts_Click reads
        /// SourceControl to learn which device it was opened on.
        /// </summary>
        private MyContextMenuStrip pMenu_Add;
        private ToolStripMenuItem ts_1;
        private ToolStripMenuItem ts_2;
        private ToolStripMenuItem ts_3;
        private ToolStripMenuItem ts_4;
        private ToolStripMenuItem ts_5;
        /// <summary>
        /// Remove menu, opened on a GroupItem by gitem_MouseDown. ts_Del_Click reads its
        /// SourceControl.
        /// </summary>
        private MyContextMenuStrip pMenu_Del;
        private ToolStripMenuItem ts_Del;

        /// <summary>
        /// Index 0 is empty so that a group number 1 to 5 maps straight to the letters A to E.
        /// Group number 0 means the device is in no group.
        /// </summary>
        string[] _groupLetters = new string[] { "", "A", "B", "C", "D", "E" };
        /// <summary>
        /// Vertical gap in pixels between stacked device and group item controls.
        /// </summary>
        int _offset = 1;

        /// <summary>
        /// Frames still waiting to be sent for the current read. While it is not empty, the click
        /// and menu handlers return early, so group edits cannot overlap a read.
        /// </summary>
        Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        /// <summary>
        /// True only while a parameter read is running. ReadForAck drops every ack while it is
        /// false, and sets it back to false when the last queued frame is acknowledged.
        /// </summary>
        bool _reading = false;
        /// <summary>
        /// 0 means the read targets CurDevRow. 1 means it targets the device named by _key and was
        /// started by adding a member to a group.
        /// </summary>
        int _readMark = 0;
        /// <summary>
        /// Set when a PresetInfoGet request is sent and cleared by PresetRecCallBack once the read
        /// queue is built, so a preset reply starts at most one read.
        /// </summary>
        bool _getPreset = false;
        /// <summary>
        /// Guid of the device being read in mode 1. ReadForAck uses it as the key into
        /// DataSend.DevFrameList and to mark that row as read.
        /// </summary>
        string _key = "";
        /// <summary>
        /// Reset at the start of ts_Click and set only on the member path. ReadForAck case 1 checks
        /// it to move the selection back to the active group's leader.
        /// </summary>
        bool _grouping = false;

        public Frm001()
        {
            // Runs first, so pnl_Gp, pMenu_Add and their items exist before the loops below attach
            // handlers.
            this.InitializeComponent();

            // Both events are static, and each handler checks IsHandleCreated and marshals onto
            // the UI thread with Invoke before touching controls.
            DataReceive.RecAckEvents += ReadForAck;

            DataReceive.PresetRecCallBack += PresetRecCallBack;

            // At this point pnl_Gp holds only the designer's five boxes. GroupItems created later
            // attach gp_Click themselves when they are built.
            foreach (Control item in this.pnl_Gp.Controls)
            {
                if (item is GroupControl==false) continue;

                // Each group box and each menu item gets one shared handler. For ts_Click, the
                // item name ts_N selects the group box gp_N.
                item.Click +=gp_Click;
            }

            // The foreach casts every menu entry to ToolStripMenuItem. Any other kind of ToolStrip
            // item in pMenu_Add would throw InvalidCastException here.
            foreach (ToolStripMenuItem item in pMenu_Add.Items)
            {
                item.Click +=ts_Click;
            }
        }

        #region 添加设备

        /// <summary>
        /// Adds a list entry for the row only if no control with that guid exists yet. Calling it
        /// again for the same row just refreshes the entry.
        /// </summary>
        public void AddDevice(DataRow row, bool active)
        {
            // The row's "mess" must hold a DevMess with a non-null DevInf, because DevInf.Mode is
            // read below without a further check.
            DevMess mess = row["mess"] as DevMess;

            // The string indexer returns null when no child carries this guid as its Name, which
            // is the only case that creates a control.
            Control t_Control = pnl_1.Controls[row["guid"].ToString()];
            if (t_Control == null)
            {
                DeviceControl t_dev = new DeviceControl();
                // "xh" must parse as an int, otherwise int.Parse throws FormatException and no
                // control is added.
                t_dev.Index = int.Parse(row["xh"].ToString());
                t_dev.Actived = active;
                t_dev.BackColor = Color.Transparent;
                if (mess.DevInf.Mode != null)
                {
                    t_dev.Mode = mess.DevInf.Mode.ToString();
                }
                t_dev.MouseDown += dev_MouseDown;
                // The guid as Name is the key for every later lookup: pnl_1.Controls[guid],
                // Controls.Find and the Select filters built from t_dev.Name.
                t_dev.Name = row["guid"].ToString();
                // pnl_1 already holds the "LIST" label, so Count - 1 is the number of devices
                // already listed. With 2 devices and a height of 30, the next one sits at 23 + 31
                // * 2 = 85.
                int t_Count = pnl_1.Controls.Count - 1;
                t_dev.Left = 4;
                t_dev.Top = 23 + (t_dev.Height + _offset) * t_Count;
                t_dev.Click += dev_Click;

                // The control is placed before it is added, so its Top already reflects the number
                // of devices listed before it.
                pnl_1.Controls.Add(t_dev);
            }

            // Runs for both new and existing entries, so online state, address and group fields
            // always come from the current row.
            RefreshDevice(row);
        }
        /// <summary>
        /// Updates a listed device from its row. When the device is online, its mode is also copied
        /// to every other device in the same non-zero group, in the data model and on screen.
        /// </summary>
        public void RefreshDevice(DataRow row)
        {
            DevMess mess = row["mess"] as DevMess;
            DeviceControl t_dev = pnl_1.Controls[row["guid"].ToString()]
                as DeviceControl;
            // Rows that were never passed to AddDevice have no list control and are skipped
            // without error.
            if (t_dev == null) return;

            // Online is copied even for offline devices. The remaining fields are updated only
            // when the device is online and has DevInf.
            t_dev.Online = mess.Online;
            if (mess.DevInf != null && mess.Online)
            {
                t_dev.Mode = mess.DevInf.Mode.ToString();
                t_dev.Index = int.Parse(row["xh"].ToString());
                t_dev.DevAddr = mess.DevInf.DevAddr;
                t_dev.GMember = mess.DevInf.GMember;
                t_dev.GNumber = mess.DevInf.GNumber;
                t_dev.LeaderAddr = mess.DevInf.LeaderAddr;

                // Searches the whole form recursively by guid. The as-cast below keeps a GroupItem
                // hit and ignores any other kind of control.
                var t_List = Controls.Find(row["guid"].ToString(),
                    true);

                GroupItem t_Item2;
                if(t_List.Length > 0)
                {
                    t_Item2 = t_List[0] as GroupItem;
                    if(t_Item2 != null)
                    {
                        t_Item2.Mode = t_dev.Mode;
                    }
                }

                // The mode text is cut or zero-padded to exactly 12 bytes before it is
                // deserialized into a DevMode. For example, "AB" becomes 'A', 'B' and ten zero
                // bytes.
                byte[] t_ModeBytes=                Encoding.ASCII.GetBytes(t_dev.Mode);

                List<byte> t_Padded=new List<byte>();
                // The loop always yields 12 bytes, the length handed to RawDeserialize for each
                // group member below.
                for (int i = 0; i < 12; i++)
                {
                    if (i < t_ModeBytes.Length)
                    {
                        t_Padded.Add(t_ModeBytes[i]);
                    }
                    else
                    {
                        t_Padded.Add(0);
                    }
                }

                // Every project row is scanned, online or not, so offline devices in the same
                // group also take the new mode.
                foreach (DataRow r in CSysMess.ProjectDt.Rows)
                {
                    // The device itself is skipped. Only other devices with the same non-zero
                    // group number take its mode.
                    if (r["guid"].ToString() == t_dev.Name) continue;

                    // DevInf is used without a null check, so every row in ProjectDt must carry a
                    // DevMess with DevInf.
                    DevMess t_Mess = r["mess"] as DevMess;

                    if (t_Mess.DevInf.GNumber == 0) continue;
                    if (t_Mess.DevInf.GNumber != mess.DevInf.GNumber) continue;

                    // The new DevMode is only the template RawDeserialize fills from the bytes.
                    // Each matching row gets its own deserialized instance.
                    DevMode t_Mode = new DevMode();
                    t_Mode =(DevMode)
                        ObjHelper.RawDeserialize(t_Padded.ToArray(),
                        t_Mode);
                    t_Mess.DevInf.Mode = t_Mode;

                    // Updates the matching group item's mode text, if the device is shown in a
                    // box.
                    Control[] t_List1 = pnl_Gp.Controls.Find(r[
                        "guid"].ToString(), true);
                    if (t_List1.Length > 0)
                    {
                        t_Item2 = t_List1[0] as GroupItem;
                        if (t_Item2 != null)
                        {
                            t_Item2.Mode =t_dev.Mode;
                        }
                    }

                    // Also updates the device's entry in the list. A row without a list control is
                    // skipped.
                    Control[] t_List2 = pnl_Port.Controls.Find(r[
                        "guid"].ToString(), true);
                    if (t_List2.Length == 0) continue;
                     
                    DeviceControl t_Dev2 = t_List2[0]
                        as DeviceControl;
                    t_Dev2.Mode = t_dev.Mode;
                }
            }
        }

      
        #endregion

        #region 添加控件事件

        /// <summary>
        /// Selects the clicked device and refreshes every form. If the device is online and has not
        /// been read yet ("read" is not "T"), a preset info request is sent. The reply arrives in
        /// PresetRecCallBack, which starts the parameter read.
        /// </summary>
        void dev_Click(object sender, EventArgs e)
        {
            // Clicks during a read are dropped, so CurDevRow cannot change while ReadForAck still
            // sends frames for it.
            if (_frameQueue.Count > 0) return;

            DeviceControl t_dev = sender as DeviceControl;

            // Select returns every row whose guid equals the control's Name. No match ends the
            // click with nothing changed.
            DataRow[] t_Row = CSysMess.ProjectDt.Select("guid='"
                + t_dev.Name + "'");
            if (t_Row.Length == 0) return;
            CSysMess.CurDevRow = t_Row[0];

            // Only the main form's InitiForm and RefreshForm run here. The other open forms are
            // refreshed inside RefreshDev.
            FrmMain t_Main = FindMain() as FrmMain;
            t_Main.InitiForm();
            t_Main.RefreshForm();

            // RefreshDev may replace CurDevRow with the leader of the device's group. In that case
            // the "read" check below looks at the leader's row, while Online is still the clicked
            // device's.
            RefreshDev(t_dev);

            if (t_dev.Online)
            {
                // "T" marks a device whose presets and parameters were already read, so it is not
                // read again.
                if (CSysMess.CurDevRow["read"].ToString() == "T") return;
                // Clears any leftover frames, so the read built in PresetRecCallBack starts from
                // an empty queue.
                _frameQueue.Clear();

                _getPreset = true;
                // Stays false until ReadForAck finishes the read and sets it back to true.
                CSysMess.IsReadVu = false;

                ProPresetInfoGet t_Pro = new ProPresetInfoGet();
                // Sends only the preset info request. The parameter frames are queued later, when
                // PresetRecCallBack handles the reply.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, t_Pro,
                    (byte)EProFrame.PresetInfoGet,false);
            }
        }
        /// <summary>
        /// Highlights only the clicked device. If it belongs to a group that has items, the current
        /// row becomes that group's leader, so the open forms show the leader's data. Otherwise the
        /// current row is the device itself.
        /// </summary>
        private void RefreshDev(DeviceControl dev)
        {
            // The parent is pnl_1, so this loop marks exactly one list entry active and clears all
            // others.
            Control t_Parent = dev.Parent;
            foreach (var item in t_Parent.Controls)
            {
                Control t_Item = (Control)item;
                if (t_Item is DeviceControl == false) continue;

                DeviceControl t_dev = t_Item as DeviceControl;

                // Comparing Names rather than references works because both sides are guids.
                t_dev.Actived = t_dev.Name == dev.Name;
            }

            // 选择机组
            if (dev.GNumber > 0)
            {
                // A group number with no matching box, for example 6, gives null and takes the
                // empty-group branch.
                GroupControl t_Group = pnl_Gp.Controls["gp_"
                    + dev.GNumber] as GroupControl;

                // An empty box means no leader is shown, so the clicked device itself becomes
                // current and every box is unmarked.
                if (t_Group == null || t_Group.Controls.Count == 0)
                {
                    // 该机组无设备
                    DataRow[] t_rows = CSysMess.ProjectDt.Select("guid='"
                        + dev.Name + "'");
                    if (t_rows.Length == 0) return;
                    CSysMess.CurDevRow = t_rows[0];

                    // Casts each child of pnl_Gp without a null check, so pnl_Gp must hold only
                    // GroupControls.
                    foreach (var item in pnl_Gp.Controls)
                    {
                        Control t_Item = (Control)item;
                        GroupControl t_Gp = t_Item as GroupControl;
                        t_Gp.Actived = false;
                    }
                }
                else
                {
                    // 该机组有设备
                    DataRow[] t_rows = CSysMess.ProjectDt.Select("guid='"
                        + t_Group.LeaderGuid + "'");
                    if (t_rows.Length == 0) return;
                    CSysMess.CurDevRow = t_rows[0];

                    foreach (var item in pnl_Gp.Controls)
                    {
                        Control t_Item = (Control)item;
                        GroupControl t_Gp = t_Item as GroupControl;

                        // Marks only this device's box active.
                        t_Gp.Actived = t_Gp.Name == t_Group.Name;
                    }
                }
            }
            else
            {
                // Ungrouped device: it becomes current and no box is active.
                DataRow[] t_rows = CSysMess.ProjectDt.Select("guid='"
                    + dev.Name + "'");
                if (t_rows.Length == 0) return;
                CSysMess.CurDevRow = t_rows[0];

                foreach (var item in pnl_Gp.Controls)
                {
                    Control t_Item = (Control)item;
                    GroupControl t_Gp = t_Item as GroupControl;
                    t_Gp.Actived = false;
                }

            }

            // 刷新所有窗体
            foreach (var item in AppCommon.OpenForm.Keys)
            {
                // Only open forms implementing IForm get the new row. Any other open form is left
                // as it is.
                if (AppCommon.OpenForm[item] is IForm == false) continue;

                IForm t_Form = AppCommon.OpenForm[item] as IForm;
                // Each form receives CurDevRow, which may be the group leader's row rather than
                // the clicked device's.
                t_Form.DevRow = CSysMess.CurDevRow;
                t_Form.RefreshForm();
            }

        }

        /// <summary>
        /// Called for each acknowledged frame. Each ack sends the next queued frame, so the read
        /// runs one frame at a time. The ack closes the bar and sets "read" to "T" only once the
        /// queue is empty.
        /// </summary>
        void ReadForAck(string key, uint err)
        {
            // Invoke needs a window handle, and acks can arrive before one exists or after it is
            // gone.
            if (!IsHandleCreated) return;
            // Acks that arrive while no read is running, for example the reply to a NetGroup frame
            // on the leader path, are ignored here.
            if (!_reading) return;

            // Invoke runs the body on the UI thread and blocks the caller until it returns, so
            // queue and bar updates stay on one thread.
            Invoke(new MethodInvoker(() =>
                {
                    // 读取进度更新
                    FrmMain frm = FindMain() as FrmMain;
                    FrmBar bar = frm.Controls["FrmBar"]
                        as FrmBar;
                    // Without a progress bar the ack does nothing and no further frame is sent.
                    if (bar == null) return;

                    // Case 0 sends frames to CurDevRow's device. Case 1 sends them to the device
                    // named by _key.
                    switch (_readMark)
                    {
                        case 0:
                            {
                                // An empty queue at this point means the ack is for the last frame
                                // already sent.
                                if (_frameQueue.Count == 0)
                                {
                                    bar.BarValue = bar.Maximum;
                                    _reading = false;

                                    frm.InitiForm();
                                    frm.RefreshForm();
                                    // "T" stops later clicks on this device from reading it again
                                    // until SetOnline or a removal resets it to "F".
                                    CSysMess.CurDevRow["read"] = "T";
                                    bar.Close();
                                    // Returns the mode to its default of 0 for the next read.
                                    _readMark = 0;
                                    CSysMess.IsReadVu = true;
                                }
                                else
                                {
                                    // Progress counts frames already handed on. With a maximum of
                                    // 40 and 10 still queued, the bar shows 30 before the next
                                    // frame is sent.
                                    bar.BarValue = bar.Maximum -
                                        _frameQueue.Count;
                                    // The next frame joins the current device's send queue in
                                    // DataSend.DevFrameList. Each ack moves exactly one frame
                                    // there.
                                    DataSend.DevFrameList[CSysMess.
                                        CurDevRow["guid"].ToString()].
                                        Enqueue(_frameQueue.Dequeue());
                                }
                                break;
                            }
                        case 1:
                            {
                                // Same completion steps as case 0, but the row marked "T" is the
                                // one named by _key, which need not be CurDevRow.
                                if (_frameQueue.Count == 0)
                                {
                                    bar.BarValue = bar.Maximum;
                                    _reading = false;

                                    frm.InitiForm();
                                    frm.RefreshForm();
                                    // If _key matches no row, the bar still closes but no row is
                                    // marked as read.
                                    DataRow[] t_Row = CSysMess.ProjectDt.
                                        Select("guid='" + _key + "'");
                                    if (t_Row.Length > 0)
                                        t_Row[0]["read"] = "T";

                                    bar.Close();
                                    _readMark = 0;

                                    // After a member joins a group, the selection returns to the
                                    // leader of the active group, so the forms show the group
                                    // rather than the new member.
                                    if (_grouping)
                                    {
                                        // Only the first active box is used. If no box is active,
                                        // CurDevRow stays as it was.
                                        foreach (var item in pnl_Gp.Controls)
                                        {
                                            Control t_Item = (Control)item;
                                            GroupControl t_gp = t_Item
                                                as GroupControl;
                                            if (t_gp.Actived == false) continue;

                                            DataRow[] t_Row2 =
                                                CSysMess.ProjectDt.
                                                Select("guid='" + t_gp.
                                                LeaderGuid + "'");
                                            if (t_Row2.Length > 0)
                                                CSysMess.CurDevRow = t_Row2[0];
                                            break;
                                        }
                                        frm.InitiForm();
                                        frm.RefreshForm();
                                    }


                                    // Set last, after the selection and forms have been brought
                                    // back to the group.
                                    CSysMess.IsReadVu = true;
                                }
                                else
                                {
                                    bar.BarValue = bar.Maximum -
                                        _frameQueue.Count;
                                    // The frame goes to the device named by _key, so a member
                                    // being read gets its frames even though CurDevRow points at
                                    // the leader.
                                    DataSend.DevFrameList[_key].Enqueue(
                                        _frameQueue.Dequeue());
                                }
                                break;
                            }
                        // Any other _readMark value ignores the ack and leaves the queue
                        // untouched.
                        default:
                            break;
                    }
                }));
        }

        #endregion

        #region 接收设备预置状态信息

        /// <summary>
        /// Runs when preset info arrives after a PresetInfoGet request. It builds the parameter
        /// frame queue for the current device, sets the bar maximum to its length, and sends the
        /// first frame. Each later frame is sent from ReadForAck.
        /// </summary>
        void PresetRecCallBack(string key)
        {
            // A reply with no window handle is dropped, and _getPreset stays set until a later
            // reply clears it.
            if (!IsHandleCreated) return;
            // Only replies that this panel asked for start a read.
            if (!_getPreset) return;

            // Runs synchronously on the UI thread like ReadForAck, so _frameQueue is only touched
            // from that thread.
            Invoke(new MethodInvoker(() =>
            {
                Form frm = FindMain();
                // SetBar is called before the lookup below, which finds the bar as the child named
                // "FrmBar" of the main form.
                AppCommon.SetBar(frm);
                FrmBar bar = frm.Controls["FrmBar"] as FrmBar;

                // Replaces the queue with a fresh one for CurDevRow. The read is always for the
                // current row, not for the reply's key.
                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow,
                    (byte)GetMode.GetArchive, 0, true);
                // With Maximum equal to the frame count, ReadForAck's Maximum - Count shows how
                // many frames have been handed on.
                bar.Maximum = _frameQueue.Count;

                // Cleared before the first frame is sent, so a second preset reply cannot rebuild
                // the queue in the middle of the read.
                _getPreset = false;
                _readMark = 0;
                _reading = true;

                // Dequeue throws InvalidOperationException on an empty queue, so GetDevParam must
                // return at least one frame here.
                DataSend.DevFrameList[
                    CSysMess.CurDevRow["guid"].ToString()].
                    Enqueue(_frameQueue.Dequeue());

            }));

        }

        #endregion

        /// <summary>
        /// Syncs online state on the device list. Going offline clears the "read" flag so the
        /// device is read again when it returns. Only the first grouped device found offline in one
        /// pass shows a tip, with "@" replaced by its group letter.
        /// </summary>
        public void SetOnline()
        {
            // Before a project is loaded there is no table, and nothing happens.
            if (CSysMess.ProjectDt == null) return;

            // One tip per call: several grouped devices going offline in the same pass produce a
            // single message.
            bool t_TipShown = false;

            foreach (DataRow r in CSysMess.ProjectDt.Rows)
            {
                DevMess mess = r["mess"] as DevMess;

                // Rows with no list entry are skipped.
                DeviceControl t_Dev = pnl_1.Controls[r["guid"].ToString()]
                    as DeviceControl;
                if (t_Dev == null) continue;

                // Devices whose state has not changed are skipped, so a tip appears only when a
                // device goes offline.
                if (t_Dev.Online == mess.Online) continue;

                if (t_Dev.Online != mess.Online) t_Dev.Online = mess.Online;

                // Only the online-to-offline change does more than update the control. Coming back
                // online just redraws it.
                if (!mess.Online)
                {
                    // 设备离线, 读取标志清除
                    r["read"] = "F";

                    // An ungrouped device still loses its "read" flag but shows no tip.
                    if (mess.DevInf.GNumber == 0) continue;
                    // GNumber indexes the letter table directly, so it must be 0 to 5 or an
                    // IndexOutOfRangeException ends the pass.
                    string t_Letter = _groupLetters[mess.DevInf.GNumber];

                    if (!t_TipShown)
                    {
                        // The text is taken from the "FrmMessBox" section under key "M0029" and
                        // holds "@" where the letter goes.
                        string t_Format = AppCommon.
                            GetText("FrmMessBox", "M0029");

                        string t_Message = t_Format.
                            Replace("@", t_Letter);

                        AppCommon.ShowTips(t_Message);
                        t_TipShown = true;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds all five group boxes from the online devices in three passes. The order
        /// matters: members are placed only after their group's leader exists.
        /// </summary>
        public void NetGrouping()
        {
            if (CSysMess.ProjectDt == null) return;

            // Empties every box before rebuilding. The leader fields on each box are overwritten
            // only for groups that get a leader below.
            foreach (var item in pnl_Gp.Controls)
            {
                Control t_Item = (Control)item;
                t_Item.Controls.Clear();
            }

            // 拆分没有组员的组, 重组先停
            foreach (DataRow r in CSysMess.ProjectDt.Rows)
            {
                DevMess mess = r["mess"] as DevMess;
                if(mess.Online == false)continue;

                if(mess.DevInf.GNumber == 0) continue;

                // This filter reads the table's "gnumber" and "gmember" columns, not the DevInf
                // fields of the objects.
                DataRow[] t_rows = CSysMess.ProjectDt.Select("gnumber="
                    + mess.DevInf.GNumber + " and gmember=1");
                if(t_rows.Length > 1)
                {
                    // The first leader row found is kept. Each later one is sent a NetGroup frame
                    // and reset to ungrouped, for example rows 1 and 2 of three leaders in the
                    // same group.
                    for (int i = 1; i < t_rows.Length; i++)
                    {
                        DevMess t_Mess = t_rows[i]["mess"]
                            as DevMess;

                        // Offline extra leaders are left unchanged, since no frame can reach them.
                        if(t_Mess.Online == false)continue;

                        // A new ProNetGroup goes out with whatever values its constructor sets,
                        // since no field is assigned before the frame is built.
                        ProNetGroup t_Pro = new ProNetGroup();
                        FrameBuild.BuildFrame(t_rows[i], t_Pro,
                            (byte)EProFrame.NetGroup, false);

                        DeviceControl t_dev = pnl_1.Controls[t_rows[i][
                            "guid"].ToString()] as DeviceControl;
                        // The list control and the DevInf are both cleared, so the later passes no
                        // longer treat this device as a leader.
                        t_dev.GMember = 0;
                        t_dev.GNumber = 0;
                        t_dev.LeaderAddr = 0;

                        t_Mess.DevInf.GMember = 0;
                        t_Mess.DevInf.GNumber = 0;
                        t_Mess.DevInf.LeaderAddr = 0;

                        t_Mess.BaseMode.GMember = mess.DevInf.GMember;
                        t_Mess.BaseMode.GNumber = mess.DevInf.GNumber;
                    }
                }
            }

            // Second pass: leaders. Each one becomes the first item of its box and sets the box's
            // leader guid, address and mode, which the member pass checks against.
            foreach (DataRow r in CSysMess.ProjectDt.Rows)
            {
                DevMess mess = r["mess"] as DevMess;

                if (mess.Online == false) continue;

                if (mess.DevInf.GNumber == 0) continue;
                // Any non-zero GMember is treated as a leader here.
                if (mess.DevInf.GMember == 0) continue;

                GroupItem t_Item = new GroupItem();
                t_Item.Width = 83;
                t_Item.Height = 19;
                t_Item.TextAlign = ContentAlignment.MiddleLeft;
                t_Item.Name = r["guid"].ToString();
                t_Item.Mode = mess.DevInf.Mode.ToString();
                t_Item.GMember = mess.DevInf.GMember;
                t_Item.GNumber = mess.DevInf.GNumber;
                t_Item.LeaderAddr = mess.DevInf.LeaderAddr;
                t_Item.MouseDown += gitem_MouseDown;
                // Leader items are drawn active, and the leader always takes the first slot at Top
                // 5.
                t_Item.Actived = true;
                t_Item.Left = 3;
                t_Item.Top = 5;

                GroupControl t_Group = pnl_Gp.Controls["gp_" + t_Item.GNumber]
                    as GroupControl;
                // A group number with no box ends the whole rebuild, skipping the remaining rows,
                // the member pass and the selection step.
                if(t_Group == null)return;
                t_Group.LeaderGuid = t_Item.Name;
                t_Group.DevMode = t_Item.Mode;
                t_Group.LeaderAddr = mess.DevInf.LeaderAddr;

                // "xh" must parse as an int.
                t_Item.Index = int.Parse(r["xh"].ToString());
                // Clicking an item selects its group through the same handler as clicking the box.
                t_Item.Click += gp_Click;
                t_Group.Controls.Add(t_Item);
            }

            // Third pass: members. A member is shown only if its box already has a leader and its
            // mode matches that leader's mode. Otherwise it is left out of the panel.
            foreach (DataRow r in CSysMess.ProjectDt.Rows)
            {
                DevMess mess = r["mess"] as DevMess;
                if (mess.Online == false) continue;

                if (mess.DevInf.GNumber == 0) continue;
                // Leaders were placed in the previous pass, so they are skipped here.
                if (mess.DevInf.GMember == 1) continue;

                GroupItem t_Item = new GroupItem();
                t_Item.Width = 83;
                t_Item.Height = 19;
                t_Item.TextAlign = ContentAlignment.MiddleLeft;
                t_Item.Name = r["guid"].ToString();
                t_Item.Mode = mess.DevInf.Mode.ToString();
                t_Item.GMember = mess.DevInf.GMember;
                t_Item.GNumber = mess.DevInf.GNumber;
                t_Item.MouseDown += gitem_MouseDown;

                GroupControl t_Group = pnl_Gp.Controls["gp_"
                    + t_Item.GNumber] as GroupControl;
                // As in the leader pass, a group number with no box ends the whole method.
                if (t_Group == null) return;
                if (t_Group.Controls.Count == 0) continue;
                if (mess.DevInf.Mode.ToString() != t_Group.DevMode) continue;

                // The member takes the leader's address from the box, not from its own DevInf.
                t_Item.LeaderAddr = t_Group.LeaderAddr;

                t_Item.Index = int.Parse(r["xh"].ToString());
                t_Item.Left = 3;
                // Items stack below those already in the box. The third item, with two already
                // present, gets Top 5 + (19 + 1) * 2 = 45.
                t_Item.Top = 5 + (t_Item.Height + _offset) *
                    t_Group.Controls.Count;
                t_Item.Click += gp_Click;
                t_Group.Controls.Add(t_Item);
            }

            // Stays empty when no group has items, which ends the method below without changing
            // the selection.
            string t_LeaderGuid = "";
            bool t_Found = false;
            // Only the first non-empty group, checking A to E in order, is marked active. Its
            // leader becomes the current device, and a read starts if that leader is online and
            // unread.
            for (int i = 1; i < 6; i++)
            {
                // Boxes gp_1 to gp_5 must all exist, because a missing one gives null and the
                // Count check would throw.
                GroupControl t_Gp = pnl_Gp.Controls["gp_" +
                    i] as GroupControl;

                if (t_Gp.Controls.Count > 0 && !t_Found)
                {
                    t_Gp.Actived = true;
                    t_Found = true;
                    t_LeaderGuid = t_Gp.LeaderGuid;
                }
                else
                {
                    t_Gp.Actived = false;
                }
            }
            // With no non-empty group, CurDevRow and the open forms are left as they were.
            if (t_LeaderGuid == "") return;

            // The row is taken without a length check, so the leader guid must still be in
            // ProjectDt.
            DataRow[] t_rows1 = CSysMess.ProjectDt.Select("guid='"
            + t_LeaderGuid + "'");
            CSysMess.CurDevRow = t_rows1[0];
            DeviceControl t_Dev = pnl_1.Controls[t_LeaderGuid]
                as DeviceControl;

            // RefreshDev also marks the leader's list entry, picks its box and refreshes every
            // open IForm.
            RefreshDev(t_Dev);

            if (t_Dev.Online)
            {
                // An already-read leader needs no new read.
                if (CSysMess.CurDevRow["read"].ToString() == "T") return;
                // Clears any leftover frames before the new read is requested.
                _frameQueue.Clear();

                Form frm = FindMain();
                AppCommon.SetBar(frm);
                FrmBar bar = frm.Controls["FrmBar"] as FrmBar;

                CSysMess.IsReadVu = false;

                _readMark = 0;
                // Both flags are set before the request goes out. PresetRecCallBack builds the
                // queue when the preset reply arrives.
                _reading = true;
                _getPreset = true;

                ProPresetInfoGet t_Pro = new ProPresetInfoGet();
                // Only the preset info request is sent here. The parameter frames follow from
                // PresetRecCallBack and ReadForAck.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, t_Pro,
                    (byte)EProFrame.PresetInfoGet, false);
            }
            else
            {
                // 刷新所有窗体
                foreach (var item in AppCommon.OpenForm.Keys)
                {
                    if (AppCommon.OpenForm[item] is IForm == false) continue;

                    IForm t_Form = AppCommon.OpenForm[item] as IForm;
                    t_Form.DevRow = CSysMess.CurDevRow;
                    t_Form.RefreshForm();
                }
            }
        }

        /// <summary>
        /// Selects a group, or the group of a clicked item, and makes its leader the current
        /// device. Empty groups are ignored.
        /// </summary>
        void gp_Click(object sender, EventArgs e)
        {
            // Ignored while a read is in progress, like the other click and menu handlers.
            if (_frameQueue.Count > 0) return;

            GroupControl t_Gp = null;
            // The sender is either a box itself or one of its GroupItems. Any other sender leaves
            // t_Gp null and the click is ignored.
            if (sender is GroupControl)
            {
                t_Gp = sender as GroupControl;
            }
            else if (sender is GroupItem)
            {
                GroupItem t_Item = sender as GroupItem;
                t_Gp = t_Item.Parent as GroupControl;
            }

            if (t_Gp == null) return;
            if (t_Gp.Controls.Count == 0) return;

            // Only the chosen box is marked active.
            foreach (var item in pnl_Gp.Controls)
            {
                Control t_Item = (Control)item;
                GroupControl t_GroupControl = t_Item as GroupControl;

                 t_GroupControl.Actived =
                     t_GroupControl.Name == t_Gp.Name;
            }

            // A box whose LeaderGuid matches no row ends the click after the box highlighting has
            // already changed.
            DataRow[] t_rows1 = CSysMess.ProjectDt.Select("guid='"
                + t_Gp.LeaderGuid + "'");
            if (t_rows1.Length == 0) return;
            CSysMess.CurDevRow = t_rows1[0];

            // The main form is re-initialised before RefreshDev pushes the row to the other forms.
            FrmMain t_Main = FindMain() as FrmMain;
            t_Main.InitiForm();
            t_Main.RefreshForm();

            DeviceControl t_dev = pnl_1.Controls[t_Gp.LeaderGuid]
                as DeviceControl;

            // If the leader's list entry carries this box's group number, RefreshDev keeps the
            // leader as current and re-marks the same box.
            RefreshDev(t_dev);

            // An online leader that has not been read starts the same preset-then-parameters read
            // as NetGrouping.
            if (t_dev.Online)
            {
                if (CSysMess.CurDevRow["read"].ToString() == "T") return;
                _frameQueue.Clear();

                AppCommon.SetBar(t_Main);
                FrmBar bar = t_Main.Controls["FrmBar"] as FrmBar;

                CSysMess.IsReadVu = false;

                _readMark = 0;
                _reading = true;
                _getPreset = true;

                ProPresetInfoGet t_Pro = new ProPresetInfoGet();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, t_Pro,
                    (byte)EProFrame.PresetInfoGet, false);
            }
        }

        // 添加到机组事件
        void ts_Click(object sender, EventArgs e)
        {
            // 停止轮询时方可操作
            if (_frameQueue.Count > 0) return;

            // Adds the device under the context menu to the group named by the menu item. The
            // device joins as leader if the group is empty, or as member otherwise.
            ToolStripMenuItem t_Menu = sender
                as ToolStripMenuItem;
            // The menu is opened only from dev_MouseDown, so SourceControl is the right-clicked
            // DeviceControl.
            DeviceControl t_dc = pMenu_Add.SourceControl
                as DeviceControl;

            // The menu target must still have a row in ProjectDt, otherwise the add is abandoned.
            DataRow[] t_rows = CSysMess.ProjectDt.Select("guid='"
                + t_dc.Name + "'");
            if (t_rows.Length == 0) return;
            DevMess t_dvm1 = t_rows[0]["mess"] as DevMess;
            // Offline devices cannot join a group. dev_MouseDown also disables the items for them.
            if (t_dvm1.Online == false) return;

            // For example, menu item "ts_3" selects box "gp_3".
            GroupControl t_Gp = pnl_Gp.Controls[t_Menu.Name.
                Replace("ts","gp")] as GroupControl;
            if (t_Gp == null) return;

            // When the box has no leader guid, no row matches and the xh check below is skipped.
            DataRow[] t_rows1 = CSysMess.ProjectDt.Select("guid='"
                + t_Gp.LeaderGuid + "'");
            if (t_rows1.Length > 0)
            {
                // A device whose xh is lower than the group leader's xh is refused as a member.
                if (int.Parse(t_rows[0]["xh"].ToString()) <
                    int.Parse(t_rows1[0]["xh"].ToString()))
                {
                    // The tip shown is stored under the text key "M0028".
                    AppCommon.ShowTips("M0028");
                    return;
                }
            }

            // 1.分析所有网络, 若发现目标以加入网络中,则不加入
            // 2.若不存在目标, 则设置目标为组员
            bool t_Exist = false;
            // A device may appear in only one group box at a time.
            foreach (var item in pnl_Gp.Controls)
            {
                // Each box's children are searched by the device's guid.
                Control t_Item = (Control)item;
                Control t_Control = t_Item.Controls[t_dc.Name];

                if (t_Control != null)
                {
                    t_Exist = true;
                }
            }
            if (t_Exist)
            {
                // 设备已在组网中
                AppCommon.ShowTips("M0024"); 
                return;
            }

            // Cleared here so the leader path leaves it false and only a member add sets it again.
            _grouping = false;

            // 信息显示
            GroupItem t_Item2 = new GroupItem();
            // Same size as the items NetGrouping builds, so stacking positions match across both
            // paths.
            t_Item2.Width = 83;
            t_Item2.Height = 19;
            t_Item2.TextAlign = ContentAlignment.MiddleLeft;

            ProNetGroup t_Pro = new ProNetGroup();
            // The group number is the digit after "ts_", from 1 to 5. It must match the gp_N box
            // chosen above.
            t_Pro.NetGroup.GNumber = byte.
                Parse(t_Menu.Name.Replace("ts_",""));

            bool t_IsLeader = false;
            // 1.检测是否需要主导, 如果需要, 设置主导身份
            // 给出分组命令
            if (t_Gp.Controls.Count == 0)
            {
                // 主导
                DataSend.DevFrameList[t_dc.Name].Clear();

                // The empty box takes this device as its leader. The member path checks later
                // devices against this DevMode.
                t_Gp.LeaderGuid =t_dc.Name;
                t_Gp.LeaderAddr = t_dc.DevAddr;
                t_Gp.DevMode = t_dc.Mode;
                t_Pro.NetGroup.GMember = 1;
                t_dc.GMember = 1;
                // A leader carries its own address as the leader address.
                t_Pro.NetGroup.LeaderAddr = t_dvm1.DevInf.DevAddr;
                t_dc.GNumber = t_Pro.NetGroup.GNumber;

                // 信息显示
                t_Item2.Mode = t_dc.Mode;
                t_Item2.Name = t_dc.Name;
                t_Item2.Index = int.Parse(t_rows[0]["xh"].ToString());
                t_Item2.GNumber = t_dc.GNumber;
                t_Item2.GMember = t_dc.GMember;
                t_Item2.DevAddr = t_dc.DevAddr;
                t_Item2.LeaderAddr = t_dc.LeaderAddr;
                t_Item2.MouseDown += gitem_MouseDown;
                t_Item2.Click += gp_Click;
                t_Item2.Left = 3;
                t_Item2.Top = 5;
                // The leader item is drawn active at the top slot, as in NetGrouping.
                t_Item2.Actived = true;
                t_Gp.Controls.Add(t_Item2);

                t_IsLeader = true;

                // The new leader becomes the current device before the forms are refreshed at the
                // end.
                CSysMess.CurDevRow = t_rows[0];
            }
            else
            {
                // 组员
                // 检查当前设备型号和部件属性是否与主导设备一致
                if (t_dc.Mode != t_Gp.DevMode)
                {
                    // A mode that differs from the leader's stored DevMode refuses the member with
                    // tip "M0026".
                    AppCommon.ShowTips("M0026");
                    return;
                }

                // 机种码/制冷制热状态等 无匹配

                DevMess t_Mess2 = t_rows1[0]["mess"] as DevMess;
                // A member also needs the same ProId as the leader, not just the same mode.
                if (t_dvm1.DevInf.ProId != t_Mess2.DevInf.ProId)
                {
                    AppCommon.ShowTips("M0026");
                    return;
                }

                // As for a leader, frames still waiting for this device are dropped before the
                // group command is sent.
                DataSend.DevFrameList[t_dc.Name].Clear();

                // GMember 0 marks a member, and the group's leader address goes into the command.
                t_Pro.NetGroup.GMember = 0;
                t_Pro.NetGroup.LeaderAddr = t_Gp.LeaderAddr;

                // 信息显示
                t_Item2.Mode = t_dc.Mode;
                t_Item2.Name = t_dc.Name;
                t_Item2.Index = int.Parse(t_rows[0]["xh"].ToString());
                // Only GNumber is set on the list control here. GMember keeps its current value,
                // so the item shows it unchanged.
                t_dc.GNumber = t_Pro.NetGroup.GNumber;
                t_Item2.GNumber = t_dc.GNumber;
                t_Item2.GMember = t_dc.GMember;
                t_Item2.DevAddr = t_dc.DevAddr;
                // The member item shows the leader's address from the box, not its own.
                t_Item2.LeaderAddr = t_Gp.LeaderAddr;
                t_Item2.MouseDown += gitem_MouseDown;
                // With only the leader present, Count is 1 and the member sits at 5 + (19 + 1) * 1
                // = 25.
                t_Item2.Top = 5 + (t_Item2.Height + _offset) *
                    t_Gp.Controls.Count;
                t_Item2.Click += gp_Click;
                t_Item2.Left = 3;

                t_Gp.Controls.Add(t_Item2);
            }

            // A new member takes the leader's current preset archive, is sent NetGroup, and then
            // has its parameters read with _readMark 1. The leader path only sends NetGroup.
            if (t_IsLeader == false)
            {
                // 迁移当前预置
                DataRow[] t_rows2 = CSysMess.ProjectDt.Select("guid='" +
                    t_Gp.LeaderGuid + "'");
                // An archive built from the leader's row and the new member's DevMess are passed
                // together to TbCurrPreset.
                DevArchive t_Arc = AppCommon.BuildArchive(t_rows2[0]);
                DataRow[] t_rows3 = CSysMess.ProjectDt.Select("guid='" +
                   t_dc.Name + "'");
                DevMess t_Mess3 = t_rows3[0]["mess"] as DevMess;
                AppCommon.TbCurrPreset(t_Mess3, t_Arc);

                // 分组读取设备参数和部件设置

                _frameQueue.Clear();

                // The NetGroup command is queued before the read frames, so the device gets it
                // first.
                FrameBuild.BuildFrame(t_rows[0], t_Pro,
                    (byte)EProFrame.NetGroup ,false);
                // The data model takes the new group values as soon as the frame is built, without
                // waiting for an ack.
                t_dvm1.DevInf.GMember = t_Pro.NetGroup.GMember;
                t_dvm1.DevInf.GNumber = t_Pro.NetGroup.GNumber;
                t_dvm1.DevInf.LeaderAddr = t_Pro.NetGroup.LeaderAddr;
                t_dvm1.BaseMode.GMember = t_dvm1.DevInf.GMember;
                t_dvm1.BaseMode.GNumber = t_dvm1.DevInf.GNumber;

                // The member path builds its read queue at once, without a preset info request,
                // using GetMode.OtherGet.
                _frameQueue = AppCommon.GetDevParam(t_rows3[0], (byte)GetMode.OtherGet, 
                    0, false);

                Form frm = FindMain();
                AppCommon.SetBar(frm);
                FrmBar bar = frm.Controls["FrmBar"] as FrmBar;
                // With Maximum equal to the frame count, ReadForAck's progress arithmetic works
                // the same as for a preset read.
                bar.Maximum = _frameQueue.Count;


                // Makes ReadForAck case 1 move the selection back to the active group's leader
                // when the member's read ends.
                _grouping = true;
                _key = t_dc.Name;

                // Mode 1 makes ReadForAck send each frame to _key and mark that row as read.
                _readMark = 1;

                // The first frame is sent here. ReadForAck sends the rest, one per ack, through
                // _key.
                DataSend.DevFrameList[_key].Enqueue(
                    _frameQueue.Dequeue());

                // Set only after the first frame has been queued.
                _reading = true;
            }
            else
            {
                // The leader path sends NetGroup and updates the model only. No read is started
                // here.
                CSysMess.IsReadVu = false;

                FrameBuild.BuildFrame(t_rows[0], t_Pro,
                    (byte)EProFrame.NetGroup,false);
                t_dvm1.DevInf.GMember = t_Pro.NetGroup.GMember;
                t_dvm1.DevInf.GNumber = t_Pro.NetGroup.GNumber;
                t_dvm1.DevInf.LeaderAddr = t_Pro.NetGroup.LeaderAddr;
                t_dvm1.BaseMode.GMember = t_dvm1.DevInf.GMember;
                t_dvm1.BaseMode.GNumber = t_dvm1.DevInf.GNumber;
            }

            // 刷新所有窗体
            foreach (var item in AppCommon.OpenForm.Keys)
            {
                if (AppCommon.OpenForm[item] is IForm == false) continue;

                IForm t_Form = AppCommon.OpenForm[item] as IForm;
                t_Form.DevRow = CSysMess.CurDevRow;
                t_Form.RefreshForm();
            }

            // 刷新选择效果
            foreach (var item in pnl_Gp.Controls)
            {
                Control t_Item = (Control)item;
                GroupControl t_GroupControl = t_Item as GroupControl;

                t_GroupControl.Actived = t_GroupControl.Name ==
                    t_Gp.Name;
            }

        }

        // 从机组删除
        void ts_Del_Click(object sender, EventArgs e)
        {
            // 停止轮询时方可操作
            if (_frameQueue.Count > 0) return;

            // The menu is opened only from gitem_MouseDown, so SourceControl is the right-clicked
            // GroupItem, and its parent is its box.
            GroupItem t_gi = pMenu_Del.SourceControl
                as GroupItem;
            GroupControl t_Gp = t_gi.Parent as GroupControl;

            // 检测当前设备是主导还是组员
            DataRow[] t_rows = CSysMess.ProjectDt.Select("guid='"
                + t_gi.Name + "'");
            if (t_rows.Length == 0) return;
            DevMess t_dvm1 = t_rows[0]["mess"] as DevMess;
            // Removing an offline device does nothing, since no frame can reach it.
            if (t_dvm1.Online == false) return;

            // Removing a leader dissolves the whole group after the user confirms, while removing
            // a member takes out only that device.
            if (t_dvm1.DevInf.GMember == 1)
            {
                // 移除网络所有设备
                if (AppCommon.ShowYesNoQuestion("M0023") !=
                    DialogResult.Yes) return;

                // The leader fields are cleared before the items, so the box counts as leaderless
                // from this point.
                t_Gp.LeaderAddr = 0;
                t_Gp.LeaderGuid = "";

                foreach (var item in t_Gp.Controls)
                {
                    Control t_Control = (Control)item;
                    if (t_Control is GroupItem == false) continue;

                    GroupItem t_GroupItem = t_Control
                        as GroupItem;

                    DataRow[] t_rows1 = CSysMess.ProjectDt.
                        Select("guid='" + t_GroupItem.Name
                        + "'");
                    // A row missing from ProjectDt ends the whole handler, leaving the remaining
                    // items and the box contents in place.
                    if (t_rows1.Length == 0) return;
                    // Every device in the broken group is marked unread, so selecting it later
                    // triggers a fresh read.
                    t_rows1[0]["read"] = "F";

                    DevMess t_dvm2 = t_rows1[0]["mess"]
                        as DevMess;
                    // An offline device is marked unread but keeps its group fields, since no
                    // frame is sent to it. Its item is still removed by Clear below.
                    if(t_dvm2.Online == false)continue;

                    // Each online device in the group gets its own delete-group frame.
                    FrameBuild.DelGroupFrame(t_rows1[0]);

                    DeviceControl t_dev = pnl_1.Controls[
                        t_rows1[0]["guid"].ToString()] as
                        DeviceControl;
                    t_dev.GMember = 0;
                    t_dev.GNumber = 0;
                    t_dev.LeaderAddr = 0;

                    t_dvm2.DevInf.GMember = 0;
                    t_dvm2.DevInf.GNumber = 0;
                    t_dvm2.DevInf.LeaderAddr = 0;
                    t_dvm2.BaseMode.GMember = 0;
                    t_dvm2.BaseMode.GNumber = 0;
                }
                // Cleared after the loop, because clearing inside it would change the collection
                // being enumerated.
                t_Gp.Controls.Clear();
            }
            else
            {
                // 移除指定设备
                FrameBuild.DelGroupFrame(t_rows[0]);

                // Only the removed member's list entry and DevMess are reset. The leader and other
                // members keep their group.
                DeviceControl t_dev = pnl_1.Controls[
                    t_rows[0]["guid"].ToString()] as
                    DeviceControl;
                t_dev.GMember = 0;
                t_dev.GNumber = 0;
                t_dev.LeaderAddr = 0;

                t_dvm1.DevInf.GMember = 0;
                t_dvm1.DevInf.GNumber = 0;
                t_dvm1.DevInf.LeaderAddr = 0;
                t_dvm1.BaseMode.GMember = 0;
                t_dvm1.BaseMode.GNumber = 0;

                // Marked unread so that it is read again below.
                t_rows[0]["read"] = "F";

                // Removing the item shifts the later ones down one index, which the relayout loop
                // relies on.
                t_Gp.Controls.Remove(t_gi);

                // 重新排列 
                if (t_Gp.Controls.Count > 1)
                {
                    // Index 0 is the leader item and stays at Top 5. The rest close up to 5 + 20 *
                    // i.
                    for (int i = 1; i < t_Gp.Controls.Count; i++)
                    {
                        // For example, after removing the second of three items, the old third
                        // item moves from Top 45 to 5 + 20 * 1 = 25.
                        Control t_Item = t_Gp.Controls[i];
                        t_Item.Top = 5 + (t_Item.Height + _offset) * i;
                    }
                }
            }

            // 刷新群组
            foreach (var item in pnl_1.Controls)
            {
                Control t_Item = (Control)item;
                if (t_Item is DeviceControl == false) continue;

                DeviceControl t_dev = t_Item as DeviceControl;

                t_dev.Actived = t_dev.Name == t_gi.Name;
            }

            // No box stays active, because the removed device now stands on its own.
            foreach (var item in pnl_Gp.Controls)
            {
                Control t_Item = (Control)item;
                GroupControl t_Gp2 = t_Item as GroupControl;

                t_Gp2.Actived = false;
            }

            // The removed device becomes the current one. Unless it was already read, a preset
            // info request starts its read.
            CSysMess.CurDevRow = t_rows[0];
            // Whether a leader or a member was removed, its row had "read" set to "F" above when
            // it was online, so a read normally follows.
            if (CSysMess.CurDevRow["read"].ToString() == "T") return;
            // Clears any leftover frames before the read is requested.
            _frameQueue.Clear();

            Form t_Form2 = FindMain();
            AppCommon.SetBar(t_Form2);
            FrmBar t_Bar = t_Form2.Controls["FrmBar"] as FrmBar;

            CSysMess.IsReadVu = false;

            // PresetRecCallBack builds and sends the parameter read once the preset reply arrives.
            _getPreset = true;

            ProPresetInfoGet t_Pro2 = new ProPresetInfoGet();
            FrameBuild.BuildFrame(CSysMess.CurDevRow, t_Pro2,
                (byte)EProFrame.PresetInfoGet, false);
        }

        /// <summary>
        /// 清除设备（通讯改变时清除）
        /// </summary>
        public void ClearDevices()
        {
            // Controls are first collected and then removed, because removing them while
            // enumerating the Controls collection would change the collection mid-loop.
            Queue<Control> t_ToRemove = new Queue<Control>();
            // Walks two levels, the children of pnl_Port and their children, which reaches the
            // DeviceControls in pnl_1.
            foreach (var item1 in pnl_Port.Controls)
            {
                Control t_Container = (Control)item1;
                foreach (var item2 in t_Container.Controls)
                {
                    Control t_Child = (Control)item2;
                    
                    // Only device controls are removed. The "LIST" label stays, which keeps
                    // AddDevice's Count - 1 positioning correct.
                    if(t_Child is DeviceControl)t_ToRemove.Enqueue(t_Child);
                }
            }

            // The queue empties before the group pass below reuses it.
            while (true)
            {
                if (t_ToRemove.Count == 0) break;

                Control t_Child = t_ToRemove.Dequeue();
                // Each control is taken out of its parent and then disposed.
                t_Child.Parent.Controls.Remove(t_Child);
                t_Child.Dispose();
            }

            // Group items are collected in the same way, from the children of each box.
            foreach (var item1 in pnl_Gp.Controls)
            {
                Control t_Container = (Control)item1;
                foreach (var item2 in t_Container.Controls)
                {
                    Control t_Child = (Control)item2;

                    if (t_Child is GroupItem) t_ToRemove.Enqueue(t_Child);
                }
            }

            while (true)
            {
                if (t_ToRemove.Count == 0) break;

                Control t_Child = t_ToRemove.Dequeue();
                // A GroupItem's parent is always one of the boxes here, because only the boxes'
                // own children were collected.
                GroupControl t_Gp = t_Child.Parent as GroupControl;
                // Each group box that loses an item also loses its leader address and guid, so an
                // emptied box takes a new leader on the next add.
                t_Gp.LeaderAddr = 0;
                t_Gp.LeaderGuid = "";
                t_Child.Parent.Controls.Remove(t_Child);
                t_Child.Dispose();
            }
        }

        /// <summary>
        /// Right-clicking selects the device and opens the add-to-group menu. The menu items are
        /// enabled only when the device is online, and no menu opens while a read is in progress.
        /// </summary>
        void dev_MouseDown(object sender, MouseEventArgs e)
        {
            // Left clicks are handled by dev_Click instead.
            if (e.Button != MouseButtons.Right) return;
            // No menu opens during a read, so a group change cannot start while frames are still
            // being sent.
            if (_frameQueue.Count > 0) return;

            DeviceControl t_dev = sender as DeviceControl;
            
            // Selecting happens even if the menu is then used for nothing, so CurDevRow and every
            // open IForm follow the right-clicked device.
            RefreshDev(t_dev);
            
            foreach (ToolStripMenuItem item in pMenu_Add.Items)
            {
                // Items are switched on or off per device, each time the menu opens.
                item.Enabled = t_dev.Online;
            }

            // The menu opens just below the device's entry.
            pMenu_Add.Show(t_dev, 0, t_dev.Height + 1);
        }

        /// <summary>
        /// Right-clicking highlights only this item within its box and opens the remove menu.
        /// Nothing opens while a read is in progress.
        /// </summary>
        void gitem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            if (_frameQueue.Count > 0) return;

            // gitem_MouseDown is attached only to GroupItems, so the cast always yields an item
            // inside a box.
            GroupItem t_gi = sender as GroupItem;

            foreach (var item in t_gi.Parent.Controls)
            {
                Control t_Item = (Control)item;
                if (t_Item is GroupItem == false) continue;

                GroupItem t_gi2 = t_Item as GroupItem;

                // Highlighting changes only within this box. Other boxes and CurDevRow stay as
                // they are.
                t_gi2.Actived = t_gi2.Name == t_gi.Name;

            }

            // Opens the remove menu just below the item, and ts_Del_Click acts on it.
            pMenu_Del.Show(t_gi, 0, t_gi.Height + 1);
        } 

        /// <summary>
        /// Returns the first open FrmMain, or null if none is open.
        /// </summary>
        Form FindMain()
        {
            Form t_Form = null;
            // Application.OpenForms lists the application's open forms, and the first one that is
            // an FrmMain is returned.
            foreach (Form item in Application.OpenForms)
            {
                if (item is FrmMain)
                {
                    t_Form = item;
                    break;
                }
            }
            // Callers cast or use this result without a null check, so a FrmMain must be open
            // whenever these handlers run.
            return t_Form;
        }
        

        #region 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 
        /// true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it is null here and only
            // base.Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager
                resources =
                new System.ComponentModel.ComponentResourceManager(
                typeof(Frm001));
            this.pnl_Gp = new System.Windows.Forms.Panel();
            this.gp_5 = new AppClient.GroupControl();
            this.gp_4 = new AppClient.GroupControl();
            this.gp_3 = new AppClient.GroupControl();
            this.gp_2 = new AppClient.GroupControl();
            this.gp_1 = new AppClient.GroupControl();
            this.pnl_Port = new System.Windows.Forms.Panel();
            this.pnl_1 = new System.Windows.Forms.Panel();
            this.myLable1 = new WinCtls.MyLable();
            this.pMenu_Add = new WinCtls.MyContextMenuStrip();
            this.ts_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenu_Del = new WinCtls.MyContextMenuStrip();
            this.ts_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Gp.SuspendLayout();
            this.pnl_Port.SuspendLayout();
            this.pnl_1.SuspendLayout();
            this.pMenu_Add.SuspendLayout();
            this.pMenu_Del.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Gp
            // 
            this.pnl_Gp.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("pnl_Gp.BackgroundImage")));
            this.pnl_Gp.Controls.Add(this.gp_5);
            this.pnl_Gp.Controls.Add(this.gp_4);
            this.pnl_Gp.Controls.Add(this.gp_3);
            this.pnl_Gp.Controls.Add(this.gp_2);
            this.pnl_Gp.Controls.Add(this.gp_1);
            this.pnl_Gp.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Gp.Location = new System.Drawing.Point(98, 0);
            this.pnl_Gp.Name = "pnl_Gp";
            this.pnl_Gp.Size = new System.Drawing.Size(98, 625);
            this.pnl_Gp.TabIndex = 1;
            // 
            // gp_5
            // 
            this.gp_5.Actived = false;
            this.gp_5.AutoScroll = true;
            this.gp_5.AutoScrollMinSize = new System.Drawing.Size(2, 2);
            this.gp_5.BackColor = System.Drawing.Color.Transparent;
            this.gp_5.BorderColor = System.Drawing.Color.Red;
            this.gp_5.BorderWith = 5F;
            this.gp_5.DevMode = null;
            this.gp_5.LeaderAddr = ((byte)(0));
            this.gp_5.LeaderGuid = null;
            this.gp_5.Location = new System.Drawing.Point(5, 515);
            this.gp_5.MouseWheelScroll = true;
            this.gp_5.Name = "gp_5";
            this.gp_5.Padding = new System.Windows.Forms.Padding(0);
            this.gp_5.Size = new System.Drawing.Size(89, 107);
            this.gp_5.TabIndex = 4;
            // 
            // gp_4
            // 
            this.gp_4.Actived = false;
            this.gp_4.AutoScroll = true;
            this.gp_4.AutoScrollMinSize = new System.Drawing.Size(2, 2);
            this.gp_4.BackColor = System.Drawing.Color.Transparent;
            this.gp_4.BorderColor = System.Drawing.Color.Red;
            this.gp_4.BorderWith = 5F;
            this.gp_4.DevMode = null;
            this.gp_4.LeaderAddr = ((byte)(0));
            this.gp_4.LeaderGuid = null;
            this.gp_4.Location = new System.Drawing.Point(5, 391);
            this.gp_4.MouseWheelScroll = true;
            this.gp_4.Name = "gp_4";
            this.gp_4.Padding = new System.Windows.Forms.Padding(0);
            this.gp_4.Size = new System.Drawing.Size(89, 107);
            this.gp_4.TabIndex = 3;
            // 
            // gp_3
            // 
            this.gp_3.Actived = false;
            this.gp_3.AutoScroll = true;
            this.gp_3.AutoScrollMinSize = new System.Drawing.Size(2, 2);
            this.gp_3.BackColor = System.Drawing.Color.Transparent;
            this.gp_3.BorderColor = System.Drawing.Color.Red;
            this.gp_3.BorderWith = 5F;
            this.gp_3.DevMode = null;
            this.gp_3.LeaderAddr = ((byte)(0));
            this.gp_3.LeaderGuid = null;
            this.gp_3.Location = new System.Drawing.Point(5, 266);
            this.gp_3.MouseWheelScroll = true;
            this.gp_3.Name = "gp_3";
            this.gp_3.Padding = new System.Windows.Forms.Padding(0);
            this.gp_3.Size = new System.Drawing.Size(89, 107);
            this.gp_3.TabIndex = 2;
            // 
            // gp_2
            // 
            this.gp_2.Actived = false;
            this.gp_2.AutoScroll = true;
            this.gp_2.AutoScrollMinSize = new System.Drawing.Size(2, 2);
            this.gp_2.BackColor = System.Drawing.Color.Transparent;
            this.gp_2.BorderColor = System.Drawing.Color.Red;
            this.gp_2.BorderWith = 5F;
            this.gp_2.DevMode = null;
            this.gp_2.LeaderAddr = ((byte)(0));
            this.gp_2.LeaderGuid = null;
            this.gp_2.Location = new System.Drawing.Point(5, 140);
            this.gp_2.MouseWheelScroll = true;
            this.gp_2.Name = "gp_2";
            this.gp_2.Padding = new System.Windows.Forms.Padding(0);
            this.gp_2.Size = new System.Drawing.Size(89, 107);
            this.gp_2.TabIndex = 1;
            // 
            // gp_1
            // 
            this.gp_1.Actived = true;
            this.gp_1.AutoScroll = true;
            this.gp_1.AutoScrollMinSize = new System.Drawing.Size(2, 2);
            this.gp_1.BackColor = System.Drawing.Color.Transparent;
            this.gp_1.BorderColor = System.Drawing.Color.Red;
            this.gp_1.BorderWith = 5F;
            this.gp_1.DevMode = null;
            this.gp_1.LeaderAddr = ((byte)(0));
            this.gp_1.LeaderGuid = null;
            this.gp_1.Location = new System.Drawing.Point(5, 15);
            this.gp_1.MouseWheelScroll = true;
            this.gp_1.Name = "gp_1";
            this.gp_1.Padding = new System.Windows.Forms.Padding(0);
            this.gp_1.Size = new System.Drawing.Size(89, 107);
            this.gp_1.TabIndex = 0;
            // 
            // pnl_Port
            // 
            this.pnl_Port.Controls.Add(this.pnl_1);
            this.pnl_Port.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Port.Location = new System.Drawing.Point(0, 0);
            this.pnl_Port.Name = "pnl_Port";
            this.pnl_Port.Size = new System.Drawing.Size(98, 625);
            this.pnl_Port.TabIndex = 0;
            // 
            // pnl_1
            // 
            this.pnl_1.AutoScroll = true;
            this.pnl_1.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("pnl_1.BackgroundImage")));
            this.pnl_1.Controls.Add(this.myLable1);
            this.pnl_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_1.Location = new System.Drawing.Point(0, 0);
            this.pnl_1.Name = "pnl_1";
            this.pnl_1.Size = new System.Drawing.Size(98, 625);
            this.pnl_1.TabIndex = 1;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.BackColor = System.Drawing.Color.Transparent;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 9F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(36, 4);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(27, 14);
            this.myLable1.TabIndex = 1;
            this.myLable1.Text = "LIST";
            this.myLable1.TextStyle = WinCtls.TextStyle.LeftTop;
            // 
            // pMenu_Add
            // 
            this.pMenu_Add.Arrow = System.Drawing.Color.Black;
            this.pMenu_Add.Back = System.Drawing.Color.White;
            this.pMenu_Add.BackRadius = 4;
            this.pMenu_Add.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))),
                ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.pMenu_Add.DropDownImageSeparator = System.Drawing.Color.FromArgb(
                ((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu_Add.Fore = System.Drawing.Color.Black;
            this.pMenu_Add.HoverFore = System.Drawing.Color.White;
            this.pMenu_Add.ItemAnamorphosis = true;
            this.pMenu_Add.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))),
                ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Add.ItemBorderShow = true;
            this.pMenu_Add.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))),
                ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Add.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))),
                ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Add.ItemRadius = 4;
            this.pMenu_Add.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Add.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1,
            this.ts_2,
            this.ts_3,
            this.ts_4,
            this.ts_5});
            this.pMenu_Add.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))),
                ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Add.Name = "pMenu";
            this.pMenu_Add.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Add.Size = new System.Drawing.Size(174, 114);
            this.pMenu_Add.TitleAnamorphosis = true;
            this.pMenu_Add.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))),
                ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.pMenu_Add.TitleRadius = 4;
            this.pMenu_Add.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_1
            // 
            this.ts_1.Name = "ts_1";
            this.ts_1.Size = new System.Drawing.Size(173, 22);
            this.ts_1.Text = "Add To Group A";
            // 
            // ts_2
            // 
            this.ts_2.Name = "ts_2";
            this.ts_2.Size = new System.Drawing.Size(173, 22);
            this.ts_2.Text = "Add To Group B";
            // 
            // ts_3
            // 
            this.ts_3.Name = "ts_3";
            this.ts_3.Size = new System.Drawing.Size(173, 22);
            this.ts_3.Text = "Add To Group C";
            // 
            // ts_4
            // 
            this.ts_4.Name = "ts_4";
            this.ts_4.Size = new System.Drawing.Size(173, 22);
            this.ts_4.Text = "Add To Group D";
            // 
            // ts_5
            // 
            this.ts_5.Name = "ts_5";
            this.ts_5.Size = new System.Drawing.Size(173, 22);
            this.ts_5.Text = "Add To Group E";
            // 
            // pMenu_Del
            // 
            this.pMenu_Del.Arrow = System.Drawing.Color.Black;
            this.pMenu_Del.Back = System.Drawing.Color.White;
            this.pMenu_Del.BackRadius = 4;
            this.pMenu_Del.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))),
                ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.pMenu_Del.DropDownImageSeparator = System.Drawing.Color.FromArgb(
                ((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu_Del.Fore = System.Drawing.Color.Black;
            this.pMenu_Del.HoverFore = System.Drawing.Color.White;
            this.pMenu_Del.ItemAnamorphosis = true;
            this.pMenu_Del.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))),
                ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Del.ItemBorderShow = true;
            this.pMenu_Del.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))),
                ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Del.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))),
                ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Del.ItemRadius = 4;
            this.pMenu_Del.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Del.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Del});
            this.pMenu_Del.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))),
                ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Del.Name = "pMenu";
            this.pMenu_Del.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Del.Size = new System.Drawing.Size(124, 26);
            this.pMenu_Del.TitleAnamorphosis = true;
            this.pMenu_Del.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))),
                ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.pMenu_Del.TitleRadius = 4;
            this.pMenu_Del.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_Del
            // 
            this.ts_Del.Name = "ts_Del";
            this.ts_Del.Size = new System.Drawing.Size(123, 22);
            this.ts_Del.Text = "Remove";
            this.ts_Del.Click += new System.EventHandler(this.ts_Del_Click);
            // 
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(197, 625);
            this.Controls.Add(this.pnl_Gp);
            this.Controls.Add(this.pnl_Port);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.pnl_Gp.ResumeLayout(false);
            this.pnl_Port.ResumeLayout(false);
            this.pnl_1.ResumeLayout(false);
            this.pnl_1.PerformLayout();
            this.pMenu_Add.ResumeLayout(false);
            this.pMenu_Del.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        #endregion



    }
}
