using System;

namespace DevOpt
{
    /// <summary>
    /// 设备中的模块(模块地址)
    /// </summary>
    [Serializable]
    public class DevModule : ICloneable
    {
        /// <summary>
        /// 模块地址
        /// </summary>
        public byte Index;

        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 模块增益
    /// </summary>
    [Serializable]
    public class ProGain : DevModule
    {
        public Gain Gain = new Gain();

        public override object Clone()
        {
            ProGain obj = (ProGain)this.MemberwiseClone();
            obj.Gain = (Gain)Gain.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块参量均衡器
    /// </summary>
    [Serializable]
    public class ProPeq : DevModule
    {
        public Peq Peq = new Peq();

        public override object Clone()
        {
            ProPeq obj = (ProPeq)this.MemberwiseClone();
            obj.Peq = (Peq)Peq.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块高通/低通滤波器
    /// </summary>
    [Serializable]
    public class ProHlpf : DevModule
    {
        public Hlpf Hlpf = new Hlpf();

        public override object Clone()
        {
            ProHlpf obj = (ProHlpf)this.MemberwiseClone();
            obj.Hlpf = (Hlpf)Hlpf.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块压缩器/噪音门
    /// </summary>
    [Serializable]
    public class ProRmsDrc : DevModule
    {
        public RmsDrc RmsDrc = new RmsDrc();

        public override object Clone()
        {
            ProRmsDrc obj = (ProRmsDrc)this.MemberwiseClone();
            obj.RmsDrc = (RmsDrc)RmsDrc.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块限制器
    /// </summary>
    [Serializable]
    public class ProPeakDrc : DevModule
    {
        public PeakDrc PeakDrc = new PeakDrc();

        public override object Clone()
        {
            ProPeakDrc obj = (ProPeakDrc)this.MemberwiseClone();
            obj.PeakDrc = (PeakDrc)PeakDrc.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块旁通
    /// </summary>
    [Serializable]
    public class ProBypass : DevModule
    {
        public Bypass Bypass = new Bypass();

        public override object Clone()
        {
            ProBypass obj = (ProBypass)this.MemberwiseClone();
            obj.Bypass = (Bypass)Bypass.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块混音器
    /// </summary>
    [Serializable]
    public class ProMixer : DevModule
    {
        public Mixer Mixer = new Mixer();

        public override object Clone()
        {
            ProMixer obj = (ProMixer)this.MemberwiseClone();
            obj.Mixer = (Mixer)Mixer.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块延时
    /// </summary>
    [Serializable]
    public class ProDelay : DevModule
    {
        public Delay Delay = new Delay();

        public override object Clone()
        {
            ProDelay obj = (ProDelay)this.MemberwiseClone();
            obj.Delay = (Delay)Delay.Clone();
            return obj;
        }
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
    public class ProSineWave : ICloneable
    {
        public DevModule DevModule = new DevModule();
        public SineWave SineWave = new SineWave();

        public object Clone()
        {
            ProSineWave obj = (ProSineWave)this.MemberwiseClone();
            obj.DevModule = (DevModule)DevModule.Clone();
            obj.SineWave = (SineWave)SineWave.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块粉红噪音
    /// </summary>
    [Serializable]
    public class ProPinkNoise : ICloneable
    {
        public DevModule DevModule = new DevModule();
        public PinkNoise PinkNoise = new PinkNoise();

        public object Clone()
        {
            ProPinkNoise obj = (ProPinkNoise)this.MemberwiseClone();
            obj.DevModule = (DevModule)DevModule.Clone();
            obj.PinkNoise = (PinkNoise)PinkNoise.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块白色噪音
    /// </summary>
    [Serializable]
    public class ProWhiteNoise : ICloneable
    {
        public DevModule DevModule = new DevModule();
        public WhiteNoise WhiteNoise = new WhiteNoise();

        public object Clone()
        {
            ProWhiteNoise obj = (ProWhiteNoise)this.MemberwiseClone();
            obj.DevModule = (DevModule)DevModule.Clone();
            obj.WhiteNoise = (WhiteNoise)WhiteNoise.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块路由模式
    /// </summary>
    [Serializable]
    public class ProRouteMode : ICloneable
    {
        public DevModule DevModule = new DevModule();
        public DevRoute DevRoute = new DevRoute();

        public object Clone()
        {
            ProRouteMode obj = (ProRouteMode)this.MemberwiseClone();
            obj.DevModule = (DevModule)DevModule.Clone();
            obj.DevRoute = (DevRoute)DevRoute.Clone();
            return obj;
        }
    }

    /// <summary>
    /// 模块输入通道选择
    /// </summary>
    [Serializable]
    public class ProInSrc : ICloneable
    {
        public DevModule DevModule = new DevModule();
        public InSrc InSrcMode = new InSrc();

        public object Clone()
        {
            ProInSrc obj = (ProInSrc)this.MemberwiseClone();
            obj.DevModule = (DevModule)DevModule.Clone();
            obj.InSrcMode = (InSrc)InSrcMode.Clone();
            return obj;
        }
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
    public class Gain : ICloneable
    {
        public byte Mute;
        public byte Phase;
        public float Value;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 均衡器的一个频段
    /// </summary>
    [Serializable]
    public class Peq : ICloneable
    {
        public byte Bypass;
        public uint Fc;
        public float Gain;
        public float Q;
        public byte Type;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 滤波器的值(Type为斜率序号)
    /// </summary>
    [Serializable]
    public class Hlpf : ICloneable
    {
        public byte Bypass;
        public uint Fc;
        public byte Type;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 压缩器/噪音门的值
    /// </summary>
    [Serializable]
    public class RmsDrc : ICloneable
    {
        public uint Attack;
        public uint Hold;
        public uint Knee;
        public float Ratio;
        public uint Release;
        public float Thrd;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 限制器的值
    /// </summary>
    [Serializable]
    public class PeakDrc : ICloneable
    {
        public uint Hold;
        public uint Knee;
        public float Ratio;
        public uint Release;
        public float Thrd;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 旁通的值
    /// </summary>
    [Serializable]
    public class Bypass : ICloneable
    {
        public uint BpValue;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 混音点的值
    /// </summary>
    [Serializable]
    public class Mixer : ICloneable
    {
        public float Gain;
        public byte Mute;
        public byte Phase;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 延时的值(Time为毫秒)
    /// </summary>
    [Serializable]
    public class Delay : ICloneable
    {
        public byte Bypass;
        public float Time;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 输入通道选择的值
    /// </summary>
    [Serializable]
    public class InSrc : ICloneable
    {
        public byte Mode;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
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
    public class SineWave : ICloneable
    {
        public uint Freq;
        public float Gain;
        public byte OnOff;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 粉红噪音的值
    /// </summary>
    [Serializable]
    public class PinkNoise : ICloneable
    {
        public float Gain;
        public byte OnOff;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 白色噪音的值
    /// </summary>
    [Serializable]
    public class WhiteNoise : ICloneable
    {
        public float Gain;
        public byte OnOff;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 路由模式的值
    /// </summary>
    [Serializable]
    public class DevRoute : ICloneable
    {
        public uint Mode;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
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
