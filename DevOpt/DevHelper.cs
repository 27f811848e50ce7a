/*
 * Builds the in-memory model of a DSP device from two DataTables: mdDt lists module instances
 * (module, channel, mdindex, xh) and defVarDt lists default parameters (module, chntype, parmname,
 * defvalue). InlitTable first creates the empty project and group tables held in CSysMess.
 * InlitDevMess then takes each distinct module name and hands it to a private builder, which
 * selects that module's rows and fills a per-channel dictionary or a single object on a DevMess.
 * It then adds the module list, archive slots and EQ preset slots. InitlRoute later reads the
 * DevMess stored in a row's "mess" column and writes the unmuted mixer inputs, outputs and routes
 * back into that row. GetValidValue snaps a number to a value that survives a rounding round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Management;
using System.Globalization;
using System.Windows.Forms;

namespace DevOpt
{
    /// <summary>
    /// 设备操作的辅助类
    /// </summary>
    public class DevHelper
    {
        /// <summary>
        /// 初始化项目的数据表
        /// </summary>
        public static void InlitTable()
        {
            // Schema of the project table, one row per device. The DataTable, DevMess and List
            // columns hold object references in each row, and later code reads them back with
            // casts.
            DataTable dtProject = new DataTable();
            dtProject.Columns.Add("guid", typeof(string)); //设备GUID
            dtProject.Columns.Add("proid", typeof(uint));  //设备在线时返回的ID
            dtProject.Columns.Add("cpuid", typeof(string));//设备返回的CPUID
            // ushort limits the line address to 0–65535; assigning a larger value to this column
            // fails the column type conversion.
            dtProject.Columns.Add("addr", typeof(ushort));//当前设备在通讯线路上的地址
            dtProject.Columns.Add("gnumber", typeof(int));//当前设备是否是多通道设备
            dtProject.Columns.Add("gmember", typeof(int));//当前设备是否是多通道设备的主设备
            dtProject.Columns.Add("leaderaddr", typeof(int));//当前设备主通道设备地址
            dtProject.Columns.Add("xh", typeof(int));//设备的编号
            dtProject.Columns.Add("devname", typeof(string));//设备的名称
            dtProject.Columns.Add("unit", typeof(string));//设备的版本

            // These two columns hold whole DataTables per device, so each device row carries its
            // own data and archive tables.
            dtProject.Columns.Add("dt", typeof(DataTable));//设备的数据库
            dtProject.Columns.Add("defdt", typeof(DataTable));//.设备的存档数据表
            // InitlRoute reads this cell with "as DevMess". Anything else stored here becomes null
            // there and fails on the first MixerList access.
            dtProject.Columns.Add("mess", typeof(DevMess));//设备的信息
            // InlitDevMess writes inputnum and outputnum into the device row only when the device
            // has a GAIN module. Without one they stay DBNull.
            dtProject.Columns.Add("inputnum", typeof(int));//输入通道的数量
            dtProject.Columns.Add("outputnum", typeof(int));//输出通道的数量
            dtProject.Columns.Add("ingains", typeof(string));//输入增益通道集交通道
            dtProject.Columns.Add("outgains", typeof(string));//输出增益通道集交通道
            // InitlRoute fills inputlist, outputlist and routelist. They stay empty until it runs
            // for the row.
            dtProject.Columns.Add("inputlist", typeof(List<string>));//设备中所有不重复的输入集
            dtProject.Columns.Add("outputlist", typeof(List<string>));//设备中所有不重复的输出集
            dtProject.Columns.Add("routelist", typeof(List<string>));//设备中混音路由集
            dtProject.Columns.Add("eqshownum", typeof(List<int>));//是不是多通道设备视图用的.

            dtProject.Columns.Add("read", typeof(string));//读写用的.
            // Assigning the shared reference replaces any earlier project table, so calling
            // InlitTable again discards all existing device rows.
            CSysMess.ProjectDt = dtProject;
            //客户端展示所有的设备的信息的表
            DataTable dtSysdev = new DataTable();
            // Smaller schema for the client's device overview. It reuses the guid, mess, unit and
            // channel-count column names of the project table.
            dtSysdev.Columns.Add("guid", typeof(string));//GUID
            dtSysdev.Columns.Add("keys", typeof(string));//检索关键字
            dtSysdev.Columns.Add("mess", typeof(DevMess));//设备对象信息
            dtSysdev.Columns.Add("unit", typeof(string));//设备的版本
            dtSysdev.Columns.Add("inputnum", typeof(int));//输入通道数量
            dtSysdev.Columns.Add("outputnum", typeof(int));//输出通道数量

            // Like ProjectDt, GroupDt is replaced outright on each call.
            CSysMess.GroupDt = dtSysdev;
        }

        /// <summary>
        /// 获取设备中的所以信息
        /// </summary>
        /// <param name="mdDt">设备所有模块的数据</param>
        /// <param name="defVarDt">设备当前的数据信息(存档开始的时候将该数据表指向存档数据,结束时再指向user表)</param>
        /// <returns></returns>
        public static DevMess InlitDevMess(DataTable mdDt, DataTable defVarDt, DataRow curRow)
        {
            // Later steps call Add on mess.InputNames, OutputNames, EqPreset, EqPresetNames,
            // HpfPreset and LpfPreset without creating them, so DevMess must supply these
            // collections non-null.
            DevMess mess = new DevMess();
          

            // Collects module names in order of first appearance, so each builder runs once even
            // though a module such as PEQ has many rows. Each builder selects all of its own rows
            // again from mdDt.
            List<string> modules = new List<string>();
            //构建设备中模块的列表
            foreach (DataRow row in mdDt.Rows)
            {
                if (!modules.Contains(row["module"].ToString()))
                {
                    modules.Add(row["module"].ToString());
                }
            }
            int inputNum, outputNum;
            int inPeqCount, outPeqCount;
            //构建每一个模块中的数据
            foreach (string name in modules)
            {
                // Module names not matched here are ignored, and the matching DevMess member keeps
                // whatever DevMess gives it. The order of cases does not matter; only the order of
                // modules in mdDt decides the call order.
                switch (name)
                {
                    case "GAIN":
                        
                        // The counters start at zero because InlitGain uses them both as running
                        // totals and as name suffixes. For example, two In rows and four Out rows
                        // give inputNum 2 and outputNum 4, with keys In0–In1 and Out0–Out3.
                        inputNum = 0;
                        outputNum = 0;
                        mess.GainList = InlitGain(mdDt, defVarDt, ref inputNum, ref outputNum,mess.InputNames,mess.OutputNames);
                        mess.InputNum = inputNum;
                        mess.OutputNum = outputNum;
                        // curRow must belong to a table with inputnum and outputnum columns, such
                        // as the ProjectDt schema. Otherwise these assignments throw.
                        curRow["inputnum"] = inputNum;
                        curRow["outputnum"] = outputNum;
                        break;
                    case "PEQ":
                        
                        // These receive band counts per channel, not channel counts. The EQ preset
                        // arrays built after the loop use them as their second dimension.
                        inPeqCount = 0;
                        outPeqCount = 0;
                        mess.PeqList = InlitPeq(mdDt, defVarDt, ref inPeqCount, ref outPeqCount);
                        mess.InPeqCount = inPeqCount;
                        mess.OutPeqCount = outPeqCount;
                        break;
                    case "HPF":
                        mess.HpfList = InlitHPF(mdDt, defVarDt);
                        break;
                    case "LPF":
                        mess.LpfList = InlitLPF(mdDt, defVarDt);
                        break;
                    case "RMS_DRC":
                        mess.CompList = InlitComp(mdDt, defVarDt);
                        break;
                    case "PEAK_DRC":
                        mess.ClipList = InlitClip(mdDt, defVarDt);
                        break;
                    case "PEAK_DRC_BPS":
                        mess.ClipBypassList = InlitClipBp(mdDt, defVarDt);
                        break;
                    case "RMS_DRC_BPS":
                        mess.CompBypassList = InlitCompBp(mdDt, defVarDt);
                        break;
                    case "NG":
                        mess.NoiseGateList = InlitNg(mdDt, defVarDt);
                        break;
                    case "NG_BPS":
                        mess.NgBypassList = InlitNgBp(mdDt, defVarDt);
                        break;
                    case "MIXER":
                        mess.MixerList = InlitMixer(mdDt, defVarDt);
                        break;
                    case "DELAY":
                        mess.DelayList = InlitDelay(mdDt, defVarDt);
                        break;
                    case "IN_MODE":
                        mess.InputModeList = InlitInMode(mdDt, defVarDt);
                        break;
                    case "VU":
                        mess.DspVuList = InlitVu(mdDt, defVarDt);
                        break;
                    case "SINE_WAVE":
                        mess.DevSineWave = InlitSineWave(mdDt, defVarDt);
                        break;
                    case "PINK_NOISE":
                        mess.DevPinkNoise = InlitPinkNoise(mdDt, defVarDt);
                        break;
                    case "WHITE_NOISE":
                        mess.DevWhiteNoise = InlitWhiteNoise(mdDt, defVarDt);
                        break;
                    case "MODE":
                        mess.RouteMode = InlitRouteMode(mdDt, defVarDt);
                        break;
                    case "SOURCE_SELECT":
                        mess.InSrcMode = InlitInSrc(mdDt, defVarDt);
                        break;
                    case "HIMODE":
                        mess.HiLevelMode = InlitHiLevel(mdDt, defVarDt);
                        break;
                    case "AUXMODE":
                        mess.AuxMode = InlitAuxMode(mdDt, defVarDt);
                        break;
                    case "OUTMODE":
                        mess.OutModeList = InlitOutMode(mdDt, defVarDt);
                        break;
                    case "MIX":
                        mess.InSrcMix = InlitSrcMix(mdDt, defVarDt);
                        break;
                    case "SPDIFMODE":
                        mess.SPDIFMd = InlitSpdifMd(mdDt, defVarDt);
                        break;
                }

            }
            // Must run after the module loop, because the module list depends on whether IN_MODE
            // filled InputModeList.
            mess.ModuleList = InitiMdList(mess);
            //添加存档的信息.
            DevArchive[] archive = new DevArchive[32];
            string[] names = new string[archive.Length];
            mess.Aarhive = archive;
            mess.ArchiveNames = names;
            //EQ曲线预置的空位
            foreach (string chn in mess.InputNames.Keys)
            {
                mess.EqPreset.Add(chn, new ProPeq[CSysMess.EqPresetCount, mess.InPeqCount]);
                mess.EqPresetNames.Add(chn, new string[CSysMess.EqPresetCount]);
            }
            foreach (string chn in mess.OutputNames.Keys)
            {
                // Outputs also get HPF and LPF preset slots, which inputs do not. Because input
                // keys start with "In" and output keys with "Out", the two loops never add the
                // same key to EqPreset.
                mess.EqPreset.Add(chn, new ProPeq[CSysMess.EqPresetCount, mess.OutPeqCount]);
                mess.EqPresetNames.Add(chn, new string[CSysMess.EqPresetCount]);
                mess.HpfPreset.Add(chn, new ProHlpf[CSysMess.EqPresetCount]);
                mess.LpfPreset.Add(chn, new ProHlpf[CSysMess.EqPresetCount]);
            }
            return mess;
        }


        /// <summary>
        /// 初始化设备的路由
        /// </summary>
        /// <param name="dr">设备的信息</param>
        public static void InitlRoute(DataRow dr)
        {
            // Rebuilt from scratch on every call, so the row's lists always reflect the current
            // mixer mute states.
            List<string> inputList = new List<string>();
            List<string> outList = new List<string>();
            List<string> routeList = new List<string>();

            inputList.Clear();
            outList.Clear();
            routeList.Clear();

            // The row must already hold the DevMess built by InlitDevMess, with MixerList filled.
            // A device without a MIXER module leaves MixerList as DevMess supplies it.
            DevMess mess = dr["mess"] as DevMess;
            foreach (string key in mess.MixerList.Keys)
            {
                // Mute is 1 for points that InlitMixer did not find in the default Mute list. Such
                // crosspoints contribute neither channels nor a route.
                if (mess.MixerList[key].Mixer.Mute == 1)
                {
                    continue;
                }
                // Keys are expected to look like "input-output". A key without '-' leaves
                // channels[1] out of range and throws, and parts after a second '-' are ignored.
                string[] channels = key.Split('-');
                //处理输入集
                if (!inputList.Contains(channels[0]))
                {
                    inputList.Add(channels[0]);
                }
                //处理输出集
                if (!outList.Contains(channels[1])) 
                {
                    outList.Add(channels[1]);
                }
                //添加可用路由
                routeList.Add(key);
            }
            //分别对混音中的输入和输出集进行排序
            inputList.Sort();
            // The default string comparison sorts text, not numbers, so "In10" comes before "In2".
            // The route list is not sorted and keeps the dictionary's order.
            outList.Sort();
            //分别添加到表格中去
            dr["inputlist"] = inputList;
            dr["outputlist"] = outList;
            dr["routelist"] = routeList;
        }

        /// <summary>
        /// 构建模块增益
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProGain> InlitGain(DataTable mdDt, DataTable defVarDt, ref int inputNum,ref int outputNum,Dictionary<string,string> inputNames,Dictionary<string,string> outputNames)
        {
            // Builds one ProGain per GAIN row and appends display names to the caller's InputNames
            // and OutputNames. It advances the ref counters so the caller gets totals.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            Dictionary<string, ProGain> gainList = new Dictionary<string, ProGain>();
            DataRow[] rows = mdDt.Select("module='GAIN'");
            // Input display letters are indexed by inputNum. A 27th input gain row makes
            // inNames[26] throw ArgumentOutOfRangeException.
            List<string> inNames = new List<string>();
            inNames.Add("A");
            inNames.Add("B");
            inNames.Add("C");
            inNames.Add("D");
            inNames.Add("E");
            inNames.Add("F");
            inNames.Add("G");
            inNames.Add("H");
            inNames.Add("I");
            inNames.Add("J");
            inNames.Add("K");
            inNames.Add("L");
            inNames.Add("M");
            inNames.Add("N");
            inNames.Add("O");
            inNames.Add("P");
            inNames.Add("Q");
            inNames.Add("R");
            inNames.Add("S");
            inNames.Add("T");
            inNames.Add("U");
            inNames.Add("V");
            inNames.Add("W");
            inNames.Add("X");
            inNames.Add("Y");
            inNames.Add("Z");

            foreach (DataRow dr in rows)
            {
                ProGain gain = new ProGain();
                
                gain.Gain = new Gain();
                string type = "In";
                // Any channel text containing "In" counts as an input, and every other channel
                // counts as an output.
                if (dr["channel"].ToString().Contains("In"))
                {
                    type = "In";
                    // Names are keyed by the running counter, not by the channel text, so row
                    // order decides the letter. The third input row gets key "In2" and display "In
                    // C".
                    inputNames.Add("In"+inputNum, "In " + inNames[inputNum]);
                    inputNum++;
                    
                }
                else
                {
                    type = "Out";
                    // Output display numbers are one-based: the first output gets key "Out0" and
                    // display "Out 1".
                    outputNames.Add("Out" + outputNum, "Out " + (outputNum+1));
                    outputNum++;
                    
                }
                // mdindex must be text for an integer from 0 to 255. Anything else makes
                // Convert.ToByte throw.
                gain.Index = Convert.ToByte(dr["mdindex"].ToString());
                // Defaults are looked up by channel type only, so every input gain gets the same
                // Mute, Phase and Gain, and likewise for every output. If no row matches, r[0]
                // throws IndexOutOfRangeException.
                string filter = "module='GAIN' and chntype='" + type + "'";
                DataRow[] r = defVarDt.Select(filter + " and parmname='Mute'");
                gain.Gain.Mute = Convert.ToByte(r[0]["defvalue"].ToString());
                DataRow[] r1 = defVarDt.Select(filter + " and parmname='Phase'");
                gain.Gain.Phase = Convert.ToByte(r1[0]["defvalue"].ToString());
                DataRow[] r2 = defVarDt.Select(filter + " and parmname='Gain'");
                // Parsing with the invariant culture reads a dot as the decimal point on any
                // system locale, so "-3.5" becomes -3.5f.
                gain.Gain.Value = (float)Convert.ToDecimal(r2[0]["defvalue"].ToString(), invaCul);
                // Duplicate channel text in the GAIN rows makes Add throw ArgumentException.
                gainList.Add(dr["channel"].ToString(), gain);
                
            }
            return gainList;
        }

        /// <summary>
        /// 构建模块参量均衡器
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProPeq[]> InlitPeq(DataTable mdDt, DataTable defVarDt,ref int inPeqCount,ref int outPeqCount)
        {
            // Returns, for each PEQ channel, an array of bands indexed by each row's xh. It
            // reports the band count per channel type through the ref parameters.
            Dictionary<string, ProPeq[]> peqList = new Dictionary<string, ProPeq[]>();
            DataRow[] rows = mdDt.Select("module='PEQ'");
            // Collects the distinct PEQ channels in order of first appearance. Each becomes one
            // dictionary key.
            List<string> chns = new List<string>();
            foreach (DataRow dr in rows)
            {
                if (!chns.Contains(dr["channel"].ToString()))
                {
                    chns.Add(dr["channel"].ToString());
                }
            }


            //Fc输入输出的值集
            DataRow[] rows1 = defVarDt.Select("module='PEQ' and chntype='In' and parmname='Fc'");
            // The Fc defaults are comma lists, one per channel type. A band takes the entry at its
            // xh: with "100,1000,10000" the band with xh 1 gets 1000. These lines throw if the In
            // or Out Fc row is missing, even for a device with only one channel type.
            string[] gInFc = rows1[0]["defvalue"].ToString().Split(new char[] { ',' });
            DataRow[] rows2 = defVarDt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            string[] gOutFc = rows2[0]["defvalue"].ToString().Split(new char[] { ',' });
            CultureInfo invaCul = CultureInfo.InvariantCulture;

            foreach (string chn in chns)
            {
                string type = "In";
                if (chn.Contains("In"))
                {
                    type = "In";
                }
                else
                {
                    type = "Out";
                }
                DataRow[] curRows = mdDt.Select("module='PEQ' and channel='" + chn + "'");
                // The array length is the channel's row count, so xh must run from 0 to Length-1.
                // An xh outside that range throws, and duplicate xh values overwrite each other
                // and leave a null slot.
                ProPeq[] peqs = new ProPeq[curRows.Length];
                if (type == "In")
                {
                    // Each channel overwrites the count, so the last channel of each type decides
                    // it. The EQ preset arrays in InlitDevMess therefore assume all channels of
                    // one type have the same band count.
                    inPeqCount = peqs.Length;
                }
                else
                {
                    outPeqCount = peqs.Length;
                }
                
                string filter = "module='PEQ' and chntype='" + type + "'";
                foreach (DataRow dr in curRows)
                {
                    ProPeq peq = new ProPeq();
                    peq.Index = Convert.ToByte(dr["mdindex"].ToString());
                    // Bypass, Gain, Q and Type come from the same default rows for every band of a
                    // type. Only Fc differs between bands.
                    DataRow[] r1 = defVarDt.Select(filter + " and parmname='Bypass'");
                    peq.Peq.Bypass = Convert.ToByte(r1[0]["defvalue"].ToString());
                    if (type == "In")
                    {
                        // uint.Parse accepts only whole numbers. Spaces or decimals in the Fc list
                        // make it throw FormatException.
                        peq.Peq.Fc = uint.Parse(gInFc[Convert.ToInt32(dr["xh"].ToString())]);
                    }
                    else
                    {
                        peq.Peq.Fc = uint.Parse(gOutFc[Convert.ToInt32(dr["xh"].ToString())]);
                    }
                    DataRow[] r2 = defVarDt.Select(filter + " and parmname='Gain'");
                    peq.Peq.Gain = (float)Convert.ToDecimal(r2[0]["defvalue"].ToString(), invaCul);
                    DataRow[] r3 = defVarDt.Select(filter + " and parmname='Q'");
                    peq.Peq.Q = (float)Convert.ToDecimal(r3[0]["defvalue"].ToString(), invaCul);
                    DataRow[] r4 = defVarDt.Select(filter + " and parmname='Type'");
                    peq.Peq.Type = Convert.ToByte(r4[0]["defvalue"].ToString());
                    peqs[Convert.ToInt32(dr["xh"].ToString())] = peq;
                }
                peqList.Add(chn, peqs);
            }
            return peqList;
        }

        /// <summary>
        /// 构建模块高通滤波器
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProHlpf> InlitHPF(DataTable mdDt,DataTable defVarDt)
        {
            // Every HPF instance gets the same defaults, because the filter is fixed to the Out
            // channel type whatever the channel row says.
            Dictionary<string, ProHlpf> hlpList = new Dictionary<string, ProHlpf>();
            DataRow[] rows = mdDt.Select("module='HPF'");

            string filter = "module='HPF' and chntype='Out'";
            foreach (DataRow dr in rows)
            {
                ProHlpf hlp = new ProHlpf();
                hlp.Index = Convert.ToByte(dr["mdindex"].ToString());
                DataRow[] r1 = defVarDt.Select(filter + " and parmname='Bypass'");
                hlp.Hlpf.Bypass = Convert.ToByte(r1[0]["defvalue"].ToString());

                DataRow[] r2 = defVarDt.Select(filter + " and parmname='Fc'");
                // Fc must be integer text. A decimal value makes Convert.ToUInt32 throw
                // FormatException.
                hlp.Hlpf.Fc = Convert.ToUInt32(r2[0]["defvalue"].ToString());

                DataRow[] r3 = defVarDt.Select(filter + " and parmname='Type'");
                hlp.Hlpf.Type = Convert.ToByte(r3[0]["defvalue"].ToString());
                hlpList.Add(dr["channel"].ToString(), hlp);
            }
            return hlpList;
        }

        /// <summary>
        /// 构建模块低通滤波器
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProHlpf> InlitLPF(DataTable mdDt, DataTable defVarDt)
        {
            // Same as InlitHPF but for LPF rows: every instance takes the single set of Out
            // defaults for Bypass, Fc and Type.
            Dictionary<string, ProHlpf> hlpList = new Dictionary<string, ProHlpf>();
            DataRow[] rows = mdDt.Select("module='LPF'");

            string filter = "module='LPF' and chntype='Out'";
            foreach (DataRow dr in rows)
            {
                ProHlpf hlp = new ProHlpf();
                hlp.Index = Convert.ToByte(dr["mdindex"].ToString());
                DataRow[] r1 = defVarDt.Select(filter + " and parmname='Bypass'");
                hlp.Hlpf.Bypass = Convert.ToByte(r1[0]["defvalue"].ToString());

                DataRow[] r2 = defVarDt.Select(filter + " and parmname='Fc'");
                hlp.Hlpf.Fc = Convert.ToUInt32(r2[0]["defvalue"].ToString());

                DataRow[] r3 = defVarDt.Select(filter + " and parmname='Type'");
                hlp.Hlpf.Type = Convert.ToByte(r3[0]["defvalue"].ToString());
                hlpList.Add(dr["channel"].ToString(), hlp);
            }
            return hlpList;
        }

        /// <summary>
        /// 构建模块压缩器
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProRmsDrc> InlitComp(DataTable mdDt, DataTable defVarDt)
        {
            // Builds one compressor per RMS_DRC row, with defaults chosen by channel type. Attack,
            // Hold, Knee and Release are parsed as unsigned integers; Ratio and Thrd are decimals
            // read with the invariant culture.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            Dictionary<string, ProRmsDrc> compList = new Dictionary<string, ProRmsDrc>();
            DataRow[] rows = mdDt.Select("module='RMS_DRC'");
            foreach (DataRow dr in rows)
            {
                ProRmsDrc comp = new ProRmsDrc();
                string type = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    type = "In";
                }
                else
                {
                    type = "Out";
                }
                string filter = "module='RMS_DRC' and chntype='" + type + "'";
                comp.Index = Convert.ToByte(dr["mdindex"].ToString());
                DataRow[] r1 = defVarDt.Select(filter + " and parmname='Attack'");
                comp.RmsDrc.Attack = Convert.ToUInt32(r1[0]["defvalue"].ToString());

                DataRow[] r2 = defVarDt.Select(filter + " and parmname='Hold'");
                comp.RmsDrc.Hold = Convert.ToUInt32(r2[0]["defvalue"].ToString());

                DataRow[] r3 = defVarDt.Select(filter + " and parmname='Knee'");
                comp.RmsDrc.Knee = Convert.ToUInt32(r3[0]["defvalue"].ToString());

                DataRow[] r4 = defVarDt.Select(filter + " and parmname='Ratio'");
                // Ratio and Thrd go through decimal before float, so text such as "2.5" or "-20"
                // parses the same on every locale.
                comp.RmsDrc.Ratio = (float)Convert.ToDecimal(r4[0]["defvalue"].ToString(), invaCul);

                DataRow[] r5 = defVarDt.Select(filter + " and parmname='Release'");
                comp.RmsDrc.Release = Convert.ToUInt32(r5[0]["defvalue"].ToString());

                DataRow[] r6 = defVarDt.Select(filter + " and parmname='Thrd'");
                comp.RmsDrc.Thrd = (float)Convert.ToDecimal(r6[0]["defvalue"].ToString(), invaCul);
                compList.Add(dr["channel"].ToString(), comp);
            }

            return compList;
        }

        /// <summary>
        /// 构建模块限制器
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProPeakDrc> InlitClip(DataTable mdDt, DataTable defVarDt)
        {
            // Builds one limiter per PEAK_DRC row. It reads Hold, Knee, Ratio, Release and Thrd;
            // Attack is not read and keeps whatever ProPeakDrc starts with.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            Dictionary<string, ProPeakDrc> clipList = new Dictionary<string, ProPeakDrc>();
            DataRow[] rows = mdDt.Select("module='PEAK_DRC'");
            foreach (DataRow dr in rows)
            {
                ProPeakDrc clip = new ProPeakDrc();
                string type = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    type = "In";
                }
                else
                {
                    type = "Out";
                }
                string filter = "module='PEAK_DRC' and chntype='" + type + "'";
                

                clip.Index = Convert.ToByte(dr["mdindex"].ToString());
                DataRow[] r2 = defVarDt.Select(filter + " and parmname='Hold'");
                clip.PeakDrc.Hold = Convert.ToUInt32(r2[0]["defvalue"].ToString());

                DataRow[] r3 = defVarDt.Select(filter + " and parmname='Knee'");
                clip.PeakDrc.Knee = Convert.ToUInt32(r3[0]["defvalue"].ToString());

                DataRow[] r4 = defVarDt.Select(filter + " and parmname='Ratio'");
                clip.PeakDrc.Ratio = (float)Convert.ToDecimal(r4[0]["defvalue"].ToString(), invaCul);

                DataRow[] r5 = defVarDt.Select(filter + " and parmname='Release'");
                clip.PeakDrc.Release = Convert.ToUInt32(r5[0]["defvalue"].ToString());

                DataRow[] r6 = defVarDt.Select(filter + " and parmname='Thrd'");
                clip.PeakDrc.Thrd = (float)Convert.ToDecimal(r6[0]["defvalue"].ToString(), invaCul);
                clipList.Add(dr["channel"].ToString(), clip);
            }

            return clipList;
        }

        /// <summary>
        /// 构建限制器旁通
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProBypass> InlitClipBp(DataTable mdDt, DataTable defVarDt)
        {
            // Builds one bypass entry per PEAK_DRC_BPS row, with BpValue taken from the Bypass
            // default of the row's channel type.
            Dictionary<string, ProBypass> bpList = new Dictionary<string, ProBypass>();
            DataRow[] rows = mdDt.Select("module='PEAK_DRC_BPS'");
            foreach (DataRow dr in rows)
            {
                ProBypass bp = new ProBypass();
                string type = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    type = "In";
                }
                else
                {
                    type = "Out";
                }
                bp.Index = Convert.ToByte(dr["mdindex"].ToString());
                string filter = "module='PEAK_DRC_BPS' and chntype='" + type + "'";
                DataRow[] r = defVarDt.Select(filter + "and parmname='Bypass'");
                // BpValue is unsigned, so a negative default makes Convert.ToUInt32 throw
                // OverflowException.
                bp.Bypass.BpValue = Convert.ToUInt32(r[0]["defvalue"].ToString());
                bpList.Add(dr["channel"].ToString(), bp);
            }
            return bpList;
        }

        /// <summary>
        /// 构建压缩器旁通
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProBypass> InlitCompBp(DataTable mdDt, DataTable defVarDt)
        {
            // Same shape as InlitClipBp, but for RMS_DRC_BPS rows, filling CompBypassList.
            Dictionary<string, ProBypass> bpList = new Dictionary<string, ProBypass>();
            DataRow[] rows = mdDt.Select("module='RMS_DRC_BPS'");
            foreach (DataRow dr in rows)
            {
                ProBypass bp = new ProBypass();
                string type = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    type = "In";
                }
                else
                {
                    type = "Out";
                }
                bp.Index = Convert.ToByte(dr["mdindex"].ToString());
                string filter = "module='RMS_DRC_BPS' and chntype='" + type + "'";
                DataRow[] r = defVarDt.Select(filter + "and parmname='Bypass'");
                bp.Bypass.BpValue = Convert.ToUInt32(r[0]["defvalue"].ToString());
                bpList.Add(dr["channel"].ToString(), bp);
            }
            return bpList;
        }

        /// <summary>
        /// 构建模块噪音门
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProRmsDrc> InlitNg(DataTable mdDt, DataTable defVarDt)
        {
            // The noise gate reuses ProRmsDrc and fills the same six fields as the compressor, but
            // from NG default rows.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            Dictionary<string, ProRmsDrc> ngList = new Dictionary<string, ProRmsDrc>();
            DataRow[] rows = mdDt.Select("module='NG'");
            foreach (DataRow dr in rows)
            {
                ProRmsDrc ng = new ProRmsDrc();
                string type = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    type = "In";
                }
                else
                {
                    type = "Out";
                }
                string filter = "module='NG' and chntype='" + type + "'";
                ng.Index = Convert.ToByte(dr["mdindex"].ToString());

                DataRow[] r1 = defVarDt.Select(filter + " and parmname='Attack'");
                ng.RmsDrc.Attack = Convert.ToUInt32(r1[0]["defvalue"].ToString());

                DataRow[] r2 = defVarDt.Select(filter + " and parmname='Hold'");
                ng.RmsDrc.Hold = Convert.ToUInt32(r2[0]["defvalue"].ToString());

                DataRow[] r3 = defVarDt.Select(filter + " and parmname='Knee'");
                ng.RmsDrc.Knee = Convert.ToUInt32(r3[0]["defvalue"].ToString());

                DataRow[] r4 = defVarDt.Select(filter + " and parmname='Ratio'");
                ng.RmsDrc.Ratio = (float)Convert.ToDecimal(r4[0]["defvalue"].ToString(), invaCul);

                DataRow[] r5 = defVarDt.Select(filter + " and parmname='Release'");
                ng.RmsDrc.Release = Convert.ToUInt32(r5[0]["defvalue"].ToString());

                DataRow[] r6 = defVarDt.Select(filter + " and parmname='Thrd'");
                ng.RmsDrc.Thrd = (float)Convert.ToDecimal(r6[0]["defvalue"].ToString(), invaCul);
                ngList.Add(dr["channel"].ToString(), ng);
            }

            return ngList;
        }

        /// <summary>
        /// 构建噪音门旁通
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProBypass> InlitNgBp(DataTable mdDt, DataTable defVarDt)
        {
            // Same shape as the other bypass builders, driven by NG_BPS rows and their Bypass
            // default.
            Dictionary<string, ProBypass> bpList = new Dictionary<string, ProBypass>();
            DataRow[] rows = mdDt.Select("module='NG_BPS'");
            foreach (DataRow dr in rows)
            {
                ProBypass bp = new ProBypass();
                string type = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    type = "In";
                }
                else
                {
                    type = "Out";
                }
                bp.Index = Convert.ToByte(dr["mdindex"].ToString());
                string filter = "module='NG_BPS' and chntype='" + type + "'";
                DataRow[] r = defVarDt.Select(filter + "and parmname='Bypass'");
                bp.Bypass.BpValue = Convert.ToUInt32(r[0]["defvalue"].ToString());
                bpList.Add(dr["channel"].ToString(), bp);
            }
            return bpList;
        }

        /// <summary>
        /// 生成模块混音器
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProMixer> InlitMixer(DataTable mdDt, DataTable defVarDt)
        {
            // Builds one crosspoint per MIXER row. Gain and Phase are shared defaults for all
            // points. Mute is worked out from whether the point's channel appears in a list.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            Dictionary<string, ProMixer> mixList = new Dictionary<string, ProMixer>();
            DataRow[] rows = mdDt.Select("module='MIXER'");
            foreach (DataRow dr in rows)
            {
                ProMixer mix = new ProMixer();
                mix.Index = Convert.ToByte(dr["mdindex"].ToString());
                // All mixer defaults use chntype 'In-Out', so input and output crosspoints share
                // one set of rows.
                string filter = "module='MIXER' and chntype='In-Out'";
                DataRow[] r1 = defVarDt.Select(filter+"and parmname='Gain'");
                mix.Mixer.Gain = (float)Convert.ToDecimal(r1[0]["defvalue"].ToString(), invaCul);
                DataRow[] r2 = defVarDt.Select(filter + "and parmname='Mute'");
                // The Mute default holds a comma list of crosspoints that start enabled. With
                // "In0-Out0,In1-Out1" those two points get Mute 0 and every other point gets Mute
                // 1. The match is exact and case-sensitive, so a space after a comma stops a name
                // from matching.
                string[] strList = r2[0]["defvalue"].ToString().Split(new char[] { ',' });
                if (Array.IndexOf(strList, dr["channel"].ToString()) >= 0)
                {
                    mix.Mixer.Mute = 0;
                }
                else
                {
                    mix.Mixer.Mute = 1;
                }
                
                DataRow[] r4 = defVarDt.Select(filter + "and parmname='Phase'");
                // byte.Parse needs integer text from 0 to 255.
                mix.Mixer.Phase = byte.Parse(r4[0]["defvalue"].ToString());
                mixList.Add(dr["channel"].ToString(), mix);
            }
            return mixList;
        }

        /// <summary>
        /// 构建模块延时
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProDelay> InlitDelay(DataTable mdDt, DataTable defVarDt)
        {
            // Builds one delay per DELAY row. The filter has no channel type, so every delay takes
            // the first Bypass and Time rows of the module.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            Dictionary<string, ProDelay> dlList = new Dictionary<string, ProDelay>();
            DataRow[] rows = mdDt.Select("module='DELAY'");
            foreach (DataRow dr in rows)
            {
                ProDelay dl = new ProDelay();
                dl.Index = Convert.ToByte(dr["mdindex"].ToString());
                string filter = "module='DELAY' ";
                DataRow[] r1 = defVarDt.Select(filter + "and parmname='Bypass'");
                dl.Delay.Bypass = Convert.ToByte(r1[0]["defvalue"].ToString());
                DataRow[] r2 = defVarDt.Select(filter + "and parmname='Time'");
                // Time is parsed with the invariant culture, so a fractional value such as "1.5"
                // keeps its dot meaning on every locale.
                dl.Delay.Time = (float)Convert.ToDecimal(r2[0]["defvalue"].ToString(), invaCul);
                dlList.Add(dr["channel"].ToString(), dl);
            }
            return dlList;
        }

        /// <summary>
        /// 构建模块输入模式
        /// </summary>
        /// <param name="mdDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProInputMode> InlitInMode(DataTable mdDt, DataTable defVarDt)
        {
            // Creates one input-mode entry per IN_MODE row. Its index comes from the row, and its
            // Mode comes from the single shared default.
            Dictionary<string, ProInputMode> inModeList = new Dictionary<string, ProInputMode>();
            DataRow[] rows = mdDt.Select("module='IN_MODE'");
            //此模块DEFVAL只有一条
            DataRow[] defRows = defVarDt.Select("module='IN_MODE' and parmname='Mode'");
            foreach (DataRow dr in rows)
            {
                ProInputMode inMode = new ProInputMode();
                inMode.DevModule.Index = Convert.ToByte(dr["mdindex"].ToString());
                // defRows is queried once before the loop. If the default row is missing, the
                // first channel throws; with no IN_MODE rows nothing is read.
                inMode.InputMode.Mode = Convert.ToUInt32(defRows[0]["defvalue"].ToString());
                inModeList.Add(dr["channel"].ToString(), inMode);
            }
            return inModeList;
        }

        /// <summary>
        /// 构建模块VU值
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProDspVu> InlitVu(DataTable mdDt, DataTable defVarDt)
        {
            // VU entries take no values from defVarDt. Each meter starts at a level of -500.
            Dictionary<string, ProDspVu> dspVuList = new Dictionary<string, ProDspVu>();
            DataRow[] rows = mdDt.Select("module='VU'");
            foreach (DataRow dr in rows)
            {
                ProDspVu dspVu = new ProDspVu();
                dspVu.Index = Convert.ToByte(dr["mdindex"].ToString());
                // The starting level is fixed in code, not read from defaults.
                dspVu.DspVu.Level = -500f;
                dspVuList.Add(dr["channel"].ToString(), dspVu);
            }
            return dspVuList;
        }

        /// <summary>
        /// 构建模块正弦波
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static ProSineWave InlitSineWave(DataTable mdDt, DataTable defVarDt)
        {
            // The signal generator exists once per device, so only the first SINE_WAVE row's
            // mdindex is used.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            ProSineWave sineWave = new ProSineWave();
            DataRow[] rows = mdDt.Select("module='SINE_WAVE'");
            // With no rows the object is returned with its constructor values. InlitDevMess calls
            // this only when the module is present, so there it always finds rows.
            if (rows.Length > 0)
            {
                sineWave.DevModule.Index = Convert.ToByte(rows[0]["mdindex"].ToString());
                DataRow[] rows1 = defVarDt.Select("module='SINE_WAVE' and parmname='Freq'");
                sineWave.SineWave.Freq = Convert.ToUInt32(rows1[0]["defvalue"].ToString());
                DataRow[] rows2 = defVarDt.Select("module='SINE_WAVE' and parmname='Gain'");
                sineWave.SineWave.Gain = (float)Convert.ToDecimal(rows2[0]["defvalue"].ToString(), invaCul);
                DataRow[] rows3 = defVarDt.Select("module='SINE_WAVE' and parmname='OnOff'");
                sineWave.SineWave.OnOff = Convert.ToByte(rows3[0]["defvalue"].ToString());
            }
            return sineWave;
        }

        /// <summary>
        /// 构建模块粉红噪音
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static ProPinkNoise InlitPinkNoise(DataTable mdDt, DataTable defVarDt)
        {
            // Pink noise has only Gain and OnOff. Like the sine wave, it uses the first matching
            // row only.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            ProPinkNoise pn = new ProPinkNoise();
            DataRow[] rows = mdDt.Select("module='PINK_NOISE'");
            if (rows.Length > 0)
            {
                pn.DevModule.Index = Convert.ToByte(rows[0]["mdindex"].ToString());
                
                DataRow[] rows2 = defVarDt.Select("module='PINK_NOISE' and parmname='Gain'");
                pn.PinkNoise.Gain = (float)Convert.ToDecimal(rows2[0]["defvalue"].ToString(), invaCul);
                DataRow[] rows3 = defVarDt.Select("module='PINK_NOISE' and parmname='OnOff'");
                pn.PinkNoise.OnOff = Convert.ToByte(rows3[0]["defvalue"].ToString());
            }
            return pn;
        }

        /// <summary>
        /// 构建模块白色噪音
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static ProWhiteNoise InlitWhiteNoise(DataTable mdDt, DataTable defVarDt)
        {
            // White noise takes the same path as pink noise, with its own module name.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            ProWhiteNoise wn = new ProWhiteNoise();
            DataRow[] rows = mdDt.Select("module='WHITE_NOISE'");
            if (rows.Length > 0)
            {
                wn.DevModule.Index = Convert.ToByte(rows[0]["mdindex"].ToString());

                DataRow[] rows2 = defVarDt.Select("module='WHITE_NOISE' and parmname='Gain'");
                wn.WhiteNoise.Gain = (float)Convert.ToDecimal(rows2[0]["defvalue"].ToString(), invaCul);
                DataRow[] rows3 = defVarDt.Select("module='WHITE_NOISE' and parmname='OnOff'");
                wn.WhiteNoise.OnOff = Convert.ToByte(rows3[0]["defvalue"].ToString());
            }
            return wn;
        }

        /// <summary>
        /// 构建模块路由模式
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static ProRouteMode InlitRouteMode(DataTable mdDt, DataTable defVarDt)
        {
            // Single routing-mode object: the first MODE row gives the index, and the Mode default
            // is parsed as an unsigned integer.
            ProRouteMode modeDev = new ProRouteMode();
            DataRow[] rows = mdDt.Select("module='MODE'");
            if (rows.Length > 0)
            {
                modeDev.DevModule.Index = Convert.ToByte(rows[0]["mdindex"].ToString());
                DataRow[] rows2 = defVarDt.Select("module='MODE' and parmname='Mode'");
                modeDev.DevRoute.Mode = uint.Parse(rows2[0]["defvalue"].ToString());
            }
            return modeDev;
        }

        /// <summary>
        /// 构建模块输入通道选择
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static ProInSrc InlitInSrc(DataTable mdDt, DataTable defVarDt)
        {
            // Single source-select object. Its Mode is a byte, so the default must be integer text
            // from 0 to 255.
            ProInSrc inSrc = new ProInSrc();
            DataRow[] rows = mdDt.Select("module='SOURCE_SELECT'");
            if (rows.Length > 0)
            {
                inSrc.DevModule.Index = Convert.ToByte(rows[0]["mdindex"].ToString());
                DataRow[] rows2 = defVarDt.Select("module='SOURCE_SELECT' and parmname='Mode'");
                inSrc.InSrcMode.Mode = byte.Parse(rows2[0]["defvalue"].ToString());
            }
            return inSrc;
        }

        /// <summary>
        /// 构建模块SPDIF输入
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static ProSpdifMd InlitSpdifMd(DataTable mdDt, DataTable defVarDt)
        {
            // Single SPDIF mode object, handled like InlitInSrc with a byte Mode.
            ProSpdifMd spdifMd = new ProSpdifMd();
            DataRow[] rows = mdDt.Select("module='SPDIFMODE'");
            if (rows.Length > 0)
            {
                spdifMd.DevModule.Index = Convert.ToByte(rows[0]["mdindex"].ToString());
                DataRow[] rows2 = defVarDt.Select("module='SPDIFMODE' and parmname='Mode'");
                spdifMd.SpdifMode.Mode = byte.Parse(rows2[0]["defvalue"].ToString());
            }
            return spdifMd;
        }

        /// <summary>
        /// 构建模块高阻抗输入通道
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static ProHiLevel InlitHiLevel(DataTable mdDt, DataTable defVarDt)
        {
            // Single HIMODE object with a uint Mode taken from its default row.
            ProHiLevel hiLevel = new ProHiLevel();
            DataRow[] rows = mdDt.Select("module='HIMODE'");
            if (rows.Length > 0)
            {
                hiLevel.DevModule.Index = Convert.ToByte(rows[0]["mdindex"].ToString());
                DataRow[] rows2 = defVarDt.Select("module='HIMODE' and parmname='Mode'");
                hiLevel.HiLevelMode.Mode = uint.Parse(rows2[0]["defvalue"].ToString());
            }
            return hiLevel;
        }

        /// <summary>
        /// 构建模块辅助输出模式
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static ProAuxMd InlitAuxMode(DataTable mdDt, DataTable defVarDt)
        {
            // Single AUXMODE object, handled like InlitHiLevel.
            ProAuxMd auxMd = new ProAuxMd();
            DataRow[] rows = mdDt.Select("module='AUXMODE'");
            if (rows.Length > 0)
            {
                auxMd.DevModule.Index = Convert.ToByte(rows[0]["mdindex"].ToString());
                DataRow[] rows2 = defVarDt.Select("module='AUXMODE' and parmname='Mode'");
                auxMd.AuxMode.Mode = uint.Parse(rows2[0]["defvalue"].ToString());
            }
            return auxMd;
        }

        /// <summary>
        /// 构建模块输入源混音器
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static ProInSrcMix InlitSrcMix(DataTable mdDt, DataTable defVarDt)
        {
            // Single MIX object with four defaults. Mode is an unsigned integer; the other three
            // are decimals read with the invariant culture.
            CultureInfo invaCul = CultureInfo.InvariantCulture;
            ProInSrcMix inSrcmix = new ProInSrcMix();
            DataRow[] rows = mdDt.Select("module='MIX'");
            if (rows.Length > 0)
            {
                inSrcmix.DevModule.Index = Convert.ToByte(rows[0]["mdindex"].ToString());
                DataRow[] rows1 = defVarDt.Select("module='MIX' and parmname='Mode'");
                inSrcmix.Mix.Mode = Convert.ToUInt32(rows1[0]["defvalue"].ToString());
                DataRow[] rows2 = defVarDt.Select("module='MIX' and parmname='SignalThreshold'");
                inSrcmix.Mix.SignalThreshold = (float)Convert.ToDecimal(rows2[0]["defvalue"].ToString(), invaCul);
                DataRow[] rows3 = defVarDt.Select("module='MIX' and parmname='MasterDecayGain'");
                inSrcmix.Mix.MasterDecayGain = (float)Convert.ToDecimal(rows3[0]["defvalue"].ToString(), invaCul);
                DataRow[] rows4 = defVarDt.Select("module='MIX' and parmname='DecayTime'");
                inSrcmix.Mix.DecayTime = (float)Convert.ToDecimal(rows4[0]["defvalue"].ToString(), invaCul);
            }
            return inSrcmix;

        }

        /// <summary>
        /// 构建模块输出平台模式
        /// </summary>
        /// <param name="mdDt"></param>
        /// <param name="defVarDt"></param>
        /// <returns></returns>
        private static Dictionary<string, ProOutMd> InlitOutMode(DataTable mdDt, DataTable defVarDt)
        {
            // Creates one output-mode entry per OUTMODE row, taking Site, Side and Speaker by
            // position from three comma lists.
            Dictionary<string, ProOutMd> outModeList = new Dictionary<string, ProOutMd>();
            DataRow[] rows = mdDt.Select("module='OUTMODE'");
            DataRow[] rows1 = defVarDt.Select("module='OUTMODE' and chntype='Out' and parmname='Site'");
            // Each list needs at least as many items as there are OUTMODE rows; a shorter list
            // throws when i passes its end. With Site "0,0,1,1", the third row gets Site 1.
            string[] sites = rows1[0]["defvalue"].ToString().Split(new char[] { ',' });
            DataRow[] rows2 = defVarDt.Select("module='OUTMODE' and chntype='Out' and parmname='Side'");
            string[] sides = rows2[0]["defvalue"].ToString().Split(new char[] { ',' });
            DataRow[] rows3 = defVarDt.Select("module='OUTMODE' and chntype='Out' and parmname='Speaker'");
            string[] speakers = rows3[0]["defvalue"].ToString().Split(new char[] { ',' });
            // i counts rows in Select order, so list positions match the order of the OUTMODE rows
            // in mdDt.
            int i = 0;
            foreach (DataRow dr in rows)
            {
                ProOutMd outmode = new ProOutMd();
                outmode.DevModule.Index = Convert.ToByte(dr["mdindex"].ToString());
                // The Chn default is the same for every output and is queried without a channel
                // type.
                DataRow[] rows4 = defVarDt.Select("module='OUTMODE' and parmname='Chn'");
                outmode.OutMode.Chn = Convert.ToByte(rows4[0]["defvalue"].ToString());
                outmode.OutMode.Site = Convert.ToByte(sites[i]);
                outmode.OutMode.Side = Convert.ToByte(sides[i]);
                outmode.OutMode.Speaker = Convert.ToByte(speakers[i]);
                outModeList.Add(dr["channel"].ToString(), outmode);
                i++;

            }
            return outModeList;
        }

        /// <summary>
        /// Returns the fixed display order of processing stages. "InputMode" is prepended only when
        /// the device has at least one IN_MODE entry, giving eight names instead of seven.
        /// </summary>
        private static List<string> InitiMdList(DevMess dm)
        {
            List<string> modeList = new List<string>();
            string[] mds;
            if (dm.InputModeList != null && dm.InputModeList.Keys.Count > 0)
            {
                mds = new string[] { "InputMode", "InputGain", "NoiseGate", "InputPeq", "Delay", "X-Over", "OutputGain", "Limiter" };
            }
            else
            {
                mds = new string[] { "InputGain", "NoiseGate", "InputPeq", "Delay", "X-Over", "OutputGain", "Limiter" };
            }
            modeList = mds.ToList<string>();
            return modeList;
        }

        /// <summary>
        /// 返回一个合格的数字
        /// </summary>
        /// <param name="value"></param>
        /// <param name="symbol"></param>
        /// <returns></returns>
        public static float GetValidValue(float value, string symbol)
        {
            // Converts value to an integer x and back with 20000 / (v · ln 10). If the result
            // lands exactly one away from the input, it moves value one step in the symbol's
            // direction and tries again. It returns the last converted result fy, not value.
            float original = value;
            uint x;
            float fy;
            while (true)
            {
                // Math.Round uses banker's rounding, so an exact .5 goes to the even integer. For
                // 190: 20000 / (190 · 2.302585) ≈ 45.72, so x is 46.
                x = (uint)Math.Round(20000 / (value * Math.Log(10)));
                // Converting back gives 20000 / (46 · 2.302585) ≈ 188.82, so fy is 189. That is
                // one below 190, so the loop continues. With "+" the next pass uses 191, which
                // gives x 45 and fy 193, and 193 is returned.
                fy = Convert.ToSingle(Math.Round(20000 / (x * Math.Log(10))));
                // original keeps the value passed in, so the loop goes on only while the
                // round trip lands exactly one away from it. Each pass steps value one further in
                // the direction of symbol until the result differs by some other amount.
                if (fy == original - 1 || fy == original + 1)
                {
                    //加减1
                    if (symbol == "+")
                    {
                        value++;
                    }
                    else
                    {
                        // With any symbol other than "+", the loop counts down. It stops before
                        // value would go below zero and returns the fy just computed, even though
                        // it is one away from the input.
                        if (value - 1 < 0)
                        {
                            return fy;
                        }
                        value--;
                    }
                }
                else
                {
                    break;
                }
            }
            // The loop ends when fy differs from the input by anything other than exactly one,
            // including zero. A value that survives the round trip unchanged, such as 100 or 150,
            // comes back as it was.
            return fy;
        }
    }
}
