/*
 * Lets the user pick a serial port, opens it through MainForm, reads the device's identity string
 * and splits it into the static device fields that MainForm holds, then shows MainForm and closes
 * itself. MainForm.m_strSerialPortNum must be set before MainForm.OpenSerialPort runs, and the
 * identity is read only after the port has opened. A failure at any step leaves this form open
 * with a message, so the user can refresh the list and try again. Closing the form without a
 * connection ends the application.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using UpdateTool.Properties;

namespace UpdateTool
{
    /// <summary>
    /// The start form: picks the serial port, connects to the device and reads its identity,
    /// then opens the main form.
    /// </summary>
    public class SSCOMForm : Form
    {
        private ComboBox comboBoxPort;
        private MyButton btnRefresh;
        private MyButton btnConnect;
        private Label labelStatus;

        /// <summary>
        /// Set only after a successful connect, just before Close. OnFormClosed uses it to decide
        /// whether to end the program.
        /// </summary>
        private bool bConnected = false;

        public SSCOMForm()
        {
            InitializeComponent();

            MainForm.GetLanguage();

            this.Text = MainForm.GetTextFromResx("text_sscom_title");
            btnRefresh.Text = MainForm.GetTextFromResx("text_btn_refresh_sscom");
            btnConnect.Text = MainForm.GetTextFromResx("text_btn_connect");
            labelStatus.Text = string.Empty;

            LoadPorts();
        }

        /// <summary>
        /// Rebuilds the list from the ports present now and preselects the saved port. After Clear
        /// nothing is selected, so a saved port that is no longer listed leaves the selection
        /// empty.
        /// </summary>
        private void LoadPorts()
        {
            comboBoxPort.Items.Clear();
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.SelectedItem = Settings.Default.LastSelectCOM;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadPorts();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // With no selection, nothing is opened and MainForm is not touched.
            if (comboBoxPort.SelectedItem == null)
            {
                labelStatus.Text = MainForm.GetTextFromResx("text_select_correct_port");
                return;
            }

            labelStatus.Text = MainForm.GetTextFromResx("text_sscom_opening");
            // Repaints the status text now, because the open and the identity read below run on
            // this thread before the form can paint again.
            this.Refresh();

            // The port name reaches MainForm through this static field and is set before the open
            // is tried.
            MainForm.m_strSerialPortNum = comboBoxPort.SelectedItem.ToString();
            if (!MainForm.OpenSerialPort())
            {
                labelStatus.Text = MainForm.GetTextFromResx("text_connect_device_fail");
                return;
            }

            string[] tDeviceInfo = null;
            if (MainForm.ReadDeviceInterSN())
            {
                // Trailing '-' and '&' characters are trimmed before the split. For example,
                // "YH-CT200-GD32F303RCT6-M8-320240P-EN-1.0-1.0-241115" gives nine fields. Fields
                // after the ninth are ignored.
                tDeviceInfo = MainForm.m_strDeviceInterSN.TrimEnd('-', '&').Split('-');
            }

            // Both an unanswered read and an identity with fewer than nine fields end here.
            // MainForm.ExitThreadAndSSCOM is called, and the form stays open.
            if (tDeviceInfo == null || tDeviceInfo.Length < 9)
            {
                MainForm.ExitThreadAndSSCOM();
                labelStatus.Text = MainForm.GetTextFromResx("text_device_info_err");
                return;
            }

            // The field order is fixed: brand, type, MCU, SPI flash, LCD, default language,
            // hardware version, software version, date.
            MainForm.m_str_device_brand = tDeviceInfo[0];
            MainForm.m_str_device_type = tDeviceInfo[1];
            MainForm.m_str_device_mcu_name = tDeviceInfo[2];
            MainForm.m_str_device_spiflash = tDeviceInfo[3];
            MainForm.m_str_device_lcd = tDeviceInfo[4];
            MainForm.m_str_device_def_lang = tDeviceInfo[5];
            MainForm.m_str_device_hw_ver = tDeviceInfo[6];
            MainForm.m_str_device_sw_ver = tDeviceInfo[7];
            MainForm.m_str_device_date_ymd = tDeviceInfo[8];
            // Local firmware is kept in a subfolder of the program folder named after the device
            // type, for example <base>\CT200.
            MainForm.m_strLocalFolderPath = Path.Combine(AppContext.BaseDirectory, MainForm.m_str_device_type);

            labelStatus.Text = MainForm.GetTextFromResx("text_sscom_open_success");

            // The flag must be true before Close so that OnFormClosed does not exit the
            // application now that MainForm is the open window.
            bConnected = true;
            MainForm mainForm = new MainForm();
            mainForm.Show();
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // Application.Run has no form of its own: without a device the program ends here.
            if (!bConnected)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// The port list is a DropDownList, so only a listed port can be chosen and SelectedItem is
        /// either one of those names or null.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new UpdateTool.MyButton();
            this.btnConnect = new UpdateTool.MyButton();
            this.labelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPort.Font = new System.Drawing.Font("Arial", 14F);
            this.comboBoxPort.Location = new System.Drawing.Point(18, 20);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(260, 30);
            this.comboBoxPort.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(45)))), ((int)(((byte)(32)))));
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 14F);
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Location = new System.Drawing.Point(18, 70);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(125, 55);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(45)))), ((int)(((byte)(32)))));
            this.btnConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConnect.Font = new System.Drawing.Font("Arial", 14F);
            this.btnConnect.ForeColor = System.Drawing.Color.White;
            this.btnConnect.Location = new System.Drawing.Point(153, 70);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(125, 55);
            this.btnConnect.TabIndex = 3;
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Arial", 12F);
            this.labelStatus.Location = new System.Drawing.Point(14, 140);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(400, 60);
            this.labelStatus.TabIndex = 4;
            // 
            // SSCOMForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(430, 210);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.comboBoxPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SSCOMForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
    }
}
