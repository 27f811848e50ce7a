/*
 * Keeps application-wide static state (context-menu size, a control position, open forms, a
 * work-mode flag, a filter copy buffer) and the routines that move a device's parameters between
 * the live DevMess held in each DataRow's "mess" column and serializable snapshots. BuildArchive
 * and TbCurrPreset turn a DevMess into a DevArchive and back, both pairing array slots with
 * channels by their position in OutputNames and InputNames. PcSave flattens every row of
 * CSysMess.ProjectDt into a DevPreset through BuildDevSet and writes one serialized SysPreset,
 * while ResolvePcSave and ResolveRow rebuild rows from it, so both sides must agree on array order
 * and sizes. GetDevParam turns a DevMess into a queue of frames, CopyFilter, CheckCMenu and
 * PasteFilter share CopyDic for filter copy and paste, and the rest looks up localized text in
 * CSysMess.TextDt, shows message boxes, loads an Excel sheet and converts delay units.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using System.IO;
using System.Data.OleDb;
using System.Linq;
namespace AppClient
{
    /// <summary>
    /// Every member is static, so the fields and CopyDic act as process-wide state shared by all
    /// forms, and nothing here takes a lock around them.
    /// </summary>
    class AppCommon
    {
        /// <summary>
        /// 右键菜单的宽度(包含边框线)
        /// </summary>
        public static int CWidth = 105;
        /// <summary>
        /// 右键菜单的高度(包含边框线)
        /// </summary>
        public static int CHeight = 405;
        /// <summary>
        /// 左菜单控制的LOcatiom.X
        /// </summary>
        private static int _audioCtlLeft = 0;
        /// <summary>
        /// 左菜单控制的LOcatiom.X
        /// </summary>
        public static int AudioCtlLeft
        {
            // The property reads and writes the static backing field directly with no range check,
            // so a value set by one form is the value every other form sees; AudioCtlTop below
            // works the same way.
            get { return _audioCtlLeft; }
            set { _audioCtlLeft = value; }
        }

        /// <summary>
        /// 左菜单控制的LOcatiom.Y
        /// </summary>
        private static int _audioCtlTop = 0;

        /// <summary>
        /// 左菜单控制的LOcatiom.Y
        /// </summary>
        public static int AudioCtlTop
        {
            get { return _audioCtlTop; }
            set { _audioCtlTop = value; }
        }

        /// <summary>
        /// 保存所有的激活窗体集合
        /// </summary>
        public static Dictionary<string, Form> OpenForm = new Dictionary<string, Form>();

        /// <summary>
        /// 激活状态 true 激活  false 退出
        /// </summary>
        private static bool _isActived = false;

        /// <summary>
        /// 激活状态 true 激活  false 退出
        /// </summary>
        public static bool WorkMode
        {
            // WorkMode has no backing field of its own: get and set touch only _isActived, with no
            // side effect on set.
            get { return _isActived; }
            set { _isActived = value; }
        }


        /// <summary>
        /// 如果对象的Key含有FrmBar,说明已提示正在处理
        /// </summary>
        public static void SetBar(Control parent)
        {
            // A new FrmBar is built on each call, but it is shown and added only when the parent
            // has no child control whose Name is FrmBar; otherwise the new instance is never shown
            // or added.
            FrmBar bar = new FrmBar();
            bar.ProStyle = FrmBar.Style.ProcessBar;
            // A Form must have TopLevel set to false before it can go into another control's
            // Controls collection, since WinForms rejects adding a top-level control.
            bar.TopLevel = false;
            bar.FormBorderStyle = FormBorderStyle.None;
            if (!parent.Controls.ContainsKey("FrmBar"))
            {
                bar.Show();
                // Centred within the parent's current size.
                bar.Top = (parent.Height - bar.Height) / 2;
                // Integer division centres the bar: a parent 800 wide with a bar 300 wide gives
                // Left = 250, and a bar wider than its parent gets a negative offset.
                bar.Left = (parent.Width - bar.Width) / 2;
                parent.Controls.Add(bar);
                // BringToFront puts the bar above sibling controls added earlier, which would
                // otherwise draw over it.
                bar.BringToFront();
            }
        }


        /// <summary>
        ///拷贝滤波器参数 
        /// </summary>
        public static void CopyFilter(string prefix, DataRow dr, string chn)
        {
            // A null row returns without touching CopyDic; the row's "mess" column must hold a
            // DevMess, since dm is dereferenced without a check.
            if (dr == null) return;
            DevMess dm = dr["mess"] as DevMess;

            // The key uses the product id of CSysMess.CurDevRow rather than of dr, so PasteFilter
            // and CheckCMenu find the copy under the current device's product id; for example, a
            // prefix "CopyEq_" with proid 17 gives "CopyEq_17".
            string key = prefix + CSysMess.CurDevRow["proid"];
            List<Object> pas = new List<object>();
            // A channel without an HPF (or, below, an LPF) entry gets a fresh ProHlpf as
            // placeholder, which keeps the list layout fixed at index 0 HPF, 1 LPF, 2 PEQ array,
            // the layout PasteFilter reads.
            ProHlpf HP = new ProHlpf();
            if (dm.HpfList.ContainsKey(chn))
            {
                HP = dm.HpfList[chn];
            }
            ProHlpf LP = new ProHlpf();
            if (dm.LpfList.ContainsKey(chn))
            {
                LP = dm.LpfList[chn];
            }
            pas.Add(HP);
            pas.Add(LP);
            // The PEQ lookup has no fallback, so chn must be a key of PeqList or this line throws
            // KeyNotFoundException.
            pas.Add(dm.PeqList[chn]);
            // Each key holds only the latest copy: copying again for the same prefix and product
            // id replaces the earlier entry instead of adding a second one.
            if (CopyDic.ContainsKey(key))
            {
                CopyDic[key] = pas;
            }
            else
            {
                CopyDic.Add(key, pas);
            }
        }

        /// <summary>
        /// 保存拷贝的滤波器
        /// </summary>
        public static Dictionary<string, Object> CopyDic = new Dictionary<string, object>();

        /// <summary>
        ///粘贴滤波器参数 
        /// </summary>
        public static void PasteFilter(string prefix, DataRow dr, string chn)
        {
            // CopyFilter must have run for the same prefix and current product id, or CopyDic[key]
            // throws KeyNotFoundException; CheckCMenu enables a paste item only for keys that
            // exist in CopyDic.
            string key = prefix + CSysMess.CurDevRow["proid"];
            List<Object> pas = (List<Object>)CopyDic[key];
            DevMess dm = dr["mess"] as DevMess;
            // Only filters the target channel already has are overwritten, and only Bypass, Fc and
            // Type move across, so the target's other fields stay its own; each changed filter is
            // then passed to FrameBuild.BuildFrame with the ControlParameters code.
            if (dm.HpfList.ContainsKey(chn))
            {
                ProHlpf hlpf = (ProHlpf)pas[0];
                dm.HpfList[chn].Hlpf.Bypass = hlpf.Hlpf.Bypass;
                dm.HpfList[chn].Hlpf.Fc = hlpf.Hlpf.Fc;
                dm.HpfList[chn].Hlpf.Type = hlpf.Hlpf.Type;
                FrameBuild.BuildFrame(dr, dm.HpfList[chn], (byte)FrameFunction.ControlParameters, false);
            }
            if (dm.LpfList.ContainsKey(chn))
            {
                ProHlpf hlpf = (ProHlpf)pas[1];
                dm.LpfList[chn].Hlpf.Bypass = hlpf.Hlpf.Bypass;
                dm.LpfList[chn].Hlpf.Fc = hlpf.Hlpf.Fc;
                dm.LpfList[chn].Hlpf.Type = hlpf.Hlpf.Type;
                FrameBuild.BuildFrame(dr, dm.LpfList[chn], (byte)FrameFunction.ControlParameters, false);
            }
            // The loop runs over the copied band count, so the target channel needs at least that
            // many PEQ bands; five fields are copied per band and one BuildFrame call is made per
            // band, so 10 copied bands give 10 calls.
            ProPeq[] peqs = (ProPeq[])pas[2];
            for (int i = 0; i < peqs.Length; i++)
            {
                dm.PeqList[chn][i].Peq.Bypass = peqs[i].Peq.Bypass;
                dm.PeqList[chn][i].Peq.Fc = peqs[i].Peq.Fc;
                dm.PeqList[chn][i].Peq.Gain = peqs[i].Peq.Gain;
                dm.PeqList[chn][i].Peq.Q = peqs[i].Peq.Q;
                dm.PeqList[chn][i].Peq.Type = peqs[i].Peq.Type;
                FrameBuild.BuildFrame(dr, dm.PeqList[chn][i], (byte)FrameFunction.ControlParameters, false);
            }
        }

        /// <summary>
        /// 右键菜单鼠标按下事件
        /// </summary>
        /// <param name="CMenu">右键菜单</param>
        /// <param name="dr">当前的设备</param>
        public static void CheckCMenu(MyContextMenuStrip CMenu, DataRow dr)
        {
            //判断是否有可以粘贴的
            foreach (string key in CopyDic.Keys)
            {
                // Each copy key is mapped to its paste menu item: with key "CopyEq_17" the replace
                // gives "PasteEq_17", the split gives "PasteEq" and "17", and item "cm_PasteEq" is
                // enabled when dr's proid is 17.
                string[] parts = key.Replace("Copy", "Paste").Split('_');
                // Keys with no underscore or more than one are skipped, and since the product id
                // follows the prefix directly, a prefix matches only when its single underscore is
                // its last character.
                if (parts == null || parts.Length != 2) continue;
                // Copies keyed for another product id are ignored, and this method only ever
                // enables items, never disables them.
                if (parts[1] != dr["proid"].ToString()) continue;
                string ItemName = "cm_" + parts[0];
                if (CMenu.Items.ContainsKey(ItemName))
                {
                    CMenu.Items[ItemName].Enabled = true;
                }
            }
        }

        /// <summary>
        /// 刷新EqForm 相位控制
        /// </summary>
        /// <param name="dr"></param>
        public static void InilitiEqForm(DataRow dr)
        {
            // Both dictionaries are cleared first because Add throws on a duplicate key;
            // afterwards every PEQ channel has phase display off and its points visible, and
            // channels without PEQ have no entry at all.
            DevMess dm = dr["mess"] as DevMess;

            dm.ShowPhaseList.Clear();
            dm.VisiblePointList.Clear();
            foreach (string chn in dm.PeqList.Keys)
            {
                dm.ShowPhaseList.Add(chn, false);
                dm.VisiblePointList.Add(chn, true);
            }
        }
        #region ==系统设置==
        /// <summary>
        /// 初始化系统的文件路径设置
        /// </summary>
        public static void InitiSystemSet()
        {
            try
            {

                // The settings file sits beside the executable, and its bytes are handed whole to
                // ObjHelper.DeserializeObject.
                string settingPath = Application.StartupPath + "\\Config.ini";
                if (File.Exists(settingPath))
                {
                    using (FileStream fs = new FileStream(settingPath, FileMode.Open, FileAccess.Read))
                    {
                        // The whole file is loaded into a buffer sized by the stream length before
                        // deserializing.
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, Convert.ToInt32(fs.Length));
                        fs.Close();
                        // If the bytes do not yield a SystemSet, the as cast gives null, the next
                        // line throws NullReferenceException and the catch logs it, leaving
                        // CSysMess.SystemSet null.
                        CSysMess.SystemSet = ObjHelper.DeserializeObject(buffer) as SystemSet;
                        // AppLanguage 0 selects ZHCN and any other value selects ZHEN.
                        if (CSysMess.SystemSet.AppLanguage == 0) WinCtls.LanguageHelper.AppLanguage = WinCtls.LanguageHelper.Language.ZHCN;
                        else WinCtls.LanguageHelper.AppLanguage = WinCtls.LanguageHelper.Language.ZHEN;
                        // Port, BaudRate and SysLang are mirrored into CSysMess only on this
                        // branch; the default branch below mirrors only SysLang.
                        CSysMess.Port = CSysMess.SystemSet.Port;
                        CSysMess.BaudRate = CSysMess.SystemSet.BaudRate;
                        CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    }
                }
                else
                {
                    // With no file, a SystemSet with fixed defaults (115200 baud, empty port,
                    // language code L003) is built and then passed to CCommon.SaveSystemSet.
                    CSysMess.SystemSet = new SystemSet();
                    CSysMess.SystemSet.AutoScanDevice = true;
                    CSysMess.SystemSet.AutoSave = false;
                    CSysMess.SystemSet.OpenLastFile = false;
                    CSysMess.SystemSet.BaudRate = 115200;
                    CSysMess.SystemSet.Port = "";
                    CSysMess.SystemSet.AppLanguage = 0;
                    CSysMess.SystemSet.PersonalColor = 12;
                    CSysMess.SystemSet.NetWorkColor = 0;
                    CSysMess.SystemSet.SysLang = "L003"; //默认语言选择
                    CSysMess.SysLang = CSysMess.SystemSet.SysLang; //当前语言选择
                    CCommon.SaveSystemSet();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the method returns normally with
                // whatever CSysMess.SystemSet held at the failure point.
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }
        #endregion
      
        #region ==大数据导入导出==

        /// <summary>
        /// 绑定Excel的第一个Sheet
        /// </summary>
        public static DataTable LoadDataFromExcel()
        {
            try
            {
                // Only .xls files are offered, starting at the desktop, one file at a time.
                OpenFileDialog Op = new OpenFileDialog();
                Op.Filter = "Excel(*.xls)|*.xls";
                Op.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                Op.Multiselect = false;
                // Only Cancel returns early; any other dialog result goes on with the chosen file
                // name.
                if (Op.ShowDialog() == DialogResult.Cancel) return null;
                string FilePath = Op.FileName;
                string extension = System.IO.Path.GetExtension(FilePath);
                if (string.IsNullOrEmpty(extension))
                    return null;
                // The Jet 4.0 OLE DB provider reads the Excel 8.0 format; HDR=False makes the
                // first row data rather than column names, and IMEX=1 reads mixed-type columns as
                // text.
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FilePath + ";"
                              + "Extended Properties='Excel 8.0;HDR=False;IMEX=1'";

                using (OleDbConnection objConn = new OleDbConnection(strConn))
                {
                    objConn.Open();
                    // Only a sheet named exactly Sheet1 is read; any other name fails and goes to the
                    // catch below, and the connection and adapter are disposed on the way.
                    string strExcel = "SELECT * FROM  [Sheet1$]";
                    using (OleDbDataAdapter objAdapter = new OleDbDataAdapter(strExcel, objConn))
                    {
                        DataSet objDataset = new DataSet();
                        // The filled table is named Sheet1, and with HDR=False its column names
                        // come from the provider rather than the sheet.
                        objAdapter.Fill(objDataset, "Sheet1");
                        objConn.Close();
                        if (objDataset == null || objDataset.Tables.Count <= 0) return null;
                        return objDataset.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing Sheet1 or provider, is reported in a message box
                // with the exception text and yields null, the same result as a cancel.
                System.Windows.Forms.MessageBox.Show("数据绑定Excel失败!" + "失败原因：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }
        #endregion
        #region ==Archive备份==

        /// <summary>
        /// 创建Archive
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static DevArchive BuildArchive(DataRow dr)
        {
            // Builds a DevArchive snapshot of the device's live parameters; each entry stores the
            // result of its Clone, and arrays are indexed by channel position, which TbCurrPreset
            // reads back.
            DevMess dm = dr["mess"] as DevMess;
            DevArchive archive = new DevArchive();
            archive.PresetIndex = dm.PresetIndex;
            // Delay, gain and PEQ arrays are sized by OutputNum and InputNum while the loops run
            // over the key counts of OutputNames and InputNames, so those counts must not exceed
            // the num fields.
            archive.OutDelayList = new ProDelay[dm.OutputNum];
            archive.OutGainList = new ProGain[dm.OutputNum];
            archive.InGainList = new ProGain[dm.InputNum];
            archive.InDelayList = new ProDelay[dm.InputNum];
            archive.InPeqList = new ProPeq[dm.InputNum, dm.InPeqCount];
            archive.OutPeqList = new ProPeq[dm.OutputNum, dm.OutPeqCount];
            // HPF and LPF arrays are sized by their own dictionary counts but filled by output
            // index, so HpfList and LpfList need an entry for every output.
            archive.HpfList = new ProHlpf[dm.HpfList.Keys.Count];
            archive.LpfList = new ProHlpf[dm.LpfList.Keys.Count];

            archive.InSrc = (ProInSrc)dm.InSrcMode.Clone();
            archive.ClipBypassList = new ProBypass[dm.ClipBypassList.Keys.Count];
            archive.ClipList = new ProPeakDrc[dm.ClipList.Keys.Count];
            archive.CompBypassList = new ProBypass[dm.CompBypassList.Keys.Count];
            archive.CompList = new ProRmsDrc[dm.CompList.Keys.Count];
            archive.NgBypassList = new ProBypass[dm.NgBypassList.Keys.Count];
            archive.NoiseGateList = new ProRmsDrc[dm.NoiseGateList.Keys.Count];
            archive.MixerList = new ProMixer[dm.MixerList.Keys.Count];

            // Position i is the place of chn in the OutputNames key enumeration; TbCurrPreset
            // walks the same keys with its counter n, so both sides line up only while the
            // dictionary lists its keys in the same order.
            for (int i = 0; i < dm.OutputNames.Keys.Count; i++)
            {
                string chn = dm.OutputNames.Keys.ToArray()[i];
                // Delay is optional per channel and a channel without one leaves its slot null,
                // whereas gain, HPF, LPF and PEQ must exist or the lookup throws.
                if (dm.DelayList.ContainsKey(chn))
                {
                    archive.OutDelayList[i] = (ProDelay)dm.DelayList[chn].Clone();
                }
                archive.OutGainList[i] = (ProGain)dm.GainList[chn].Clone();
                archive.HpfList[i] = (ProHlpf)dm.HpfList[chn].Clone();
                archive.LpfList[i] = (ProHlpf)dm.LpfList[chn].Clone();
                for (int j = 0; j < dm.OutPeqCount; j++)
                {
                    archive.OutPeqList[i, j] = (ProPeq)dm.PeqList[chn][j].Clone();
                }
            }
            // Inputs fill their own arrays from position 0; NoiseGateList and NgBypassList are
            // sized by their dictionary counts, so every input needs both entries.
            for (int i = 0; i < dm.InputNames.Keys.Count; i++)
            {
                string chn = dm.InputNames.Keys.ToArray()[i];
                if (dm.DelayList.ContainsKey(chn))
                {
                    archive.InDelayList[i] = (ProDelay)dm.DelayList[chn].Clone();
                }
                archive.InGainList[i] = (ProGain)dm.GainList[chn].Clone();
                archive.NoiseGateList[i] = (ProRmsDrc)dm.NoiseGateList[chn].Clone();
                archive.NgBypassList[i] = (ProBypass)dm.NgBypassList[chn].Clone();
                for (int j = 0; j < dm.InPeqCount; j++)
                {
                    archive.InPeqList[i, j] = (ProPeq)dm.PeqList[chn][j].Clone();
                }
            }

            // Mixer, clip and compressor arrays follow each dictionary's own key order, not
            // OutputNames; TbCurrPreset reads clip and compressor entries back by output position,
            // so the two agree only when these dictionaries list channels in OutputNames order.
            for (int i = 0; i < dm.MixerList.Keys.Count; i++)
            {
                string chn = dm.MixerList.Keys.ToArray()[i];
                archive.MixerList[i] = (ProMixer)dm.MixerList[chn].Clone();
            }
            for (int i = 0; i < dm.ClipBypassList.Keys.Count; i++)
            {
                string chn = dm.ClipBypassList.Keys.ToArray()[i];
                archive.ClipBypassList[i] = (ProBypass)dm.ClipBypassList[chn].Clone();
            }
            for (int i = 0; i < dm.ClipList.Keys.Count; i++)
            {
                string chn = dm.ClipList.Keys.ToArray()[i];
                archive.ClipList[i] = (ProPeakDrc)dm.ClipList[chn].Clone();
            }
            for (int i = 0; i < dm.CompBypassList.Keys.Count; i++)
            {
                string chn = dm.CompBypassList.Keys.ToArray()[i];
                archive.CompBypassList[i] = (ProBypass)dm.CompBypassList[chn].Clone();
            }
            for (int i = 0; i < dm.CompList.Keys.Count; i++)
            {
                string chn = dm.CompList.Keys.ToArray()[i];
                archive.CompList[i] = (ProRmsDrc)dm.CompList[chn].Clone();
            }
            return archive;
        }
        #endregion
        #region ====预置参数===

        /// <summary>
        /// 创建preset
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static DevPreset BuildDevSet(DataRow dr)
        {
            // Flattens one row and its DevMess into a DevPreset for the project file; ResolveRow
            // is its inverse and pairs most arrays with channels by position, so the order
            // produced here is the file layout.
            DevMess dm = dr["mess"] as DevMess;
            DevPreset pro = new DevPreset();
            pro.BootPreset = dm.BootPreset;
            pro.PresetFlag = dm.PresetFlag;
            pro.CurrentPreset = dm.CurrentPreset;
            pro.DevSineWave = (ProSineWave)dm.DevSineWave.Clone();
            pro.DevPinkNoise = (ProPinkNoise)dm.DevPinkNoise.Clone();
            pro.DevWhiteNoise = (ProWhiteNoise)dm.DevWhiteNoise.Clone();
            pro.RouteMode = (ProRouteMode)dm.RouteMode.Clone();

            // Keys and Values of the same Dictionary enumerate in matching order, so InNameList[i]
            // is the display name of channel InChannelList[i]; the counts also set InputNum and
            // OutputNum.
            pro.InChannelList = dm.InputNames.Keys.ToArray();
            pro.InNameList = dm.InputNames.Values.ToArray();
            pro.OutChannelList = dm.OutputNames.Keys.ToArray();
            pro.OutNameList = dm.OutputNames.Values.ToArray();
            pro.InputNum = pro.InChannelList.Length;
            pro.OutputNum = pro.OutChannelList.Length;
            pro.BaseMode = dm.BaseMode;
            // These value arrays carry no channel names; ResolveRow pairs clip, compressor, HPF,
            // LPF and output data with OutChannelList and noise-gate data with InChannelList by
            // index, so each dictionary must hold its channels in that same order.
            pro.ClipBypassList = dm.ClipBypassList.Values.ToArray();
            pro.ClipList = dm.ClipList.Values.ToArray();
            pro.CompBypassList = dm.CompBypassList.Values.ToArray();
            pro.CompList = dm.CompList.Values.ToArray();
            pro.DevInf = dm.DevInf;
            pro.HpfList = dm.HpfList.Values.ToArray();
            pro.InputModeList = dm.InputModeList.Values.ToArray();
            // Input modes and mixers keep their names in parallel arrays, so ResolveRow rebuilds
            // them by name and they need no channel order.
            pro.InputModeNameList = dm.InputModeList.Keys.ToArray();
            pro.LpfList = dm.LpfList.Values.ToArray();
            pro.MixerNameList = dm.MixerList.Keys.ToArray();
            pro.MixerList = dm.MixerList.Values.ToArray();
            pro.ModuleList = dm.ModuleList.ToArray();
            pro.NgBypassList = dm.NgBypassList.Values.ToArray();
            pro.NoiseGateList = dm.NoiseGateList.Values.ToArray();
            pro.PresetIndex = dm.PresetIndex;
            pro.Aarhive = dm.Aarhive;
            pro.AarhiveNames = dm.ArchiveNames;

            // Unboxing needs the column's exact type: addr must hold a UInt16, proid a UInt32 and
            // xh an int, or the cast throws InvalidCastException.
            pro.Addr = (UInt16)dr["addr"];
            pro.DevNmae = dr["devname"].ToString();
            pro.Guid = dr["guid"].ToString();
            pro.InGains = dr["ingains"].ToString();
            // The inputlist, outputlist, routeList and eqshownum columns hold List objects, copied
            // here to arrays.
            pro.InputList = ((List<string>)dr["inputlist"]).ToArray();
            pro.OutputList = ((List<string>)dr["outputlist"]).ToArray();
            pro.OutGains = dr["outgains"].ToString();
            pro.Proid = (UInt32)dr["proid"];
            pro.RouteList = ((List<string>)dr["routeList"]).ToArray();
            pro.Unit = dr["unit"].ToString();
            pro.Xh = (int)dr["xh"];
            pro.EqShowNum = ((List<int>)dr["eqshownum"]).ToArray();
            pro.CpuId = dr["cpuid"].ToString();

            // EQ preset arrays are sized by channel count, CSysMess.EqPresetCount and the PEQ
            // count; ResolveRow indexes them with the same bounds.
            pro.InEqPreset = new ProPeq[dm.InputNames.Keys.Count, CSysMess.EqPresetCount, dm.InPeqCount];
            pro.OutEqPreset = new ProPeq[dm.OutputNames.Keys.Count, CSysMess.EqPresetCount, dm.OutPeqCount];
            pro.HpfPreset = new ProHlpf[dm.OutputNames.Keys.Count, CSysMess.EqPresetCount];
            pro.LpfPreset = new ProHlpf[dm.OutputNames.Keys.Count, CSysMess.EqPresetCount];
            pro.InEqPresetNames = new string[dm.InputNames.Keys.Count, CSysMess.EqPresetCount];
            pro.OutEqPresetNames = new string[dm.OutputNames.Keys.Count, CSysMess.EqPresetCount];
            pro.InDelayList = new ProDelay[pro.InputNum];
            pro.OutDelayList = new ProDelay[pro.OutputNum];
            pro.InGainList = new ProGain[pro.InputNum];
            pro.OutGainList = new ProGain[pro.OutputNum];
            pro.IEqCountList = new bool[pro.InputNum];
            pro.OEqCountList = new bool[pro.OutputNum];
            pro.IShowPhaseList = new bool[pro.InputNum];
            pro.OShowPhaseList = new bool[pro.OutputNum];
            pro.InPeqCount = dm.InPeqCount;
            pro.InPeqList = new ProPeq[pro.InputNum, pro.InPeqCount];
            pro.OutPeqCount = dm.OutPeqCount;
            pro.OutPeqList = new ProPeq[pro.OutputNum, pro.OutPeqCount];
            pro.InVuList = new ProDspVu[pro.InputNum];
            pro.OutVuList = new ProDspVu[pro.OutputNum];

            // Delays, gains, VU meters and PEQ bands are placed as they are, without Clone, while
            // the EQ presets below go through Clone.
            for (int i = 0; i < pro.InChannelList.Length; i++)
            {
                string chn = pro.InChannelList[i];
                if (dm.DelayList.ContainsKey(chn))
                {
                    pro.InDelayList[i] = dm.DelayList[chn];
                }
                pro.InGainList[i] = dm.GainList[chn];
                // InVuList is sized to InputNum; an input without a VU entry leaves its slot null.
                if (dm.DspVuList.ContainsKey(chn))
                {
                    pro.InVuList[i] = dm.DspVuList[chn];
                }
                for (int j = 0; j < pro.InPeqCount; j++)
                {
                    pro.InPeqList[i, j] = dm.PeqList[chn][j];
                }

                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dm.InPeqCount; k++)
                    {
                        // Empty preset slots stay null in the output array; EqPresetNames[chn]
                        // must hold at least EqPresetCount names.
                        if (dm.EqPreset[chn][j, k] != null)
                        {
                            pro.InEqPreset[i, j, k] = (ProPeq)dm.EqPreset[chn][j, k].Clone();
                        }
                    }
                    pro.InEqPresetNames[i, j] = dm.EqPresetNames[chn][j];
                }
                // Every input must have VisiblePointList and ShowPhaseList entries, as filled by
                // InilitiEqForm or ResolveRow, or the lookup throws; IEqCountList carries the
                // visible-point flags.
                pro.IEqCountList[i] = dm.VisiblePointList[chn];
                pro.IShowPhaseList[i] = dm.ShowPhaseList[chn];
            }
            for (int i = 0; i < pro.OutChannelList.Length; i++)
            {
                string chn = pro.OutChannelList[i];
                // Unlike inputs, every output must have a delay entry, since there is no
                // ContainsKey check here.
                pro.OutDelayList[i] = dm.DelayList[chn];
                pro.OutGainList[i] = dm.GainList[chn];
                pro.OEqCountList[i] = dm.VisiblePointList[chn];
                pro.OShowPhaseList[i] = dm.ShowPhaseList[chn];
                if (dm.DspVuList.ContainsKey(chn))
                {
                    pro.OutVuList[i] = dm.DspVuList[chn];
                }
                for (int j = 0; j < pro.OutPeqCount; j++)
                {
                    pro.OutPeqList[i, j] = dm.PeqList[chn][j];
                }
                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dm.OutPeqCount; k++)
                    {
                        if (dm.EqPreset[chn][j, k] != null)
                        {
                            pro.OutEqPreset[i, j, k] = (ProPeq)dm.EqPreset[chn][j, k].Clone();
                        }
                    }
                    // HPF and LPF presets exist only for outputs, one per preset slot.
                    pro.HpfPreset[i, j] = dm.HpfPreset[chn][j];
                    pro.LpfPreset[i, j] = dm.LpfPreset[chn][j];
                    pro.OutEqPresetNames[i, j] = dm.EqPresetNames[chn][j];
                }
            }
            // InDelayList, InVuList and OutVuList hold one slot per channel, in channel order; a
            // channel without a delay or VU leaves its slot null, and ResolveRow reads them by position.
            return pro;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Boolean PcSave(string path)
        {
            // Returns true only after the whole file is written; CSysMess.Saved and SavePath
            // change only on that path.
            Boolean result = false;
            try
            {
                //把当前未保存到IO.row参数全部更新
                CSysMess.ProjectDt.AcceptChanges();
                // One DevPreset per row in row order, which ResolvePcSave restores as the row
                // order on load.
                DevPreset[] proSet = new DevPreset[CSysMess.ProjectDt.Rows.Count];
                for (int i = 0; i < CSysMess.ProjectDt.Rows.Count; i++)
                {
                    proSet[i] = BuildDevSet(CSysMess.ProjectDt.Rows[i]);
                }
                SysPreset pcset = new SysPreset();
                pcset.ProMode = CSysMess.ProMode;
                pcset.sPreset = proSet;
                byte[] buffer = ObjHelper.SerializeObject(pcset);
                // FileMode.Create truncates an existing file, so a failed write can leave a
                // partial file; the stream is closed either way.
                using (FileStream fst = new FileStream(path, FileMode.Create))
                {
                    fst.Write(buffer, 0, buffer.Length);
                    fst.Flush();
                    fst.Close();
                }
                CSysMess.Saved = true;
                CSysMess.SavePath = path;
                result = true;
            }
            catch (Exception ex)
            {
                // Any exception from building, serializing or writing is logged and turns into
                // false, leaving Saved and SavePath untouched.
                result = false;
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
            return result;
        }

        /// <summary>
        /// 文件读取
        /// </summary>
        /// <param name="pcset"></param>
        public static void ResolvePcSave(SysPreset pcset)
        {
            // DevHelper.InlitTable runs before any row is added, and rows come back in the order
            // they were saved.
            DevHelper.InlitTable();
            CSysMess.ProMode = pcset.ProMode;
            foreach (DevPreset ps in pcset.sPreset)
            {
                DataRow dr = ResolveRow(ps);
                CSysMess.ProjectDt.Rows.Add(dr);
            }
            // AcceptChanges marks the loaded rows as unchanged, so they do not count as added
            // rows.
            CSysMess.ProjectDt.AcceptChanges();
            if (CSysMess.ProjectDt.Rows.Count > 0)
            {
                // The first device becomes current; with an empty preset list CurDevRow is left as
                // it was.
                CSysMess.CurDevRow = CSysMess.ProjectDt.Rows[0];
            }
        }

        /// <summary>
        /// 把Preset解析为DataRow
        /// </summary>
        /// <param name="ps"></param>
        /// <returns></returns>
        public static System.Data.DataRow ResolveRow(DevPreset ps)
        {
            // NewRow gives a row with ProjectDt's schema that is not yet in the table;
            // ResolvePcSave adds it.
            DataRow dr = CSysMess.ProjectDt.NewRow();
            dr["guid"] = ps.Guid;
            dr["proid"] = ps.Proid;
            dr["addr"] = ps.Addr;
            dr["xh"] = ps.Xh;
            dr["devname"] = ps.DevNmae;
            dr["unit"] = ps.Unit;
            dr["inputnum"] = ps.InputNum;
            dr["outputnum"] = ps.OutputNum;
            dr["ingains"] = ps.InGains;
            dr["outgains"] = ps.OutGains;
            dr["inputlist"] = ps.InputList.ToList<string>();
            dr["outputlist"] = ps.OutputList.ToList<string>();
            // DataColumnCollection lookups ignore case when only one column matches, so in that
            // case this routelist and BuildDevSet's routeList reach the same column.
            dr["routelist"] = ps.RouteList.ToList<string>();
            // Module and default-value tables are looked up by the saved product id.
            dr["dt"] = CSysMess.ModuleDt[ps.Proid];
            dr["defdt"] = CSysMess.DefValueDt[ps.Proid];
            dr["eqshownum"] = ps.EqShowNum.ToList<int>();
            dr["cpuid"] = ps.CpuId;
            // Every loaded row starts with read set to F and, below, with its DevMess marked
            // offline.
            dr["read"] = "F";
            DevMess dm = new DevMess();
            dm.BootPreset = ps.BootPreset;
            dm.CurrentPreset = ps.CurrentPreset;
            dm.PresetFlag = ps.PresetFlag;
            dm.DevPinkNoise = (ProPinkNoise)ps.DevPinkNoise.Clone();
            dm.DevSineWave = (ProSineWave)ps.DevSineWave.Clone();
            dm.DevWhiteNoise = (ProWhiteNoise)ps.DevWhiteNoise.Clone();
            dm.RouteMode = (ProRouteMode)ps.RouteMode.Clone();
            dm.BaseMode = ps.BaseMode;
            dm.DevInf = ps.DevInf;
            dm.InPeqCount = ps.InPeqCount;
            dm.InputNum = ps.InputNum;
            dm.ModuleList = ps.ModuleList.ToList<string>();
            dm.Online = false;
            dm.OutPeqCount = ps.OutPeqCount;
            dm.OutputNum = ps.OutputNum;
            dm.PresetIndex = ps.PresetIndex;
            dm.Aarhive = ps.Aarhive;
            dm.ArchiveNames = ps.AarhiveNames;
            // Input modes and mixers are rebuilt from parallel name and value arrays; Add throws
            // if a name repeats.
            for (int i = 0; i < ps.InputModeList.Length; i++)
            {
                dm.InputModeList.Add(ps.InputModeNameList[i], ps.InputModeList[i]);
            }
            for (int i = 0; i < ps.MixerNameList.Length; i++)
            {
                dm.MixerList.Add(ps.MixerNameList[i], ps.MixerList[i]);
            }
            for (int i = 0; i < ps.InputNum; i++)
            {
                string chn = ps.InChannelList[i];
                // BuildDevSet keeps one slot per input, null where the input has no delay.
                if (i < ps.InDelayList.Length && ps.InDelayList[i] != null)    //CI 模块没有Delay
                {
                    dm.DelayList.Add(chn, ps.InDelayList[i]);
                }
                // Gains, names, noise gates and NG bypasses are read by index i, so those arrays
                // need at least InputNum entries in InChannelList order.
                dm.GainList.Add(chn, ps.InGainList[i]);
                dm.InputNames.Add(chn, ps.InNameList[i]);
                dm.NgBypassList.Add(chn, ps.NgBypassList[i]);
                dm.NoiseGateList.Add(chn, ps.NoiseGateList[i]);
                if (ps.IShowPhaseList == null)  // 如果读取旧文件  那么没有ShowPhaseList  VisiblePointList
                {
                    // Files without these flags get phase display off and points hidden, unlike
                    // InilitiEqForm, which makes points visible.
                    dm.ShowPhaseList.Add(chn, false);
                    dm.VisiblePointList.Add(chn, false);
                }
                else
                {
                    dm.ShowPhaseList.Add(chn, ps.IShowPhaseList[i]);
                    dm.VisiblePointList.Add(chn, ps.IEqCountList[i]);
                }
                if (i < ps.InVuList.Length && ps.InVuList[i] != null)      //以前CI 没有VU
                {
                    dm.DspVuList.Add(chn, ps.InVuList[i]);
                }
                // Row i of the two-dimensional PEQ array becomes the channel's own band array.
                ProPeq[] peqs = new ProPeq[ps.InPeqCount];
                for (int j = 0; j < ps.InPeqCount; j++)
                {
                    peqs[j] = ps.InPeqList[i, j];
                }
                dm.PeqList.Add(chn, peqs);
                // The loops read the saved arrays up to the current CSysMess.EqPresetCount and the
                // channel's PEQ count, so a file saved with smaller bounds in either dimension
                // makes the indexing throw.
                ProPeq[,] epPreset = new ProPeq[CSysMess.EqPresetCount, dm.InPeqCount];     //CI 中没有EQ 滤波器预置
                string[] epName = new string[CSysMess.EqPresetCount];
                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dm.InPeqCount; k++)
                    {
                        if (ps.InEqPreset[i, j, k] != null)
                        {
                            epPreset[j, k] = ps.InEqPreset[i, j, k];

                        }
                    }
                    if (ps.InEqPresetNames[i, j] != null)
                    {
                        epName[j] = ps.InEqPresetNames[i, j];
                    }
                }
                dm.EqPreset.Add(chn, epPreset);
                dm.EqPresetNames.Add(chn, epName);
            }

            for (int i = 0; i < ps.OutputNum; i++)
            {
                // Output lists are read by position, so every array here has to hold at least
                // OutputNum entries in OutChannelList order, except CompList, CompBypassList and
                // OutVuList.
                dm.DelayList.Add(ps.OutChannelList[i], ps.OutDelayList[i]);
                dm.GainList.Add(ps.OutChannelList[i], ps.OutGainList[i]);
                dm.OutputNames.Add(ps.OutChannelList[i], ps.OutNameList[i]);
                dm.ClipBypassList.Add(ps.OutChannelList[i], ps.ClipBypassList[i]);
                dm.ClipList.Add(ps.OutChannelList[i], ps.ClipList[i]);
                if (ps.OShowPhaseList == null)
                {
                    dm.ShowPhaseList.Add(ps.OutChannelList[i], false);
                    dm.VisiblePointList.Add(ps.OutChannelList[i], false);
                }
                else
                {
                    dm.ShowPhaseList.Add(ps.OutChannelList[i], ps.OShowPhaseList[i]);
                    dm.VisiblePointList.Add(ps.OutChannelList[i], ps.OEqCountList[i]);
                }
                // Outputs beyond the saved compressor count get no CompList or CompBypassList
                // entry; TbCurrPreset checks ContainsKey for these and GetDevParam iterates
                // CompList's keys.
                if (i < ps.CompList.Length)  //老CI 没有Comp
                {
                    dm.CompList.Add(ps.OutChannelList[i], ps.CompList[i]);
                }
                if (i < ps.CompBypassList.Length)
                {
                    dm.CompBypassList.Add(ps.OutChannelList[i], ps.CompBypassList[i]);
                }

                // HPF and LPF, like gain and delay above, must be present for every output.
                dm.LpfList.Add(ps.OutChannelList[i], ps.LpfList[i]);
                dm.HpfList.Add(ps.OutChannelList[i], ps.HpfList[i]);
                if (i < ps.OutVuList.Length && ps.OutVuList[i] != null)
                {
                    dm.DspVuList.Add(ps.OutChannelList[i], ps.OutVuList[i]);
                }
                ProPeq[] peqs = new ProPeq[ps.OutPeqCount];
                for (int j = 0; j < ps.OutPeqCount; j++)
                {
                    peqs[j] = ps.OutPeqList[i, j];
                }
                dm.PeqList.Add(ps.OutChannelList[i], peqs);
                ProPeq[,] epPreset = new ProPeq[CSysMess.EqPresetCount, dm.OutPeqCount];
                ProHlpf[] hpPreset = new ProHlpf[CSysMess.EqPresetCount];
                ProHlpf[] lpPreset = new ProHlpf[CSysMess.EqPresetCount];
                string[] epName = new string[CSysMess.EqPresetCount];
                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dm.OutPeqCount; k++)
                    {
                        if (ps.OutEqPreset[i, j, k] != null)
                        {
                            epPreset[j, k] = ps.OutEqPreset[i, j, k];
                        }
                    }
                    // Files may lack HpfPreset or LpfPreset entirely; those slots then stay null.
                    if (ps.HpfPreset != null && ps.HpfPreset[i, j] != null)
                    {
                        hpPreset[j] = ps.HpfPreset[i, j];
                    }
                    if (ps.LpfPreset != null && ps.LpfPreset[i, j] != null)
                    {
                        lpPreset[j] = ps.LpfPreset[i, j];
                    }
                    if (ps.OutEqPresetNames[i, j] != null)
                    {
                        epName[j] = ps.OutEqPresetNames[i, j];
                    }
                }
                dm.EqPreset.Add(ps.OutChannelList[i], epPreset);
                dm.EqPresetNames.Add(ps.OutChannelList[i], epName);
                dm.HpfPreset.Add(ps.OutChannelList[i], hpPreset);
                dm.LpfPreset.Add(ps.OutChannelList[i], lpPreset);
            }
            // A non-zero BootPreset applies the archive stored at that index over the values just
            // loaded, so BootPreset 3 uses Aarhive[3]; a null entry there changes nothing.
            if (dm.BootPreset != 0)
            {
                TbCurrPreset(dm, dm.Aarhive[dm.BootPreset]);
            }
            // The DevMess is stored only once it is complete, including the boot preset.
            dr["mess"] = dm;
            return dr;
        }
        #endregion

        #region ==拆分参数==

        /// <summary>
        ///  添加预设下发命令   不考虑匹配率 
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="arc"></param>
        public static void TbCurrPreset(DevMess dm, DevArchive arc)
        {
            // A null archive changes nothing. Only the inner parameter objects (Delay, Gain, Hlpf,
            // Peq and so on) are replaced with clones, the Pro* wrappers in the dictionaries stay
            // in place, and no frame is built here.
            if (arc == null) return;
            dm.InSrcMode.InSrcMode = (InSrc)arc.InSrc.InSrcMode.Clone();
            // n counts the position in OutputNames' keys, matching the index BuildArchive used, so
            // the archive must come from a device with the same channel order.
            int n = 0;
            foreach (string chn in dm.OutputNames.Keys)
            {
                if (dm.DelayList.ContainsKey(chn))
                {
                    dm.DelayList[chn].Delay = (Delay)arc.OutDelayList[n].Delay.Clone();
                }
                // Gain, HPF, LPF and PEQ are required for every output at position n, while delay,
                // compressor and clip entries are skipped when the device has none.
                dm.GainList[chn].Gain = (Gain)arc.OutGainList[n].Gain.Clone();
                dm.HpfList[chn].Hlpf = (Hlpf)arc.HpfList[n].Hlpf.Clone();
                dm.LpfList[chn].Hlpf = (Hlpf)arc.LpfList[n].Hlpf.Clone();
                if (dm.CompBypassList.ContainsKey(chn))
                {
                    dm.CompBypassList[chn].Bypass = (Bypass)arc.CompBypassList[n].Bypass.Clone();
                }
                if (dm.ClipList.ContainsKey(chn))
                {
                    dm.ClipList[chn].PeakDrc = (PeakDrc)arc.ClipList[n].PeakDrc.Clone();
                }
                if (dm.ClipBypassList.ContainsKey(chn))
                {
                    dm.ClipBypassList[chn].Bypass = (Bypass)arc.ClipBypassList[n].Bypass.Clone();
                }
                if (dm.CompList.ContainsKey(chn))
                {
                    dm.CompList[chn].RmsDrc = (RmsDrc)arc.CompList[n].RmsDrc.Clone();
                }
                // All OutPeqCount bands are read, so the archive needs at least that many bands
                // per output.
                for (int i = 0; i < dm.OutPeqCount; i++)
                {
                    dm.PeqList[chn][i].Peq = (Peq)arc.OutPeqList[n, i].Peq.Clone();
                }
                n++;
            }
            // n restarts at 0 so inputs index the archive's input arrays from their first slot.
            n = 0;
            foreach (string chn in dm.InputNames.Keys)
            {
                dm.GainList[chn].Gain = (Gain)arc.InGainList[n].Gain.Clone();
                if (dm.DelayList.ContainsKey(chn))
                {
                    dm.DelayList[chn].Delay = (Delay)arc.InDelayList[n].Delay.Clone();
                }
                if (dm.NgBypassList.ContainsKey(chn))
                {
                    dm.NgBypassList[chn].Bypass = (Bypass)arc.NgBypassList[n].Bypass.Clone();
                }
                if (dm.NoiseGateList.ContainsKey(chn))
                {
                    dm.NoiseGateList[chn].RmsDrc = (RmsDrc)arc.NoiseGateList[n].RmsDrc.Clone();
                }
                for (int i = 0; i < dm.InPeqCount; i++)
                {
                    dm.PeqList[chn][i].Peq = (Peq)arc.InPeqList[n, i].Peq.Clone();
                }
                n++;
            }
            n = 0;
            // Mixers are matched by MixerList key order, which BuildArchive also used.
            foreach (string chn in dm.MixerList.Keys)
            {
                dm.MixerList[chn].Mixer = (Mixer)arc.MixerList[n].Mixer.Clone();
                n++;
            }
        }

        /// <summary>
        /// 获取DevParams参数
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="funIndex"></param>
        /// <param name="presetIndex"></param>
        /// <param name="getPresetNames"></param>
        /// <returns></returns>
        public static Queue<DataFrame> GetDevParam(DataRow dr, byte funIndex, byte presetIndex, bool getPresetNames)
        {
            // dm.PresetIndex holds presetIndex while the frames are built and is set back to 0
            // before returning; an exception in between leaves it set.
            DevMess dm = dr["mess"] as DevMess;
            Queue<DataFrame> outList = new Queue<DataFrame>();
            dm.PresetIndex = presetIndex;
            if (getPresetNames)
            {
                ProPresetSave saver = new ProPresetSave();
                // Slot 0 is skipped and only flags equal to 1 request a name, so PresetFlag {1, 1,
                // 0, 1} yields requests for presets 1 and 3; one ProPresetSave is reused with its
                // PresetNo changed before each call.
                for (int i = 1; i < dm.PresetFlag.Length; i++)
                {
                    if (dm.PresetFlag[i] != 1) continue;
                    saver.PresetNo = Convert.ToUInt32(i);
                    DataFrame frame = FrameBuild.BuildFrame(dr, saver, (byte)CmdList.Cmd_PresetNameGet);
                    outList.Enqueue(frame);
                }
            }
            // The queue order is fixed: preset names, delays, gains, HPFs, LPFs, every PEQ band,
            // mixers, compressors, noise gates, NG bypasses, then each clip followed by its
            // bypass.
            foreach (string chn in dm.DelayList.Keys)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, dm.DelayList[chn], funIndex);
                outList.Enqueue(frame);
            }
            foreach (string chn in dm.GainList.Keys)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, dm.GainList[chn], funIndex);
                outList.Enqueue(frame);
            }
            foreach (string chn in dm.HpfList.Keys)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, dm.HpfList[chn], funIndex);
                outList.Enqueue(frame);
            }
            foreach (string chn in dm.LpfList.Keys)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, dm.LpfList[chn], funIndex);
                outList.Enqueue(frame);
            }
            foreach (string chn in dm.PeqList.Keys)
            {
                foreach (ProPeq pp in dm.PeqList[chn])
                {
                    DataFrame frame = FrameBuild.BuildFrame(dr, pp, funIndex);
                    outList.Enqueue(frame);
                }
            }
            foreach (string chn in dm.MixerList.Keys)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, dm.MixerList[chn], funIndex);
                outList.Enqueue(frame);
            }
            foreach (string chn in dm.CompList.Keys)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, dm.CompList[chn], funIndex);
                outList.Enqueue(frame);
            }
            foreach (string chn in dm.NoiseGateList.Keys)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, dm.NoiseGateList[chn], funIndex);
                outList.Enqueue(frame);
            }
            foreach (string chn in dm.NgBypassList.Keys)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, dm.NgBypassList[chn], funIndex);
                outList.Enqueue(frame);
            }
            foreach (string chn in dm.ClipList.Keys)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, dm.ClipList[chn], funIndex);
                outList.Enqueue(frame);
                // Every key of ClipList must also be in ClipBypassList, or this lookup throws.
                frame = FrameBuild.BuildFrame(dr, dm.ClipBypassList[chn], funIndex);
                outList.Enqueue(frame);
            }
            dm.PresetIndex = 0;
            return outList;
        }
        #endregion
        #region ==提示框==

        /// <summary>
        /// 正常提示框
        /// </summary>
        /// <param name="textNo"></param>
        public static DialogResult ShowTips(string textNo)
        {
            // textNo is the message text code and T0001 the title code; the dialog is modal and
            // its result is returned.
            FrmMessBox tips = new FrmMessBox(textNo, "T0001", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return tips.ShowDialog();
        }

        /// <summary>
        /// 警告性错误(警告)
        /// </summary>
        /// <param name="textNo"></param>
        public static DialogResult ShowWarning(string textNo)
        {
            // Same pattern with the warning title code T0003 and a single OK button.
            FrmMessBox tips = new FrmMessBox(textNo, "T0003", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return tips.ShowDialog();
        }

        /// <summary>
        /// 一般的提问提示框
        /// </summary>
        /// <param name="textNo"></param>
        public static DialogResult ShowYesNoQuestion(string textNo)
        {
            // Question form with title code T0002 and Yes and No buttons.
            FrmMessBox tips = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return tips.ShowDialog();
        }

        /// <summary>
        /// Yes No 错误警告提示
        /// </summary>
        /// <param name="textNo"></param>
        public static DialogResult ShowYesNoWarning(string textNo)
        {
            // Yes and No buttons with the warning title code T0003.
            FrmMessBox tips = new FrmMessBox(textNo, "T0003", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            return tips.ShowDialog();
        }

        /// <summary>
        /// yesnoCancel结构的问句
        /// </summary>
        /// <param name="textNo"></param>
        public static DialogResult ShowYesNoCancelAndQuestion(string textNo)
        {
            // Adds Cancel as a third answer, so the returned result can be Yes, No or Cancel.
            FrmMessBox tips = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return tips.ShowDialog();
        }
        #endregion
        #region ==系统设置==

        /// <summary>
        /// 右键菜单
        /// </summary>
        /// <param name="f">当前窗体语言设置</param>
        public static void InitilSystemSet(System.Windows.Forms.Form f)
        {
            // Only administrators get the maintenance context menu, which replaces any menu the
            // form had; SetText runs for every user.
            if (CSysMess.IsAdmin)
            {
                //右键菜单
                WinCtls.MyContextMenuStrip CMenu = new MyContextMenuStrip();
                CMenu.RadiusStyle = RoundStyle.NoRound;
                CMenu.ItemRadiusStyle = RoundStyle.NoRound;
                System.Windows.Forms.ToolStripMenuItem i1 = new System.Windows.Forms.ToolStripMenuItem();
                i1.Name = "Form";
                i1.Text = "窗体语言设置";
                // Each item carries the form in Tag so the shared item_Click knows which form to
                // act on, and item_Click dispatches on the item Name.
                i1.Tag = f;
                i1.Click += new EventHandler(item_Click);
                CMenu.Items.Add(i1);
                System.Windows.Forms.ToolStripMenuItem i2 = new System.Windows.Forms.ToolStripMenuItem();
                i2.Name = "FrmMessBox";
                i2.Text = "提示语言设置";
                i2.Tag = f;
                i2.Click += new EventHandler(item_Click);
                CMenu.Items.Add(i2);
                System.Windows.Forms.ToolStripMenuItem i3 = new System.Windows.Forms.ToolStripMenuItem();
                i3.Name = "Control";
                i3.Text = "控件语言设置";
                i3.Tag = f;
                i3.Click += new EventHandler(item_Click);
                CMenu.Items.Add(i3);
                System.Windows.Forms.ToolStripMenuItem i4 = new System.Windows.Forms.ToolStripMenuItem();
                i4.Name = "ModIndex";
                i4.Text = "模块地址维护";
                i4.Tag = f;
                i4.Click += new EventHandler(item_Click);
                CMenu.Items.Add(i4);
                System.Windows.Forms.ToolStripMenuItem i5 = new System.Windows.Forms.ToolStripMenuItem();
                i5.Name = "Param";
                i5.Text = "默认参数维护";
                i5.Tag = f;
                i5.Click += new EventHandler(item_Click);
                CMenu.Items.Add(i5);

                f.ContextMenuStrip = CMenu;
            }

            SetText(f);
        }

        private static void item_Click(object sender, EventArgs e)
        {
            // Dispatch is by item Name: Form opens FrmLanguageSet for the tagged form, ModIndex
            // and Param open their own dialogs, and FrmMessBox or Control open FrmLanguageSetb for
            // that name; every dialog is modal.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            Form f = item.Tag as Form;
            if (item.Name == "Form")
            {
                FrmLanguageSet ls = new FrmLanguageSet(f);
                ls.ShowDialog();
            }
            else if (item.Name == "ModIndex")
            {
                FrmModIndex ls = new FrmModIndex();
                ls.ShowDialog();
            }
            else if (item.Name == "Param")
            {
                FrmParam ls = new FrmParam();
                ls.ShowDialog();
            }
            else
            {
                // Any other name, including Control, lands in the final branch and gets the
                // control-text title.
                if (item.Name == "FrmMessBox")
                {
                    FrmLanguageSetb ls = new FrmLanguageSetb(item.Name);
                    ls.Text = "提示语言设置";
                    ls.ShowDialog();
                }
                else
                {
                    FrmLanguageSetb ls = new FrmLanguageSetb(item.Name);
                    ls.Text = "控件语言设置";
                    ls.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 获取提示信息
        /// </summary>
        /// <param name="textIndex"></param>
        /// <returns></returns>
        public static string GetText(string textIndex)
        {
            // Returns an empty string when the text table is not loaded or no row matches; with
            // several matches the first is used.
            string restr = "";
            if (CSysMess.TextDt == null) return restr;
            // Only rows of the Control pseudo-form with texttype 2 qualify; textIndex sits inside
            // a quoted literal in the filter, so it must not contain a single quote.
            DataRow[] drs = CSysMess.TextDt.Select("frm='Control' and cname='" + textIndex + "' and texttype=2");
            if (drs.Length == 0) return restr;
            restr = drs[0]["ctext"].ToString();
            return restr;
        }

        /// <summary>
        /// 获取当前窗体外的提示信息
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="textIndex"></param>
        /// <returns></returns>
        public static string GetText(string frm, string textIndex)
        {
            string restr = "";
            if (CSysMess.TextDt == null) return restr;
            // Unlike the one-argument overload, no texttype filter applies, so any row for that
            // form and name can match.
            DataRow[] drs = CSysMess.TextDt.Select("frm='" + frm + "' and cname='" + textIndex + "'");
            if (drs.Length == 0) return restr;
            restr = drs[0]["ctext"].ToString();
            return restr;
        }

        /// <summary>
        /// 设置右键菜单的文本
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="cm"></param>
        public static void SetContextMenuStripText(Form frm, ContextMenuStrip cm)
        {
            // A null menu is ignored; only top-level menu items are matched, by the form's Name
            // and the item's Name, and their drop-down items are not visited.
            if (cm == null) return;
            foreach (ToolStripItem s in cm.Items)
            {
                if (s is ToolStripMenuItem)
                {
                    ToolStripMenuItem itm = s as ToolStripMenuItem;
                    DataRow[] drs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and cname='" + itm.Name + "'");
                    if (drs.Length == 0) continue;
                    itm.Text = drs[0]["ctext"].ToString();
                    itm.ToolTipText = drs[0]["tptext"].ToString();
                }
            }
        }

        /// <summary>
        /// 初始化窗体语言
        /// </summary>
        /// <param name="frm"></param>
        public static void SetText(Form frm)
        {
            // Column names for the text, tooltip and label text.
            string sctext = "ctext";
            string stptext = "tptext";
            string slbltext = "lbltext";
            if (CSysMess.TextDt == null) return;
            DataTable dt = CSysMess.TextDt;
            // The row whose cname equals the form's own name gives the window title.
            DataRow[] drs = dt.Select("frm='" + frm.Name + "' and cname='" + frm.Name + "'");
            if (drs.Length > 0)
            {
                frm.Text = drs[0][sctext].ToString();
            }
            // 对窗体的所有控件设置
            DataRow[] rows = CSysMess.TextDt.Select("frm='" + frm.Name + "'");
            foreach (DataRow r in rows)
            {
                // Find searches all nested controls and the first match gets the text; a row
                // naming no existing control is skipped.
                Control[] cs = frm.Controls.Find(r["cname"].ToString(), true);
                if (cs.Length == 0) continue;
                Control c = cs[0];
                // Branch order matters: MyImageButton and IText are tested before Button and
                // Label, so a control matching several gets the earlier branch, and types matching
                // none are left unchanged.
                if (c is Form)
                {
                    Form f1 = c as Form;
                    f1.Text = r[sctext].ToString();
                }
                else if (c is MyImageButton)
                {
                    MyImageButton m = c as MyImageButton;
                    m.Text = r[sctext].ToString();
                    m.ToolTipText = r[stptext].ToString();
                }
                else if (c is IText)
                {
                    IText m = c as IText;
                    m.Text = r[sctext].ToString();
                    m.SetLableText(r[slbltext].ToString());
                }
                else if (c is Button)
                {
                    Button b = c as Button;
                    b.Text = r[sctext].ToString();
                }
                else if (c is Label)
                {
                    Label l = c as Label;
                    l.Text = r[sctext].ToString();
                }
                else if (c is CheckBox)
                {
                    CheckBox l = c as CheckBox;
                    l.Text = r[sctext].ToString();
                }
                else if (c is MenuStrip)
                {
                    // For a MenuStrip the row itself sets nothing on the strip; its top-level
                    // items and their direct drop-down items are looked up by name, separators
                    // skipped, and deeper levels are not visited.
                    MenuStrip m = c as MenuStrip;
                    foreach (ToolStripItem item in m.Items)
                    {
                        if (item is ToolStripMenuItem)
                        {
                            ToolStripMenuItem tsmi = item as ToolStripMenuItem;
                            DataRow[] rs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + tsmi.Name + "'");
                            if (rs.Length > 0)
                            {
                                tsmi.Text = rs[0]["ctext"].ToString();
                                tsmi.ToolTipText = rs[0]["tptext"].ToString();
                            }
                            foreach (ToolStripItem item1 in tsmi.DropDownItems)
                            {
                                if (item1 is ToolStripSeparator) continue;
                                DataRow[] rs1 = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + item1.Name + "'");
                                if (rs1.Length > 0)
                                {
                                    item1.Text = rs1[0]["ctext"].ToString();
                                    item1.ToolTipText = rs1[0]["tptext"].ToString();
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 把毫秒转化为米(m)、时间(ms)、英尺(ft)、英寸(in)
        /// </summary>
        /// <returns></returns>
        public static float MsToOther(float currentV, string unit)
        {
            // Delay in milliseconds is converted at a sound speed of 340 m/s, i.e. 0.34 m per ms;
            // ms and any unlisted unit return the value unchanged apart from rounding.
            float multiple = 1;//倍数
            float unitV = currentV;
            float ff = 304.8f;  //1英尺=304.8毫米
            switch (unit)
            {
                case "ms":
                    multiple = 1;
                    break;
                case "cm":
                    {
                        // 10 ms gives 10 / 1000 * 340 = 3.4 m, times 100 = 340 cm.
                        unitV = (currentV / 1000 * 340) * 100;
                        break;
                    }
                case "ft":
                    {
                        // multiple is milliseconds per foot, 304.8 mm divided by 340 mm per ms,
                        // about 0.8965, so 10 ms gives about 11.15 ft.
                        multiple = ff / 340;
                        unitV = currentV / multiple;
                        break;
                    }
                // 10 ms is 340 cm, and 340 times 0.3937008 gives 133.86 in.
                case "in":
                    {
                        //1ms=340m      1m=100cm    1cm=0.3937008 in
                        unitV = (currentV / 1000 * 340) * 100 * 0.3937008f;
                        break;
                    }
                default:
                    break;

            }
            // Math.Round to two decimals uses the double overload with its default to-even
            // midpoint rule, so a value converted to another unit and back can differ from the
            // original in the second decimal.
            return (float)Math.Round(unitV, 2);
        }


        /// <summary>
        /// 把米(m)、时间(ms)、英尺(ft)、英寸(in)转化为毫秒
        /// </summary>
        /// <returns></returns>
        public static float OtherToMs(float currentV, string unit)
        {
            // Inverse of MsToOther under the same 340 m/s assumption; ms and unlisted units return
            // the value rounded.
            float multiple = 1;//倍数
            float unitV = currentV;
            float ff = 304.8f;  //1英尺=304.8毫米
            switch (unit)
            {
                case "ms":
                    multiple = 1;
                    break;
                case "cm":
                    {
                        // 340 cm is 3400 mm, and at 340 mm per ms that is 10 ms.
                        multiple = 1 / 340.0f;
                        unitV = currentV * 10 * multiple;     //因为单位为厘米 这边要乘10才变成毫米
                        break;
                    }
                case "ft":
                    {
                        // The same 0.8965 ms per foot, now multiplied, so 11.15 ft gives 9.996,
                        // rounded to 10.0 ms.
                        multiple = ff / 340;
                        unitV = currentV * multiple;
                        break;
                    }
                // 133.86 in divided by 0.3937008 gives 340 cm, then 3.4 m, then 0.01 s, times 1000
                // gives 10 ms.
                case "in":
                    {
                        //1m=100cm    1ms=340m    1cm=0.3937008 in
                        unitV = currentV / 0.3937008f / 100 / 340 * 1000;
                        break;
                    }
                default:
                    break;

            }
            return (float)Math.Round(unitV, 2);
        }
    }
}
