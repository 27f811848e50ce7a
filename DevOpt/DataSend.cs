/*
 * Runs one background loop that sends queued request frames to devices over a single shared serial
 * port and reads each reply before it sends the next. Callers put DataFrame objects into
 * DevFrameList under a device key and start the loop with SendThreadStart; SetWait pauses it and
 * SendThreadClose aborts it. Each reply is built up in a static buffer, aligned on a 0x55 header
 * byte, sized from its length field, checked by a two's-complement checksum and passed to
 * DataReceive.MReceiveData. A failed exchange marks the device's project-table row offline,
 * usually clearing its queue, and static events report offline, reconnect and idle states.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WinCtls;

namespace DevOpt
{
    public class DataSend
    {
        //空闲回调的委托
        public delegate void IdleEventHandler();
        static IdleEventHandler _IdleEvent;
        /// <summary>
        /// Custom add/remove accessors keep the handler list in a static field so the send loop can
        /// invoke it directly; handlers then run on the send thread, not on the UI thread.
        /// </summary>
        public static event IdleEventHandler IdleEvent
        {
            add { _IdleEvent += value; }
            remove { _IdleEvent -= value; }
        }

        public delegate void OffLine(string key);
        static OffLine _DevOffLine;
        /// <summary>
        /// Raised by SetOnlineState with the device key, on whichever thread called it; from the
        /// send loop that is the send thread.
        /// </summary>
        public static event OffLine DevOffLine
        {
            add { _DevOffLine += value; }
            remove { _DevOffLine -= value; }
        }

        public delegate void Reconnect(string key);
        static Reconnect _DevReconnect;
        /// <summary>
        /// Raised from the send loop while the port is closed, once for each device key in every
        /// pass.
        /// </summary>
        public static event Reconnect DevReconnect
        {
            add { _DevReconnect += value; }
            remove { _DevReconnect -= value; }
        }


        public delegate void ModAddrEvents(string key);
        static ModAddrEvents _ModAddrEvent;
        public static event ModAddrEvents ModAddr
        {
            add { _ModAddrEvent += value; }
            remove { _ModAddrEvent -= value; }
        }


        /// <summary>
        /// Created when the class is first used but not started; SendThreadStart starts it and
        /// replaces it after it has ended.
        /// </summary>
        public static Thread SendThd = new Thread(new ThreadStart(Send));
        /// <summary>
        /// Outgoing frames per device, keyed by the value that SetOnlineState and the online check
        /// look up in the guid column of CSysMess.ProjectDt; the send loop drains each queue in
        /// turn.
        /// </summary>
        public static Dictionary<string, Queue<DataFrame>> DevFrameList = new Dictionary<string, Queue<DataFrame>>();
        public static Dictionary<string, Queue<byte[]>> ReceiveDataList = new Dictionary<string, Queue<byte[]>>();

        /// <summary>
        /// Number of valid bytes at the start of buffer for the reply being assembled; it is reset
        /// to zero whenever a new exchange begins.
        /// </summary>
        private static long received_count = 0;//接收计数
        /// <summary>
        /// Holds one reply while it is assembled; its 4096 bytes cap the longest frame that can be
        /// accepted.
        /// </summary>
        private static byte[] buffer = new byte[4096];
        /// <summary>
        /// Set through SetWait and checked only at the top of each pass, so a pass already walking
        /// the device keys finishes before the pause takes effect.
        /// </summary>
        private static bool _wait = false;
        private static void Send()
        {
            try
            {
                // Counts device passes that sent nothing; the frame loop resets it.
                int idleCount = 0;
                while (true)
                {
                    if (_wait)
                    {
                        Thread.Sleep(10);
                        continue;
                    }

                    // The keys are copied to an array, so a device added to DevFrameList while
                    // this pass runs is first visited on the next pass.
                    String[] arrKeys = DevFrameList.Keys.ToArray();
                    Queue<String> waits = new Queue<string>(arrKeys); //待连接的设备
                    while (waits.Count > 0)
                    {
                        string key = waits.Dequeue();
                        if (key == null)
                        {
                            Thread.Sleep(1);
                            continue;
                        }
                        bool isOpen = false;
                        // If reading IsOpen throws, isOpen stays false and this device is handled
                        // as if the port were closed.
                        try
                        {
                            isOpen = PortHelper.ComPort.IsOpen;////很容易放出在AP的IO操作中中止异常
                        }
                        catch
                        {
                            Thread.Sleep(1);
                        }
                        if (isOpen)
                        {
                            {
                                if (!DevFrameList.ContainsKey(key))
                                {
                                    Thread.Sleep(1);
                                    continue;
                                }

                                Queue<DataFrame> q = DevFrameList[key];
                                if (q == null)
                                {
                                    Thread.Sleep(1);
                                    continue;
                                }
                                // Drains this device's whole queue, one request and one reply at a
                                // time, before moving to the next key.
                                while (q.Count > 0)
                                {
                                    try
                                    {
                                        idleCount = 0;
                                        DataFrame write = q.Dequeue();

                                        if (write == null)
                                        {
                                            Thread.Sleep(1);
                                            continue;
                                        }

                                        //提高速度 对一些功能不再连接 
                                        BaseMode mode = new BaseMode();
                                        byte reqCode = 0x00;
                                        // GetBaseMode decodes the outgoing frame into mode, giving
                                        // the function code and device address that choose the
                                        // timeout and retry rule below.
                                        DataReceive.GetBaseMode(mode, ref reqCode, write.Data);

                                        int timeout = 1000;
                                        // Functions added to checkList get no second try: one
                                        // failed reply clears the queue and marks the device
                                        // offline. Every other function is written and waited on
                                        // once more first.
                                        List<ushort> checkList = new List<ushort>(); //改变设备地址操作中，要直接连接设备，功能码
                                        switch (mode.FunIndex)
                                        {
                                            //设置在线参数，只有在线工程设备 对不连接 
                                            case (ushort)FrameFunction.GetOnlineState:
                                                timeout = 150;
                                                // A broadcast online query (address 255) is skipped
                                                // when the project row for this key already shows
                                                // the device online; the continue moves to the next
                                                // queued frame without writing anything.
                                                if (CSysMess.ProjectDt != null && mode.DevAddr == 255)
                                                {
                                                    DataRow[] rowList = CSysMess.ProjectDt.Select("guid='" + key.Replace("'", "''") + "'");
                                                    if (rowList.Length > 0)
                                                    {
                                                        DevMess mess = rowList[0]["mess"] as DevMess;
                                                        //如果设备已经在线就不用对问了
                                                        if (mess.Online)
                                                            continue;
                                                    }
                                                }
                                                checkList.Add(mode.FunIndex);
                                                break;
                                            //设置设备参数
                                            case (ushort)FrameFunction.ControlParameters:
                                                timeout = 300;
                                                break;

                                            //设备地址修改
                                            case (ushort)FrameFunction.ModifyDevAddr:
                                                timeout = 3000;
                                                checkList.Add(mode.FunIndex);
                                                break;

                                            //时钟闹钟设置
                                            case (ushort)FrameFunction.Clock:
                                                timeout = 5000;
                                                checkList.Add(mode.FunIndex);
                                                break;

                                            case (ushort)FrameFunction.GetDevState:
                                                timeout = 5000;
                                                checkList.Add(mode.FunIndex);
                                                break;

                                            default:
                                                timeout = 750;
                                                break;
                                        }
                                        {
                                            // The write and the blocking ReceiveData call run back
                                            // to back, so only one request at a time is ever
                                            // awaiting a reply on the port.
                                            PortHelper.ComPort.Write(write.Data, write.Offset, write.Size);
                                            bool receiveSucceed = ReceiveData(key, timeout, write);
                                            // Example: a ControlParameters frame that fails is
                                            // written again and waited on for another 300 ms, and
                                            // only a second failure drops the rest of the queue. A
                                            // ModifyDevAddr frame that fails drops the queue at
                                            // once.
                                            if (!receiveSucceed)
                                            {
                                                //不连接设备，超时也表示OK
                                                if (checkList.IndexOf(mode.FunIndex) < 0)
                                                {
                                                    PortHelper.ComPort.Write(write.Data, write.Offset, write.Size);
                                                    receiveSucceed = ReceiveData(key, timeout, write);
                                                    if (!receiveSucceed)
                                                    {
                                                        q.Clear();
                                                        SetOnlineState(key);
                                                    }
                                                }
                                                else
                                                {
                                                    q.Clear();
                                                    SetOnlineState(key);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The error is logged only while the port is still open.
                                        // The device is marked offline, but its queue is not
                                        // cleared on this path, so the loop goes on with the next
                                        // queued frame.
                                        if (PortHelper.ComPort.IsOpen)
                                            LogHelper.WriteLog(CSysMess.DBConnecting, ex);
                                        Application.DoEvents();
                                        SetOnlineState(key);
                                    }
                                }

                                // idleCount is reset before each frame is sent, so it only rises on
                                // passes that send nothing. After more than 200 such passes
                                // (device keys in a row with empty queues), the idle handling
                                // runs.
                                idleCount++;

                                // Once the idle run passes 200, the idle event fires and
                                // IsConnecting is cleared. During an address edit or new-device
                                // add, the continue instead moves to the next key and also skips
                                // this key's 2 ms pause.
                                if (idleCount > 200)
                                {
                                    idleCount = 0;
                                    //当在修改设备地址时，不进行设备断线处理
                                    if (CSysMess.IsEditAddr || CSysMess.IsAddNew)
                                    {
                                        Thread.Sleep(1);
                                        continue;
                                    }

                                    //1、断线处理
                                    if (_IdleEvent != null)
                                        _IdleEvent();
                                    CSysMess.IsConnecting = false;
                                }
                            }
                        }
                        else
                        {
                            // With the port closed, each project row is marked offline with a 100
                            // ms wait per row, and then the reconnect event fires for this key.
                            // This repeats for every key in the snapshot; for example, 3 keys and
                            // 20 rows take about 6 s per pass.
                            if (CSysMess.ProjectDt != null)
                            {
                                foreach (DataRow row in CSysMess.ProjectDt.Rows)
                                {
                                    Thread.Sleep(100);
                                    SetOnlineState(row["guid"].ToString());
                                }
                            }

                            //1、断线处理
                            if (_DevReconnect != null)
                                _DevReconnect(key);
                        }
                        // Short pauses between keys and between passes keep the loop from spinning
                        // when every queue is empty.
                        Thread.Sleep(2);
                    }
                    Thread.Sleep(2);
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes restarts the loop by calling Send again, so each
                // restart adds a stack frame on this thread; an abort (SendThreadClose) ends it.
                if (!(ex is ThreadAbortException)) Send();
            }
        }


        /// <summary>
        /// 接收数据
        /// </summary>
        private static bool ReceiveData(string key, int timeout, DataFrame write)
        {
            // Polls the port until one whole reply is assembled and verified (true), or until a
            // timeout, overflow, bad header or bad checksum (false). Failures are logged except a
            // timeout on an online-state query, and exceptions are logged and return false.
            try
            {
                received_count = 0;
                Array.Clear(buffer, 0, buffer.Length);

                // Each read lands here first, and only the bytes from the 0x55 header onward are
                // copied into buffer.
                byte[] readBuffer = new byte[4096];

                int wait_count = 0; //超时计数
                // The timeout is tested only when no bytes are waiting, so while a device keeps
                // sending, the wait is not ended by the timeout.
                DateTime start = DateTime.Now;

                while (true)
                {
                    int n = PortHelper.ComPort.BytesToRead;
                    if (n == 0)
                    {
                        if (start.AddMilliseconds(timeout) < DateTime.Now)
                        {
                            // Byte 3 of the request holds its function code; timeouts on
                            // online-state queries are not logged.
                            byte[] reqCode = GetByteData(write.Data, 3, 1); //请求码
                            string reqCodeStr = CCommon.ByteArrToStr(reqCode, 1);
                            if (Convert.ToUInt16(reqCodeStr, 16) != (ushort)FrameFunction.GetOnlineState)
                            {
                                string writeData = CCommon.ByteToString(write.Data, write.Size);
                                string receData = CCommon.ByteToString(buffer, (int)received_count);
                                LogHelper.WriteLog(CSysMess.DBConnecting, timeout, writeData, receData, "接收超时");
                            }
                            //超时返回
                            Array.Clear(buffer, 0, buffer.Length);
                            received_count = 0;
                            return false;
                        }

                        Thread.Sleep(1);
                        wait_count++;
                    }
                    else
                    {
                        //先准备再拷贝
                        int readCount = PortHelper.ComPort.Read(readBuffer, 0, n);
                        // A reply that would run past the 4096-byte buffer is discarded and the
                        // exchange fails.
                        if ((received_count + readCount) > buffer.Length)
                        {
                            string writeData = CCommon.ByteToString(write.Data, write.Size);
                            LogHelper.WriteLog(CSysMess.DBConnecting, timeout, writeData, "", "数据超出范围");
                            Array.Clear(buffer, 0, buffer.Length);
                            received_count = 0;
                            return false;
                        }

                        // On the first chunk, everything before the first 0x55 byte is dropped,
                        // and a chunk with no 0x55 is dropped whole before reading goes on.
                        // Example: a 10-byte chunk with 0x55 at index 2 puts 8 bytes into buffer.
                        if (received_count == 0)
                        {
                            int headIndex = Array.IndexOf(readBuffer, (byte)0x55);
                            if (headIndex < 0)
                            {
                                Thread.Sleep(1);
                                wait_count++;
                                continue;
                            }
                            Array.Copy(readBuffer, headIndex, buffer, received_count, readCount - headIndex);
                            received_count = received_count + readCount - headIndex;
                        }
                        else
                        {
                            Array.Copy(readBuffer, 0, buffer, received_count, readCount);
                            received_count = received_count + readCount;
                        }

                        // Cleared so that a later header search cannot find a 0x55 left over from
                        // this read beyond the new chunk's length.
                        Array.Clear(readBuffer, 0, readBuffer.Length);

                        // The length field sits at bytes 8 to 11, so nothing can be sized until at
                        // least 12 bytes have arrived.
                        if (received_count < 12)
                        {
                            //重新读取数据
                            Thread.Sleep(1);
                            wait_count++;
                        }
                        else
                        {
                            //通过这个变量检测数据帧头是不是 0x55
                            byte[] frameHead = GetByteData(buffer, 0, 1);
                            string frameHeadStr = CCommon.ByteArrToStr(frameHead, 1);
                            uint head = Convert.ToUInt32(frameHeadStr, 16);

                            if (frameHead == null || head != 0x55)
                            {
                                //不知道数据哪里来的
                                string writeData = CCommon.ByteToString(write.Data, write.Size);
                                string receData = CCommon.ByteToString(buffer, (int)received_count);
                                LogHelper.WriteLog(CSysMess.DBConnecting, timeout, writeData, receData, "帧头不正确");
                                Array.Clear(buffer, 0, buffer.Length);
                                received_count = 0;
                                return false;
                            }

                            // GetByteData reverses the four bytes, so the byte at index 11 comes
                            // first in the string that is then parsed as hex.
                            byte[] frameLength = GetByteData(buffer, 8, 4); //取出数据长度
                            if (frameLength == null)
                            {
                                string writeData = CCommon.ByteToString(write.Data, write.Size);
                                string receData = CCommon.ByteToString(buffer, (int)received_count);
                                LogHelper.WriteLog(CSysMess.DBConnecting, timeout, writeData, receData, "取出数据长度错误");
                                return false;
                            }

                            string frameLengthStr = CCommon.ByteArrToStr(frameLength, 4);
                            uint length = Convert.ToUInt32(frameLengthStr, 16);

                            // A full frame is a 12-byte header, then length 4-byte data words,
                            // then a 4-byte checksum. For example, length 3 gives 12 + 12 + 4 = 28
                            // bytes. The reply is handled once received_count reaches this; bytes
                            // after it are dropped.
                            uint fullFrameLen = 12 + length * 4 + 4;//完整数据长度

                            // A length whose frame cannot fit in 4096 bytes is never completed;
                            // reading goes on until the overflow check or the timeout ends it.
                            if (fullFrameLen > received_count)
                            {
                                //数据未接收完整，继续读取
                                Thread.Sleep(1);
                                wait_count++;
                                continue;
                            }

                            // Only the first fullFrameLen bytes are verified and passed on; any
                            // extra bytes already in buffer are cleared along with it.
                            byte[] frame = new byte[fullFrameLen];
                            Array.Copy(buffer, 0, frame, 0, fullFrameLen);

                            if (IsFrameIntegrity(frame, length))
                            {
                                // A verified frame is handed to DataReceive.MReceiveData with the
                                // device key before true is returned.
                                DataReceive.MReceiveData(key, frame);
                                Array.Clear(buffer, 0, buffer.Length);
                                received_count = 0;
                                return true;
                            }
                            else
                            {
                                Array.Clear(buffer, 0, buffer.Length);
                                received_count = 0;
                                string frameStr = CCommon.ByteToString(frame, (int)fullFrameLen);
                                string writeData = CCommon.ByteToString(write.Data, write.Size);
                                LogHelper.WriteLog(CSysMess.DBConnecting, timeout, writeData, frameStr, "数据验证错误");
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string writeData = CCommon.ByteToString(write.Data, write.Size);
                LogHelper.WriteLog(CSysMess.DBConnecting, ex, writeData);
                return false;
            }
        }

        /// <summary>
        /// 数据帧整体性验证
        /// </summary>        
        /// <returns>True:完好，False:损坏</returns>
        public static bool IsFrameIntegrity(byte[] frame, uint Datalen)
        {
            // Datalen is the count of 4-byte data words taken from the length field, not a byte
            // count; any exception from the checksum step is logged and treated as a damaged
            // frame.
            try
            {
                if (VerifyCheckSum(frame, Datalen) == true)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
                return false;
            }
        }

        /// <summary>
        /// 取出相应数据
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="starIndex"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static byte[] GetByteData(byte[] frame, int starIndex, int len)
        {
            // Copies len bytes from starIndex in reverse order, so the last source byte becomes
            // arr[0]: a field stored as 03 00 00 00 comes out as 00 00 00 03. Returns null when
            // the source is too short.
            byte[] arr = new byte[len];
            if (frame.Length < starIndex + len) return null;

            for (int i = 0; i < len; i++)
            {
                arr[len - 1 - i] = frame[starIndex + i];
            }
            return arr;
        }

        /// <summary>  
        /// 校验检查
        /// </summary>
        /// <param name="frame"></param>
        /// <returns>True:校验正确,False:校验失败</returns>      
        private static bool VerifyCheckSum(byte[] frame, uint size)
        {
            try
            {
                //所有DATA的和
                uint dataSum = size;

                // The whole data area is reversed in one call, so the words come out in reverse
                // order with each word's bytes reversed, the same byte order a per-word
                // GetByteData gives; word order does not change the sum.
                byte[] dataByte = GetByteData(frame, 12, (int)(4 * size));
                if (dataByte == null)
                    return false;

                byte[] wordBytes = new byte[4];
                // Each fourth byte completes a word, which is parsed and added. Example: size 1
                // with the word 5 gives 1 + 5 = 6, so the expected checksum is ~6 + 1 =
                // 0xFFFFFFFA.
                for (int i = 0; i < 4 * size; i++)
                {
                    if (i % 4 == 0)
                    {
                        wordBytes = new byte[4];
                    }
                    wordBytes[i % 4] = dataByte[i];

                    if (i % 4 == 3)
                    {
                        //解析4字节数据
                        string wordStr = CCommon.ByteArrToStr(wordBytes, 4);
                        uint word = Convert.ToUInt32(wordStr, 16);
                        dataSum += word;
                    }
                }

                //取补码
                dataSum = ~dataSum + 1;

                // The checksum word follows the data at byte 12 + 4 * size and is read with the
                // same byte reversal.
                byte[] verifyByte = GetByteData(frame, (int)(12 + 4 * size), 4); //测验字节
                if (verifyByte == null)
                    return false;

                string verifyByteStr = CCommon.ByteArrToStr(verifyByte, 4);
                uint verify = Convert.ToUInt32(verifyByteStr, 16);

                if (dataSum == verify)
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        //注意线程只能被启动一次(2013/10/9)
        public static void SendThreadStart()
        {
            // A Thread object cannot be started twice. A new one is created once the old one has
            // ended (after an abort the state is Aborted, or Stopped under Mono). Calling this on a
            // thread that is already running throws.
            if ((SendThd.ThreadState & (ThreadState.Aborted | ThreadState.Stopped)) != 0)
            {
                SendThd = new Thread(new ThreadStart(Send));
            }
            SendThd.Start();
        }

        public static void SendThreadClose()
        {
            // An unstarted thread is left alone; otherwise Abort raises ThreadAbortException
            // inside Send, whose catch does not restart the loop for that exception.
            if (SendThd.ThreadState != ThreadState.Unstarted)
            {
                SendThd.Abort();
            }
        }

        //是否阻塞线程
        public static void SetWait(bool wait)
        {
            // True makes the send loop sleep in 10 ms steps without touching the port or the
            // queues; false lets it resume at the next check.
            _wait = wait;
        }


        /// <summary>
        /// 设备离线
        /// </summary>
        public static void SetOnlineState(string key)
        {
            // Marks the first project row whose guid matches key as offline, then raises
            // DevOffLine with the key. A null key is searched as an empty string, single quotes
            // are doubled for the DataTable filter, and with no table or no match nothing changes
            // and no event fires.
            if (CSysMess.ProjectDt == null) return;
            DataRow[] rowList = CSysMess.ProjectDt.Select("guid='" + (key ?? string.Empty).Replace("'", "''") + "'");
            if (rowList == null || rowList.Length == 0) return;

            if (rowList.Length == 0) return;
            DevMess mess = rowList[0]["mess"] as DevMess;
            mess.Online = false;

            //状态栏
            if (_DevOffLine != null)
                _DevOffLine(key);
        }
    }
}
