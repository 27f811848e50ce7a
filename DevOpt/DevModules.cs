using System;
using System.Reflection;

namespace DevOpt
{
    /// <summary>
    /// 可复制的值: Clone复制所有字段, 可复制(ICloneable)的字段再各自复制
    /// </summary>
    [Serializable]
    public class DevValue : ICloneable
    {
        public object Clone()
        {
            object copy = this.MemberwiseClone();
            foreach (FieldInfo fi in GetType().GetFields())
            {
                ICloneable v = fi.GetValue(this) as ICloneable;
                if (v != null) fi.SetValue(copy, v.Clone());
            }
            return copy;
        }
    }

    /// <summary>
    /// 设备中的模块(模块地址)
    /// </summary>
    [Serializable]
    public class DevModule : DevValue
    {
        /// <summary>
        /// 模块地址
        /// </summary>
        public byte Index;
    }

    /// <summary>
    /// 模块增益
    /// </summary>
    [Serializable]
    public class ProGain : DevModule
    {
        public Gain Gain = new Gain();
    }

    /// <summary>
    /// 模块参量均衡器
    /// </summary>
    [Serializable]
    public class ProPeq : DevModule
    {
        public Peq Peq = new Peq();
    }

    /// <summary>
    /// 模块高通/低通滤波器
    /// </summary>
    [Serializable]
    public class ProHlpf : DevModule
    {
        public Hlpf Hlpf = new Hlpf();
    }

    /// <summary>
    /// 模块压缩器/噪音门
    /// </summary>
    [Serializable]
    public class ProRmsDrc : DevModule
    {
        public RmsDrc RmsDrc = new RmsDrc();
    }

    /// <summary>
    /// 模块限制器
    /// </summary>
    [Serializable]
    public class ProPeakDrc : DevModule
    {
        public PeakDrc PeakDrc = new PeakDrc();
    }

    /// <summary>
    /// 模块旁通
    /// </summary>
    [Serializable]
    public class ProBypass : DevModule
    {
        public Bypass Bypass = new Bypass();
    }

    /// <summary>
    /// 模块混音器
    /// </summary>
    [Serializable]
    public class ProMixer : DevModule
    {
        public Mixer Mixer = new Mixer();
    }

    /// <summary>
    /// 模块延时
    /// </summary>
    [Serializable]
    public class ProDelay : DevModule
    {
        public Delay Delay = new Delay();
    }

    /// <summary>
    /// 模块VU值
    /// </summary>
    [Serializable]
    public class ProDspVu : DevModule
    {
        public DspVu DspVu = new DspVu();
    }

    /// <summary>
    /// 模块输入模式
    /// </summary>
    [Serializable]
    public class ProInputMode
    {
        public DevModule DevModule = new DevModule();
        public InputMode InputMode = new InputMode();
    }

    /// <summary>
    /// 模块正弦波
    /// </summary>
    [Serializable]
    public class ProSineWave : DevValue
    {
        public DevModule DevModule = new DevModule();
        public SineWave SineWave = new SineWave();
    }

    /// <summary>
    /// 模块粉红噪音
    /// </summary>
    [Serializable]
    public class ProPinkNoise : DevValue
    {
        public DevModule DevModule = new DevModule();
        public PinkNoise PinkNoise = new PinkNoise();
    }

    /// <summary>
    /// 模块白色噪音
    /// </summary>
    [Serializable]
    public class ProWhiteNoise : DevValue
    {
        public DevModule DevModule = new DevModule();
        public WhiteNoise WhiteNoise = new WhiteNoise();
    }

    /// <summary>
    /// 模块路由模式
    /// </summary>
    [Serializable]
    public class ProRouteMode : DevValue
    {
        public DevModule DevModule = new DevModule();
        public DevRoute DevRoute = new DevRoute();
    }

    /// <summary>
    /// 模块输入通道选择
    /// </summary>
    [Serializable]
    public class ProInSrc : DevValue
    {
        public DevModule DevModule = new DevModule();
        public InSrc InSrcMode = new InSrc();
    }

    /// <summary>
    /// 模块SPDIF输入
    /// </summary>
    [Serializable]
    public class ProSpdifMd
    {
        public DevModule DevModule = new DevModule();
        public SpdifMode SpdifMode = new SpdifMode();
    }

    /// <summary>
    /// 模块高阻抗输入
    /// </summary>
    [Serializable]
    public class ProHiLevel
    {
        public DevModule DevModule = new DevModule();
        public HiLevelMode HiLevelMode = new HiLevelMode();
    }

