/*
 * Lets the user choose one of the machine's serial ports and tries to open it at 115200 baud with
 * 8 data bits. On success, the port and baud rate are written into the shared CSysMess settings
 * and saved, and the form closes with DialogResult.OK. The list is filled on load and again by
 * Refresh; Close returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevOpt;
using System.IO.Ports;
using WinCtls;

namespace AppClient
{
    public partial class FrmPortSelect : Form
    {
        public FrmPortSelect()
        {
            InitializeComponent();
        }

        private void FrmPortSelect_Load(object sender, EventArgs e)
        {
            AddCom();
        }

        private void AddCom()
        {
            // Clearing first stops Refresh from appending duplicate entries.
            cob_Port.Items.Clear();
            string[] portNames = SerialPort.GetPortNames();
            List<string> lstPorts = new List<string>();
            using (MySerialPort _myPort = new MySerialPort())
            {
                foreach (string port in portNames)
                {
                    lstPorts.Add(port);
                }
            }
            cob_Port.Items.AddRange(lstPorts.ToArray());
            if (cob_Port.Items.Count > 0)
            {
                // A previously saved port is reselected only if it is still present; otherwise the
                // first listed port is chosen.
                if (CSysMess.Port != "" && lstPorts.Contains(CSysMess.Port))
                {
                    cob_Port.Text = CSysMess.Port;
                }
                else
                {
                    cob_Port.SelectedIndex = 0;
                }
            }
        }

        #region
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                CSysMess.Port = cob_Port.Text;
                CSysMess.BaudRate = 115200;
                // CSysMess.Port and BaudRate are already overwritten here, so they keep the new
                // values even when opening fails.
                bool open = PortHelper.OpenComPort(CSysMess.Port, CSysMess.BaudRate, 8);
                if (open)
                {
                    CSysMess.SystemSet.BaudRate = CSysMess.BaudRate;
                    CSysMess.SystemSet.Port = CSysMess.Port;
                    CCommon.SaveSystemSet();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    AppCommon.ShowTips("M0027");
                }
            }
            catch (Exception ee)
            {
                AppCommon.ShowTips(ee.ToString());
                return;
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            AddCom();
        }
        #endregion

    }
}
