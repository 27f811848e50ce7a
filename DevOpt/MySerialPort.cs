using System.IO.Ports;

namespace DevOpt
{
    /// <summary>
    /// 串口(选择串口的窗体用)
    /// </summary>
    public class MySerialPort : SerialPort
    {
    }
}
