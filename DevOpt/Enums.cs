using System;

namespace DevOpt
{
    /// <summary>
    /// 帧的功能码(帧头第3字节)
    /// </summary>
    public enum FrameFunction : ushort
    {
        GetOnlineState = 0x01,
        ModifyDevAddr = 0x02,
        Clock = 0x03,
        GetDevState = 0x04,
        ReadParameters = 0x05,
        ControlParameters = 0x06,
        GetVu = 0x07
    }

    /// <summary>
    /// 读取模块参数的方式
    /// </summary>
    public enum GetMode : byte
    {
        GetArchive = 0x05,
        OtherGet = 0x06
    }

    /// <summary>
    /// 预设的命令
    /// </summary>
    public enum CmdList : byte
    {
        Cmd_PresetInfoGet = 0x08,
        Cmd_PresetNameGet = 0x09,
        Cmd_PresetSave = 0x0A,
        Cmd_PresetLoad = 0x0B,
        Cmd_PresetCopy = 0x0C
    }

    /// <summary>
    /// 其它帧的命令
    /// </summary>
    public enum EProFrame : byte
    {
        PresetInfoGet = 0x08,
        NetGroup = 0x33,
        ModeWrite = 0x34
    }
}
