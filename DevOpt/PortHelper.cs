using System;
using System.IO.Ports;

namespace DevOpt
{
    /// <summary>
    /// 串口的辅助类
    /// </summary>
    public class PortHelper
    {
        /// <summary>
        /// 与设备通讯的串口
        /// </summary>
        public static SerialPort ComPort = new SerialPort();

        /// <summary>
        /// 打开串口(无校验,1位停止位)
        /// </summary>
        /// <param name="port">串口名</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="dataBits">数据位</param>
        /// <returns>True:已打开</returns>
        public static bool OpenComPort(string port, int baudRate, int dataBits)
        {
            try
            {
                if (ComPort.IsOpen) ComPort.Close();
                ComPort.PortName = port;
                ComPort.BaudRate = baudRate;
                ComPort.DataBits = dataBits;
                ComPort.Parity = Parity.None;
                ComPort.StopBits = StopBits.One;
                ComPort.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public static void CloseComPort()
        {
            if (ComPort.IsOpen) ComPort.Close();
        }
    }
}
