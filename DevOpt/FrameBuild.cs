using System;
using System.Collections.Generic;
using System.Data;

namespace DevOpt
{
    /// <summary>
    /// 构建发送给设备的数据帧
    /// </summary>
    public class FrameBuild
    {
        /// <summary>
        /// 构建一帧(不发送)
        /// </summary>
        /// <param name="row">设备行</param>
        /// <param name="obj">模块或请求对象</param>
        /// <param name="funIndex">功能码</param>
        /// <returns></returns>
        public static DataFrame BuildFrame(DataRow row, object obj, byte funIndex)
        {
            DevMess dm = row["mess"] as DevMess;
            List<uint> w = new List<uint>();
            byte mdIndex = 0, mdType = 0;
            // The values are written into the frame now, so later changes of the same object do
            // not reach frames that are already queued.
            if (obj is ProGain g)
            {
                mdIndex = g.Index; mdType = 0x01;
                w.Add(g.Gain.Mute); w.Add(g.Gain.Phase); w.Add(F(g.Gain.Value));
            }
            else if (obj is ProPeq p)
            {
                mdIndex = p.Index; mdType = 0x02;
                w.Add(p.Peq.Bypass); w.Add(p.Peq.Fc); w.Add(F(p.Peq.Gain)); w.Add(F(p.Peq.Q)); w.Add(p.Peq.Type);
            }
            else if (obj is ProHlpf h)
            {
                mdIndex = h.Index; mdType = dm.LpfList.ContainsValue(h) ? (byte)0x04 : (byte)0x03;
                w.Add(h.Hlpf.Bypass); w.Add(h.Hlpf.Fc); w.Add(h.Hlpf.Type);
            }
            else if (obj is ProRmsDrc r)
            {
                mdIndex = r.Index; mdType = dm.NoiseGateList.ContainsValue(r) ? (byte)0x09 : (byte)0x05;
                w.Add(r.RmsDrc.Attack); w.Add(r.RmsDrc.Hold); w.Add(r.RmsDrc.Knee);
                w.Add(F(r.RmsDrc.Ratio)); w.Add(r.RmsDrc.Release); w.Add(F(r.RmsDrc.Thrd));
            }
            else if (obj is ProPeakDrc c)
            {
                mdIndex = c.Index; mdType = 0x06;
                w.Add(c.PeakDrc.Hold); w.Add(c.PeakDrc.Knee); w.Add(F(c.PeakDrc.Ratio));
                w.Add(c.PeakDrc.Release); w.Add(F(c.PeakDrc.Thrd));
            }
            else if (obj is ProBypass b)
            {
                mdIndex = b.Index;
                mdType = dm.ClipBypassList.ContainsValue(b) ? (byte)0x07 : dm.NgBypassList.ContainsValue(b) ? (byte)0x0A : (byte)0x08;
                w.Add(b.Bypass.BpValue);
            }
            else if (obj is ProMixer m)
            {
                mdIndex = m.Index; mdType = 0x0B;
                w.Add(F(m.Mixer.Gain)); w.Add(m.Mixer.Mute); w.Add(m.Mixer.Phase);
            }
            else if (obj is ProDelay d)
            {
                mdIndex = d.Index; mdType = 0x0C;
                w.Add(d.Delay.Bypass); w.Add(F(d.Delay.Time));
            }
            else if (obj is ProPresetSave s)
            {
                w.Add(s.PresetNo); AddChars(w, s.PresetName, 20);
            }
            else if (obj is ProPresetLoad l)
            {
                w.Add(l.LoadNo);
            }
            else if (obj is ProPresetCopy cp)
            {
                w.Add(cp.PresetNo); w.Add(cp.SaveFlag);
            }
            else if (obj is ProNetGroup ng)
            {
                w.Add(ng.NetGroup.GNumber); w.Add(ng.NetGroup.GMember); w.Add(ng.NetGroup.LeaderAddr);
            }
            else if (obj is ProMode md)
            {
                AddChars(w, md.Mode, 12);
            }
            return Build(row, funIndex, mdIndex, mdType, dm.PresetIndex, w);
        }

        /// <summary>
        /// 构建一帧并放入设备的发送队列
        /// </summary>
        public static void BuildFrame(DataRow row, object obj, byte funIndex, bool flag)
        {
            DevMess dm = row["mess"] as DevMess;
            //离线的设备不发送
            if (!dm.Online) return;
            Enqueue(row["guid"].ToString(), BuildFrame(row, obj, funIndex));
        }