    /// <summary>
    /// 模块辅助输出模式
    /// </summary>
    [Serializable]
    public class ProAuxMd
    {
        public DevModule DevModule = new DevModule();
        public AuxMode AuxMode = new AuxMode();
    }

    /// <summary>
    /// 模块输入源混音器
    /// </summary>
    [Serializable]
    public class ProInSrcMix
    {
        public DevModule DevModule = new DevModule();
        public Mix Mix = new Mix();
    }

    /// <summary>
    /// 模块输出平台模式
    /// </summary>
    [Serializable]
    public class ProOutMd
    {
        public DevModule DevModule = new DevModule();
        public OutMode OutMode = new OutMode();
    }

    /// <summary>
    /// 增益值
    /// </summary>
    [Serializable]
    public class Gain : DevValue
    {
        public byte Mute;
        public byte Phase;
        public float Value;
    }

    /// <summary>
    /// 均衡器的一个频段
    /// </summary>
    [Serializable]
    public class Peq : DevValue
    {
        public byte Bypass;
        public uint Fc;
        public float Gain;
        public float Q;
        public byte Type;
    }

    /// <summary>
    /// 滤波器的值(Type为斜率序号)
    /// </summary>
    [Serializable]
    public class Hlpf : DevValue
    {
        public byte Bypass;
        public uint Fc;
        public byte Type;
    }

    /// <summary>
    /// 压缩器/噪音门的值
    /// </summary>
    [Serializable]
    public class RmsDrc : DevValue
    {
        public uint Attack;
        public uint Hold;
        public uint Knee;
        public float Ratio;
        public uint Release;
        public float Thrd;
    }

    /// <summary>
    /// 限制器的值
    /// </summary>
    [Serializable]
    public class PeakDrc : DevValue
    {
        public uint Hold;
        public uint Knee;
        public float Ratio;
        public uint Release;
        public float Thrd;
    }

    /// <summary>
    /// 旁通的值
    /// </summary>
    [Serializable]
    public class Bypass : DevValue
    {
        public uint BpValue;
    }

    /// <summary>
    /// 混音点的值
    /// </summary>
    [Serializable]
    public class Mixer : DevValue
    {
        public float Gain;
        public byte Mute;
        public byte Phase;
    }

    /// <summary>
    /// 延时的值(Time为毫秒)
    /// </summary>
    [Serializable]
    public class Delay : DevValue
    {
        public byte Bypass;
        public float Time;
    }

    /// <summary>
    /// 输入通道选择的值
    /// </summary>
    [Serializable]
    public class InSrc : DevValue
    {
        public byte Mode;
    }

    /// <summary>
    /// 输入模式的值(0:Analog 1:SPDIF)
    /// </summary>
    [Serializable]
    public class InputMode
    {
        public uint Mode;
    }

    /// <summary>
    /// VU值
    /// </summary>
    [Serializable]
    public class DspVu
    {
        public float Level;
    }

    /// <summary>
    /// 正弦波的值
    /// </summary>
    [Serializable]
    public class SineWave : DevValue
    {
        public uint Freq;
        public float Gain;
        public byte OnOff;
    }

    /// <summary>
    /// 粉红噪音的值
    /// </summary>
    [Serializable]
    public class PinkNoise : DevValue
    {
        public float Gain;
        public byte OnOff;
    }

    /// <summary>
    /// 白色噪音的值
    /// </summary>
    [Serializable]
    public class WhiteNoise : DevValue
    {
        public float Gain;
        public byte OnOff;
    }

    /// <summary>
    /// 路由模式的值
    /// </summary>
    [Serializable]
    public class DevRoute : DevValue
    {
        public uint Mode;
    }

    /// <summary>
    /// SPDIF输入的值
    /// </summary>
    [Serializable]
    public class SpdifMode
    {
        public byte Mode;
    }

    /// <summary>
    /// 高阻抗输入的值
    /// </summary>
    [Serializable]
    public class HiLevelMode
    {
        public uint Mode;
    }

    /// <summary>
    /// 辅助输出模式的值
    /// </summary>
    [Serializable]
    public class AuxMode
    {
        public uint Mode;
    }

    /// <summary>
    /// 输入源混音器的值
    /// </summary>
    [Serializable]
    public class Mix
    {
        public uint Mode;
        public float SignalThreshold;
        public float MasterDecayGain;
        public float DecayTime;
    }

    /// <summary>
    /// 输出平台模式的值
    /// </summary>
    [Serializable]
    public class OutMode
    {
        public byte Chn;
        public byte Site;
        public byte Side;
        public byte Speaker;
    }
}
