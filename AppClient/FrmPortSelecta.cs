/*
 * Lets the user choose a serial port and baud rate. On load it closes any open port, then probes
 * each system port by opening and closing it, lists only the ones that opened, and preselects the
 * saved port or else the first. SetPort then records the choices, opens the port and saves the
 * settings.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
    public partial class FrmPortSelecta : BaseForm
    {
        public FrmPortSelecta()
        {
            InitializeComponent();
        }

        private void FrmPortSelecta_Load(object sender, EventArgs e)
        {
            // Closing the saved port first lets the probe below open it, so it can appear in the
            // list.
            if (CSysMess.Port != null && CSysMess.Port != "")
            {
                PortHelper.CloseComPort();
            }

            //Get all available serial ports 获取可用的所有串口
            string[] portNames = SerialPort.GetPortNames();
            List<string> ports = new List<string>();

            using (MySerialPort testPort = new MySerialPort())
            {
                //找到可用串口 Find available serial ports
                foreach (string port in portNames)
                {
                    // A port that throws on Open is skipped and never listed.
                    try
                    {
                        testPort.PortName = port;
                        testPort.Open();
                    }
                    catch
                    {
                        continue;
                    }
                    testPort.Close();
                    ports.Add(port);
                }
            }

            cob_Port.Items = ports.ToArray();
            // With no usable port nothing is selected, so SetPort later sees empty text and shows
            // M0015.
            if (cob_Port.Items.Length > 0)
            {
                //Select the saved serial port, otherwise the first one 默认选择第一个串口
                if (CSysMess.Port != "" && ports.Contains(CSysMess.Port))
                {
                    cob_Port.Text = CSysMess.Port;
                }
                else
                {
                    cob_Port.Text = cob_Port.Items[0];
                }
            }
            cob_Rate.Text = CSysMess.BaudRate + " bps";
        }

        /// <summary>
        /// 设置串口
        /// </summary>
        /// <returns></returns>
        public bool SetPort()
        {
            if (string.IsNullOrEmpty(cob_Port.Text))
            {
                AppCommon.ShowTips("M0015");
                return false;
            }

            //Record the serial port  记录串口
            CSysMess.Port = cob_Port.Text;
            // Removing " bps" turns "115200 bps" into 115200; for "9600  bps" it leaves "9600 ",
            // which Convert.ToInt32 still reads as 9600.
            CSysMess.BaudRate = Convert.ToInt32(cob_Rate.Text.Replace(" bps", ""));

            //Open the com port  打开串口
            bool result = PortHelper.OpenComPort(CSysMess.Port, CSysMess.BaudRate, 8);
            if (!result)
            {
                AppCommon.ShowTips("M0004");
            }
            //记录串口,保存起来，下次启动软件使用
            CSysMess.SystemSet.BaudRate = CSysMess.BaudRate;
            CSysMess.SystemSet.Port = CSysMess.Port;
            CCommon.SaveSystemSet();
            return result;
        }
    }
}
