using System;

namespace DevOpt
{
    /// <summary>
    /// 设备的应答
    /// </summary>
    public class ProAck
    {
        public Ack Ack = new Ack();
    }

    /// <summary>
    /// 应答内容(AmIndex为0表示成功)
    /// </summary>
    public class Ack
    {
        public uint AmIndex;
    }

    /// <summary>
    /// 设备组设置
    /// </summary>
    public class ProNetGroup
    {
        public NetGroup NetGroup = new NetGroup();
    }

    /// <summary>
    /// 组信息(全为0表示离开组)
    /// </summary>
    public class NetGroup
    {
        public byte GNumber;
        public byte GMember;
        public byte LeaderAddr;
    }

    /// <summary>
    /// 写设备型号
    /// </summary>
    public class ProMode
    {
        public char[] Mode;
    }

    /// <summary>
    /// 保存预设(也用于读取预设名称)
    /// </summary>
    public class ProPresetSave
    {
        public uint PresetNo;
        public char[] PresetName;
    }

    /// <summary>
    /// 复制预设(SaveFlag 0:清除 1:开始传送 2:保存当前值)
    /// </summary>
    public class ProPresetCopy
    {
        public uint PresetNo;
        public uint SaveFlag;
    }

    /// <summary>
    /// 调用预设
    /// </summary>
    public class ProPresetLoad
    {
        public uint LoadNo;
    }

    /// <summary>
    /// 读取预设信息
    /// </summary>
    public class ProPresetInfoGet
    {
    }
}
