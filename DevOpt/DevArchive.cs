/*
 * Defines the serializable data shapes for project, archive, factory-preset and EQ-preset files.
 * SysPreset holds a project mode and one DevPreset per device. A DevPreset stores a device's
 * module values as arrays, along with its archive slots, channel names, project-table values and
 * EQ presets, with one nested DevArchive per stored preset. DevFactory holds named archives with
 * current and boot selection, and DevEqPreset holds one channel's PEQ bands plus high- and
 * low-pass filters. The classes only carry data, and [Serializable] lets the runtime's serializers
 * write them as object graphs.
 */
using System;

namespace DevOpt
{
    /// <summary>
    /// 设备的一个存档(预设)
    /// </summary>
    [Serializable]
    public class DevArchive
    {
        public byte PresetIndex;
        public ProDelay[] OutDelayList;
        public ProDelay[] InDelayList;
        public ProGain[] OutGainList;
        public ProGain[] InGainList;
        /// <summary>
        /// These are rectangular arrays, unlike DevMess.PeqList, which keeps one band array per
        /// key.
        /// </summary>
        public ProPeq[,] InPeqList;
        public ProPeq[,] OutPeqList;
        public ProHlpf[] HpfList;
        public ProHlpf[] LpfList;
        public ProInSrc InSrc;
        public ProBypass[] ClipBypassList;
        public ProBypass[] CompBypassList;
        public ProBypass[] NgBypassList;
        public ProPeakDrc[] ClipList;
        public ProRmsDrc[] CompList;
        public ProRmsDrc[] NoiseGateList;
        public ProMixer[] MixerList;
    }

    /// <summary>
    /// 项目文件中一台设备的信息
    /// </summary>
    [Serializable]
    public class DevPreset
    {
        //存档
        public uint BootPreset;
        /// <summary>
        /// PresetFlag, CurrentPreset and PresetIndex share their names with DevMess fields, where
        /// 32 flag bytes mark the used slots.
        /// </summary>
        public byte[] PresetFlag;
        public uint CurrentPreset;
        public byte PresetIndex;
        /// <summary>
        /// Field names are part of the serialized form, so renaming Aarhive or AarhiveNames would
        /// stop them matching files written under the current names.
        /// </summary>
        public DevArchive[] Aarhive;
        public string[] AarhiveNames;

        //设备和模块
        public ProSineWave DevSineWave;
        public ProPinkNoise DevPinkNoise;
        public ProWhiteNoise DevWhiteNoise;
        public ProRouteMode RouteMode;
        public BaseMode BaseMode;
        public ProDevInf DevInf;
        /// <summary>
        /// DevMess keeps modules and names in lists and dictionaries, whereas here every collection
        /// is an array.
        /// </summary>
        public string[] ModuleList;

        //通道
        public string[] InChannelList;
        public string[] InNameList;
        public string[] OutChannelList;
        public string[] OutNameList;
        public int InputNum;
        public int OutputNum;
        public int InPeqCount;
        public int OutPeqCount;

        //模块数组
        public ProBypass[] ClipBypassList;
        public ProPeakDrc[] ClipList;
        public ProBypass[] CompBypassList;
        public ProRmsDrc[] CompList;
        public ProBypass[] NgBypassList;
        public ProRmsDrc[] NoiseGateList;
        public ProHlpf[] HpfList;
        public ProHlpf[] LpfList;
        public ProInputMode[] InputModeList;
        public string[] InputModeNameList;
        public ProMixer[] MixerList;
        public string[] MixerNameList;
        public ProDelay[] OutDelayList;
        public ProDelay[] InDelayList;
        public ProGain[] InGainList;
        public ProGain[] OutGainList;
        public ProPeq[,] InPeqList;
        public ProPeq[,] OutPeqList;
        public ProDspVu[] InVuList;
        public ProDspVu[] OutVuList;

        //项目表的列
        public UInt16 Addr;
        public string DevNmae;
        public string Guid;
        public string InGains;
        public string OutGains;
        public string Unit;
        public string CpuId;
        public string[] InputList;
        public string[] OutputList;
        public string[] RouteList;
        public UInt32 Proid;
        public int Xh;
        public int[] EqShowNum;

        //EQ预设和显示
        public ProPeq[,,] InEqPreset;
        /// <summary>
        /// DevMess.EqPreset maps each key to a ProPeq[,], whereas here each direction holds its
        /// presets in a single three-dimensional array.
        /// </summary>
        public ProPeq[,,] OutEqPreset;
        public ProHlpf[,] HpfPreset;
        public ProHlpf[,] LpfPreset;
        public string[,] InEqPresetNames;
        public string[,] OutEqPresetNames;
        public bool[] IEqCountList;
        public bool[] OEqCountList;
        public bool[] IShowPhaseList;
        public bool[] OShowPhaseList;
    }

    /// <summary>
    /// 项目文件
    /// </summary>
    [Serializable]
    public class SysPreset
    {
        /// <summary>
        /// Shares its meaning with CSysMess.ProMode: 0 keeps EQ presets as files, and any other
        /// value keeps them in the device.
        /// </summary>
        public int ProMode;
        public DevPreset[] sPreset;
    }

    /// <summary>
    /// 设备的存档文件(.{unit}Set / .{unit}Sets)
    /// </summary>
    [Serializable]
    public class DevFactory
    {
        public string DevUint;
        public uint ProId;
        public string[] PresetNames;
        public DevArchive[] Presets;
        public uint CurrentPreset;
        public uint BootPreset;
    }

    /// <summary>
    /// EQ曲线预置文件: 一个通道的PEQ, 输出通道还有高通和低通
    /// </summary>
    [Serializable]
    public class DevEqPreset
    {
        public uint ProId;
        /// <summary>
        /// 1 输入, 2 输出
        /// </summary>
        public int InOrOut;
        public int Index;
        /// <summary>
        /// The number of bands follows the channel's PEQ count (InPeqCount or OutPeqCount in the
        /// device model).
        /// </summary>
        public ProPeq[] EqPreset;
        public ProHlpf HpfPreset;
        public ProHlpf LpfPreset;
    }
}
