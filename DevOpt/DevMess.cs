/*
 * Holds the live model of one device, stored in the mess column of its project-table row.
 * DataReceive finds it by GUID and updates it from replies. Module state sits in string-keyed
 * dictionaries, and each value carries an Index that read and VU replies are matched against. PEQ
 * bands are kept as one array per key. Archive slots, names and use flags are 32-entry arrays
 * indexed by preset number, and EQ presets and display flags are further per-key dictionaries.
 */
using System;
using System.Collections.Generic;

namespace DevOpt
{
    /// <summary>
    /// 一台设备的所有信息(项目表中的mess列)
    /// </summary>
    public class DevMess
    {
        /// <summary>
        /// 设备是否在线
        /// </summary>
        public bool Online;
        /// <summary>
        /// 设备返回的设备信息
        /// </summary>
        public ProDevInf DevInf = new ProDevInf();
        /// <summary>
        /// 设备的地址和组信息
        /// </summary>
        public BaseMode BaseMode = new BaseMode();

        /// <summary>
        /// Replies never use the string keys: SetModule finds entries by their Index field and
        /// updates every match.
        /// </summary>
        public Dictionary<string, ProGain> GainList = new Dictionary<string, ProGain>();
        /// <summary>
        /// Each key maps to the bands of one PEQ, and SetModule walks every band of every array
        /// when a PEQ read reply arrives.
        /// </summary>
        public Dictionary<string, ProPeq[]> PeqList = new Dictionary<string, ProPeq[]>();
        public Dictionary<string, ProHlpf> HpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProHlpf> LpfList = new Dictionary<string, ProHlpf>();
        /// <summary>
        /// CompList and NoiseGateList share the RMS dynamics type, chosen by module types 5 and 9
        /// in read replies.
        /// </summary>
        public Dictionary<string, ProRmsDrc> CompList = new Dictionary<string, ProRmsDrc>();
        public Dictionary<string, ProPeakDrc> ClipList = new Dictionary<string, ProPeakDrc>();
        /// <summary>
        /// The three bypass lists are selected by module types 7, 8 and 0x0A respectively and hold
        /// a single bypass word each.
        /// </summary>
        public Dictionary<string, ProBypass> ClipBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProBypass> CompBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProRmsDrc> NoiseGateList = new Dictionary<string, ProRmsDrc>();
        public Dictionary<string, ProBypass> NgBypassList = new Dictionary<string, ProBypass>();
        /// <summary>
        /// 混音点,关键字为"InX-OutY"
        /// </summary>
        public Dictionary<string, ProMixer> MixerList = new Dictionary<string, ProMixer>();
        /// <summary>
        /// Delay entries receive bypass and time from module type 0x0C.
        /// </summary>
        public Dictionary<string, ProDelay> DelayList = new Dictionary<string, ProDelay>();
        public Dictionary<string, ProInputMode> InputModeList = new Dictionary<string, ProInputMode>();
        /// <summary>
        /// Updated in bulk by a GetVu reply, which sets the level on every entry whose Index
        /// matches.
        /// </summary>
        public Dictionary<string, ProDspVu> DspVuList = new Dictionary<string, ProDspVu>();
        public Dictionary<string, ProOutMd> OutModeList = new Dictionary<string, ProOutMd>();

        /// <summary>
        /// These single-instance modules are created here, so they are never null on a newly built
        /// DevMess.
        /// </summary>
        public ProSineWave DevSineWave = new ProSineWave();
        public ProPinkNoise DevPinkNoise = new ProPinkNoise();
        public ProWhiteNoise DevWhiteNoise = new ProWhiteNoise();
        public ProRouteMode RouteMode = new ProRouteMode();
        public ProInSrc InSrcMode = new ProInSrc();
        public ProHiLevel HiLevelMode = new ProHiLevel();
        public ProAuxMd AuxMode = new ProAuxMd();
        public ProInSrcMix InSrcMix = new ProInSrcMix();
        public ProSpdifMd SPDIFMd = new ProSpdifMd();

        /// <summary>
        /// 输入通道数量
        /// </summary>
        public int InputNum;
        /// <summary>
        /// 输出通道数量
        /// </summary>
        public int OutputNum;
        /// <summary>
        /// 每个输入通道的PEQ频段数
        /// </summary>
        public int InPeqCount;
        /// <summary>
        /// 每个输出通道的PEQ频段数
        /// </summary>
        public int OutPeqCount;
        /// <summary>
        /// 输入通道的显示名称(In0 -> In A)
        /// </summary>
        public Dictionary<string, string> InputNames = new Dictionary<string, string>();
        /// <summary>
        /// 输出通道的显示名称(Out0 -> Out 1)
        /// </summary>
        public Dictionary<string, string> OutputNames = new Dictionary<string, string>();
        /// <summary>
        /// 设置页面的列表
        /// </summary>
        public List<string> ModuleList = new List<string>();

        /// <summary>
        /// 存档(32个,0为临时)
        /// </summary>
        public DevArchive[] Aarhive = new DevArchive[32];
        /// <summary>
        /// 存档名称
        /// </summary>
        public string[] ArchiveNames = new string[32];
        /// <summary>
        /// 存档是否使用(1:使用)
        /// </summary>
        public byte[] PresetFlag = new byte[32];
        /// <summary>
        /// 当前的存档
        /// </summary>
        public uint CurrentPreset;
        /// <summary>
        /// 开机的存档
        /// </summary>
        public uint BootPreset;
        /// <summary>
        /// 正在读写的存档(0为当前值)
        /// </summary>
        public byte PresetIndex;

        /// <summary>
        /// These display-state dictionaries are keyed like the module lists. DevPreset stores the
        /// same kinds of data as arrays instead.
        /// </summary>
        public Dictionary<string, bool> ShowPhaseList = new Dictionary<string, bool>();
        public Dictionary<string, bool> VisiblePointList = new Dictionary<string, bool>();
        /// <summary>
        /// Each key maps to a ProPeq[,] of stored EQ presets, and EqPresetNames keeps one name
        /// array per key alongside.
        /// </summary>
        public Dictionary<string, ProPeq[,]> EqPreset = new Dictionary<string, ProPeq[,]>();
        public Dictionary<string, string[]> EqPresetNames = new Dictionary<string, string[]>();
        /// <summary>
        /// Filter presets are kept as one array per key, whereas DevPreset stores HpfPreset and
        /// LpfPreset as two-dimensional arrays.
        /// </summary>
        public Dictionary<string, ProHlpf[]> HpfPreset = new Dictionary<string, ProHlpf[]>();
        public Dictionary<string, ProHlpf[]> LpfPreset = new Dictionary<string, ProHlpf[]>();
    }
}
