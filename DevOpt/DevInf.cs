using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DevOpt
{
    /// <summary>
    /// 帧的基本信息(功能码,地址,组)
    /// </summary>
    [Serializable]
    public class BaseMode
    {
        /// <summary>
        /// 功能码
        /// </summary>
        public ushort FunIndex;
        /// <summary>
        /// 设备地址(255为广播)
        /// </summary>
        public byte DevAddr;
        /// <summary>
        /// 组号(0为没有组)
        /// </summary>
        public byte GNumber;
        /// <summary>
        /// 是否为组的主设备(1:主设备)
        /// </summary>
        public byte GMember;
    }

    /// <summary>
    /// 设备返回的设备信息
    /// </summary>
    [Serializable]
    public class ProDevInf
    {
        /// <summary>
        /// 设备类型ID
        /// </summary>
        public uint ProId;
        /// <summary>
        /// 设备序列号
        /// </summary>
        public uint DevSN;
        /// <summary>
        /// 设备地址
        /// </summary>
        public byte DevAddr;
        /// <summary>
        /// 组号
        /// </summary>
        public byte GNumber;
        /// <summary>
        /// 是否为组的主设备
        /// </summary>
        public byte GMember;
        /// <summary>
        /// 主设备地址
        /// </summary>
        public byte LeaderAddr;
        /// <summary>
        /// 设备型号
        /// </summary>
        public DevMode Mode;
        /// <summary>
        /// 设备版本
        /// </summary>
        public DevVer DevVer = new DevVer();
        /// <summary>
        /// 设备日期(yyyymmdd)
        /// </summary>
        public uint DevDate;
    }

    /// <summary>
    /// 设备型号(12字节ASCII)
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class DevMode
    {
        /// <summary>
        /// 型号字节
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] Mode = new byte[12];

        /// <summary>
        /// 返回型号文字,去掉末尾的空字符和空格
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Encoding.ASCII.GetString(Mode).TrimEnd('\0', ' ');
        }
    }

    /// <summary>
    /// 设备版本
    /// </summary>
    [Serializable]
    public class DevVer
    {
        public byte Rev1;
        public byte Rev2;
        public byte Rev3;
    }
}
