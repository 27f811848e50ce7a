/*
 * Parses device replies whose checksum has already been verified, updates the device model and
 * tells the interface through static events. MReceiveData reads the function code and a counted
 * list of 32-bit words, then looks up the device's DevMess in CSysMess.ProjectDt by GUID. It
 * either fills module values, VU levels, preset info or names, or routes an error code, and then
 * raises the matching event. SetModule, NewBaseMode, NewDevInf, NewAck and F turn payload words
 * into model objects, with F reinterpreting a word's bits as a float. The events are static, so
 * each subscriber receives replies for every device.
 */
using System;
using System.Data;
using System.Text;

namespace DevOpt
{
    /// <summary>
    /// 解析设备的回复,更新设备信息后通知界面
    /// </summary>
    public class DataReceive
    {
        public delegate void RecEvents(string key);
        public delegate void AckEvents(string key, uint err);
        public delegate void InitiEventsHandler(string key, BaseMode bm, ProDevInf inf);
        public delegate void FoundEvents(string key, ProAck ack);
        public delegate void PresetEvents(string key);
        public delegate void VuEvents(string key);

        /// <summary>
        /// 在线检测的回复
        /// </summary>
        public static event RecEvents OnLineState;
        /// <summary>
        /// 找到设备(组网或广播的回复)
        /// </summary>
        public static event InitiEventsHandler InitiEvents;
        /// <summary>
        /// 参数读写、档案等的应答
        /// </summary>
        public static event AckEvents RecAckEvents;
        /// <summary>
        /// 档案信息的回复
        /// </summary>
        public static event PresetEvents PresetRecCallBack;
        /// <summary>
        /// 修改地址的应答
        /// </summary>
        public static event FoundEvents FoundCallBack;
        /// <summary>
        /// 电平的回复
        /// </summary>
        public static event VuEvents DspVuEvents;

        /// <summary>
        /// 从发送的帧中取出功能码和地址
        /// </summary>
        public static void GetBaseMode(BaseMode mode, ref byte reqCode, byte[] data)
        {
            // Frames shorter than 8 bytes leave mode and reqCode unchanged. GMember takes bit 0 of
            // byte 7, the same flag bit NewBaseMode reads from replies.
            if (data == null || data.Length < 8) return;
            mode.DevAddr = data[1];
            mode.GNumber = data[2];
            mode.FunIndex = data[3];
            mode.GMember = (byte)(data[7] & 1);
            reqCode = data[3];
        }