        /// <summary>
        /// 广播查找设备
        /// </summary>
        public static void Broadcast(string key)
        {
            Enqueue(key, Build(255, 0, 0, (byte)FrameFunction.GetOnlineState, 0, 0, 0, new List<uint>()));
        }

        /// <summary>
        /// 开始组网(所有设备重新寻址)
        /// </summary>
        public static void NetStart(string key)
        {
            Enqueue(key, Build(255, 0, 0, (byte)FrameFunction.GetDevState, 0, 0, 0, new List<uint>()));
        }

        /// <summary>
        /// 在线检测帧
        /// </summary>
        public static DataFrame OnlineTest(DataRow row)
        {
            return Build(row, (byte)FrameFunction.GetOnlineState, 0, 0, 0, new List<uint>());
        }

        /// <summary>
        /// 修改设备地址(按设备的序列号)
        /// </summary>
        public static void SendEditAddrFrame(DataRow row, byte addr)
        {
            DevMess dm = row["mess"] as DevMess;
            List<uint> w = new List<uint>();
            w.Add(dm.DevInf.DevSN); w.Add(addr);
            Enqueue(row["guid"].ToString(), Build(255, 0, 0, (byte)FrameFunction.ModifyDevAddr, 0, 0, 0, w));
        }

        /// <summary>
        /// 退出分组
        /// </summary>
        public static void DelGroupFrame(DataRow row)
        {
            BuildFrame(row, new ProNetGroup(), (byte)EProFrame.NetGroup, false);
        }

        /// <summary>
        /// 读取电平
        /// </summary>
        public static void BuildVuFrame(DataRow row)
        {
            DevMess dm = row["mess"] as DevMess;
            if (!dm.Online || dm.DspVuList.Count == 0) return;
            List<uint> w = new List<uint>();
            foreach (ProDspVu vu in dm.DspVuList.Values) w.Add(vu.Index);
            Enqueue(row["guid"].ToString(), Build(row, (byte)FrameFunction.GetVu, 0, 0x0E, 0, w));
        }

        private static void Enqueue(string key, DataFrame frame)
        {
            if (!DataSend.DevFrameList.ContainsKey(key))
                DataSend.DevFrameList.Add(key, new Queue<DataFrame>());
            DataSend.DevFrameList[key].Enqueue(frame);
        }

        private static DataFrame Build(DataRow row, byte fun, byte mdIndex, byte mdType, byte preset, List<uint> w)
        {
            BaseMode bm = (row["mess"] as DevMess).BaseMode;
            if (bm == null) return Build(Convert.ToByte(row["addr"]), 0, 0, fun, mdIndex, mdType, preset, w);
            return Build(bm.DevAddr, bm.GNumber, bm.GMember, fun, mdIndex, mdType, preset, w);
        }

        /// <summary>
        /// 0x55,地址,组号,功能码,模块地址,模块类型,档案号,标志,数据长度(字),数据,校验
        /// </summary>
        private static DataFrame Build(byte addr, byte gNumber, byte gMember, byte fun, byte mdIndex, byte mdType, byte preset, List<uint> w)
        {
            byte[] data = new byte[16 + 4 * w.Count];
            data[0] = 0x55; data[1] = addr; data[2] = gNumber; data[3] = fun;
            data[4] = mdIndex; data[5] = mdType; data[6] = preset; data[7] = (byte)(gMember & 1);
            uint sum = (uint)w.Count;
            BitConverter.GetBytes((uint)w.Count).CopyTo(data, 8);
            for (int i = 0; i < w.Count; i++)
            {
                BitConverter.GetBytes(w[i]).CopyTo(data, 12 + 4 * i);
                sum += w[i];
            }
            BitConverter.GetBytes(~sum + 1).CopyTo(data, 12 + 4 * w.Count);
            return new DataFrame(data);
        }

        private static uint F(float v)
        {
            return BitConverter.ToUInt32(BitConverter.GetBytes(v), 0);
        }

        /// <summary>
        /// 字符按4个一字写入,不足用空格补齐
        /// </summary>
        private static void AddChars(List<uint> w, char[] chars, int len)
        {
            byte[] b = new byte[len];
            for (int i = 0; i < len; i++)
                b[i] = (byte)(chars != null && i < chars.Length ? chars[i] : ' ');
            for (int i = 0; i < len; i += 4)
                w.Add(BitConverter.ToUInt32(b, i));
        }
    }
}