        /// <summary>
        /// 处理一帧校验正确的回复(在发送线程中)
        /// </summary>
        /// <param name="key">设备的GUID</param>
        /// <param name="frame">整帧数据</param>
        public static void MReceiveData(string key, byte[] frame)
        {
            // Any exception is logged and the frame is dropped without an event. This covers a
            // payload shorter than a case reads, an out-of-range preset slot, or a device row
            // whose mess is not a DevMess.
            try
            {
                // Only replies (bit7 of byte 7) are handled; an echo of the request is dropped.
                if (frame.Length < 16 || (frame[7] & 0x80) == 0) return;
                // Byte 3 is the function code. Bytes 8..11 hold the word count n, and the n words
                // follow from byte 12 in BitConverter's byte order. Example: n = 3 reads words at
                // 12, 16 and 20, so the frame needs at least 24 bytes.
                byte fun = frame[3];
                uint[] w = new uint[BitConverter.ToUInt32(frame, 8)];
                for (int i = 0; i < w.Length; i++) w[i] = BitConverter.ToUInt32(frame, 12 + 4 * i);
                // Single quotes in the GUID are doubled so they stay inside the filter's string
                // literal. With no project table, rows is empty and dm stays null.
                DataRow[] rows = CSysMess.ProjectDt == null ? new DataRow[0] : CSysMess.ProjectDt.Select("guid='" + key.Replace("'", "''") + "'");
                DevMess dm = rows.Length > 0 ? rows[0]["mess"] as DevMess : null;

                //错误应答
                if ((frame[7] & 0x40) != 0)
                {
                    // The error code is the first word, or 1 when the error reply carries no
                    // words.
                    uint err = w.Length > 0 ? w[0] : 1;
                    // Address-change errors go to FoundCallBack as a ProAck. Clock, read, control,
                    // preset commands numbered from Cmd_PresetNameGet to Cmd_PresetCopy, net group
                    // and mode write go to RecAckEvents. Other error replies raise no event.
                    if (fun == (byte)FrameFunction.ModifyDevAddr)
                        FoundCallBack?.Invoke(key, NewAck(err));
                    else if (fun == (byte)FrameFunction.Clock || fun == (byte)FrameFunction.ReadParameters || fun == (byte)FrameFunction.ControlParameters
                        || (fun >= (byte)CmdList.Cmd_PresetNameGet && fun <= (byte)CmdList.Cmd_PresetCopy) || fun == (byte)EProFrame.NetGroup || fun == (byte)EProFrame.ModeWrite)
                        RecAckEvents?.Invoke(key, err);
                    return;
                }

                switch (fun)
                {
                    case (byte)FrameFunction.GetOnlineState:
                        // An online-state reply from a device already marked online only raises
                        // OnLineState. Otherwise it is reported through InitiEvents, just like a
                        // device-state reply.
                        if (dm != null && dm.Online)
                        {
                            OnLineState?.Invoke(key);
                            break;
                        }
                        InitiEvents?.Invoke(key, NewBaseMode(frame), NewDevInf(w));
                        break;
                    case (byte)FrameFunction.GetDevState:
                        InitiEvents?.Invoke(key, NewBaseMode(frame), NewDevInf(w));
                        break;
                    case (byte)FrameFunction.ModifyDevAddr:
                        // The first word becomes the ProAck's AmIndex. An empty payload throws
                        // here and is logged.
                        FoundCallBack?.Invoke(key, NewAck(w[0]));
                        break;
                    case (byte)FrameFunction.ReadParameters:
                        // Byte 5 is passed as the module type and byte 4 as the module address,
                        // matching SetModule's parameter order.
                        SetModule(dm, frame[5], frame[4], w);
                        RecAckEvents?.Invoke(key, 0);
                        break;
                    case (byte)FrameFunction.GetVu:
                        // The payload is pairs of (VU index, level bits), and a trailing odd word
                        // is ignored. Every VU whose Index matches gets the level. Example: w =
                        // {3, 0x3F800000} sets level 1.0 on index 3.
                        for (int i = 0; i + 1 < w.Length; i += 2)
                        {
                            foreach (ProDspVu vu in dm.DspVuList.Values)
                                if (vu.Index == w[i]) vu.DspVu.Level = F(w[i + 1]);
                        }
                        DspVuEvents?.Invoke(key);
                        break;
                    case (byte)CmdList.Cmd_PresetInfoGet:
                        // w[0] is the current preset and w[1] the boot preset. The 32 flag bytes
                        // start at byte 20, right after those two words, so the frame needs at
                        // least 52 bytes. A new array replaces the old flags.
                        dm.CurrentPreset = w[0];
                        dm.BootPreset = (byte)w[1];
                        dm.PresetFlag = new byte[32];
                        Buffer.BlockCopy(frame, 20, dm.PresetFlag, 0, 32);
                        PresetRecCallBack?.Invoke(key);
                        break;
                    case (byte)CmdList.Cmd_PresetNameGet:
                        // w[0] selects the slot, and 20 ASCII bytes from offset 16 form the name,
                        // with trailing spaces and NULs removed. These bytes overlap the words
                        // from w[1] onward. A slot of 32 or more is outside ArchiveNames and ends
                        // in the log.
                        dm.ArchiveNames[w[0]] = Encoding.ASCII.GetString(frame, 16, 20).TrimEnd(' ', '\0');
                        RecAckEvents?.Invoke(key, 0);
                        break;
                    default:
                        // Any other successful reply reports its first word as the result through
                        // RecAckEvents.
                        RecAckEvents?.Invoke(key, w[0]);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        /// <summary>
        /// 把读回的参数写入对应的模块(按模块类型和模块地址查找)
        /// </summary>
        private static void SetModule(DevMess dm, byte mdType, byte mdIndex, uint[] w)
        {
            // The module type picks which DevMess dictionaries are scanned. Every entry whose
            // Index equals mdIndex receives the words in that type's fixed order, so one address
            // can update several entries. An unknown type changes nothing.
            switch (mdType)
            {
                case 0x01:
                    foreach (ProGain g in dm.GainList.Values)
                    {
                        if (g.Index != mdIndex) continue;
                        g.Gain.Mute = (byte)w[0]; g.Gain.Phase = (byte)w[1]; g.Gain.Value = F(w[2]);
                    }
                    break;
                case 0x02:
                    // PEQ bands are stored as arrays per key, so every band of every array is
                    // checked. The order is bypass, centre frequency, gain, Q, type.
                    foreach (ProPeq[] bands in dm.PeqList.Values)
                        foreach (ProPeq p in bands)
                        {
                            if (p.Index != mdIndex) continue;
                            p.Peq.Bypass = (byte)w[0]; p.Peq.Fc = w[1]; p.Peq.Gain = F(w[2]); p.Peq.Q = F(w[3]); p.Peq.Type = (byte)w[4];
                        }
                    break;
                case 0x03:
                case 0x04:
                    // Types 3 and 4 share the filter layout (bypass, frequency, type). Type 3
                    // updates HpfList and type 4 LpfList.
                    foreach (ProHlpf h in (mdType == 0x03 ? dm.HpfList : dm.LpfList).Values)
                    {
                        if (h.Index != mdIndex) continue;
                        h.Hlpf.Bypass = (byte)w[0]; h.Hlpf.Fc = w[1]; h.Hlpf.Type = (byte)w[2];
                    }
                    break;
                case 0x05:
                case 0x09:
                    // Types 5 and 9 share the RMS dynamics layout: attack, hold, knee, ratio,
                    // release, threshold. Type 5 updates CompList and type 9 NoiseGateList.
                    foreach (ProRmsDrc r in (mdType == 0x05 ? dm.CompList : dm.NoiseGateList).Values)
                    {
                        if (r.Index != mdIndex) continue;
                        r.RmsDrc.Attack = w[0]; r.RmsDrc.Hold = w[1]; r.RmsDrc.Knee = w[2];
                        r.RmsDrc.Ratio = F(w[3]); r.RmsDrc.Release = w[4]; r.RmsDrc.Thrd = F(w[5]);
                    }
                    break;
                case 0x06:
                    foreach (ProPeakDrc c in dm.ClipList.Values)
                    {
                        if (c.Index != mdIndex) continue;
                        c.PeakDrc.Hold = w[0]; c.PeakDrc.Knee = w[1]; c.PeakDrc.Ratio = F(w[2]);
                        c.PeakDrc.Release = w[3]; c.PeakDrc.Thrd = F(w[4]);
                    }
                    break;
                case 0x07:
                case 0x08:
                case 0x0A:
                    // Types 7, 8 and 0x0A set one bypass word in the clip, compressor and
                    // noise-gate bypass lists respectively.
                    foreach (ProBypass b in (mdType == 0x07 ? dm.ClipBypassList : mdType == 0x08 ? dm.CompBypassList : dm.NgBypassList).Values)
                    {
                        if (b.Index == mdIndex) b.Bypass.BpValue = w[0];
                    }
                    break;
                case 0x0B:
                    foreach (ProMixer m in dm.MixerList.Values)
                    {
                        if (m.Index != mdIndex) continue;
                        // The mixer order is gain, mute, phase, unlike the gain module's mute,
                        // phase, gain.
                        m.Mixer.Gain = F(w[0]); m.Mixer.Mute = (byte)w[1]; m.Mixer.Phase = (byte)w[2];
                    }
                    break;
                case 0x0C:
                    foreach (ProDelay d in dm.DelayList.Values)
                    {
                        if (d.Index != mdIndex) continue;
                        d.Delay.Bypass = (byte)w[0]; d.Delay.Time = F(w[1]);
                    }
                    break;
            }
        }

        /// <summary>
        /// 回复的帧头: 地址,组号,标志位0为组成员标志
        /// </summary>
        private static BaseMode NewBaseMode(byte[] frame)
        {
            // FunIndex keeps its default. Only address, group and the member flag come from the
            // reply header.
            BaseMode bm = new BaseMode();
            bm.DevAddr = frame[1];
            bm.GNumber = frame[2];
            bm.GMember = (byte)(frame[7] & 1);
            return bm;
        }

        /// <summary>
        /// 设备信息: ProId,序列号,地址,组号,组成员,主设备地址,型号(12字节),版本(3),日期
        /// </summary>
        private static ProDevInf NewDevInf(uint[] w)
        {
            // Needs at least 13 words. Values cast to byte keep only the low 8 bits.
            ProDevInf inf = new ProDevInf();
            inf.ProId = w[0];
            inf.DevSN = w[1];
            inf.DevAddr = (byte)w[2];
            inf.GNumber = (byte)w[3];
            inf.GMember = (byte)w[4];
            inf.LeaderAddr = (byte)w[5];
            inf.Mode = new DevMode();
            // Each of w[6..8] is written as 4 bytes at offsets 0, 4 and 8, filling the 12 model
            // bytes.
            for (int i = 0; i < 3; i++) BitConverter.GetBytes(w[6 + i]).CopyTo(inf.Mode.Mode, 4 * i);
            inf.DevVer.Rev1 = (byte)w[9];
            inf.DevVer.Rev2 = (byte)w[10];
            inf.DevVer.Rev3 = (byte)w[11];
            inf.DevDate = w[12];
            return inf;
        }

        private static ProAck NewAck(uint amIndex)
        {
            // AmIndex carries the reply's first word, or the error code on an error reply.
            ProAck ack = new ProAck();
            ack.Ack.AmIndex = amIndex;
            return ack;
        }

        private static float F(uint v)
        {
            // Reinterprets the bits rather than converting the number. For example, 0x3F800000
            // gives 1.0f, whereas a plain cast would give about 1.07e9.
            return BitConverter.ToSingle(BitConverter.GetBytes(v), 0);
        }
    }
}
