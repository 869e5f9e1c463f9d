/*
 * Collects the settings for one serial connection. The constructor stacks labelled drop-down rows
 * filled from the lists in Constant, plus a text box for the device address. The OK handler checks
 * each field in turn and stops at the first one that is missing or invalid, after showing a
 * message. Only when every check passes does it build a new DeviceCommParams and set DialogResult
 * to OK, which closes the dialog. Cancel leaves deviceCommParams as it was.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;

namespace Com.DrasaRen.GiantOneSet.GUI
{
    /// <summary>
    /// Asks for the settings of one connection. On OK, deviceCommParams holds them.
    /// </summary>
    public class FormDeviceCommParams : Form
    {
        public DeviceCommParams deviceCommParams;

        private ComboBox comboBoxPort;
        private TextBox textBoxModbusAddress;
        private ComboBox comboBoxProtocol;
        private ComboBox comboBoxBaudrate;
        private ComboBox comboBoxDatabits;
        private ComboBox comboBoxParity;
        private ComboBox comboBoxStopbits;
        private ComboBox comboBoxTimeout;
        private ComboBox comboBoxRetryCount;
        private Button buttonOK;
        private Button buttonCancel;

        public FormDeviceCommParams()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The row numbers passed here place each control 30 pixels below the previous one. After
        /// the rows are built, baud rate and timeout replace the first-item default with index 3
        /// and index 4. If a list is too short they clear the selection instead, and OK then
        /// reports that field as missing.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxPort = AddChoice("通信端口", Constant.commPorts, 0);
            this.textBoxModbusAddress = new TextBox();
            AddRow("设备地址", this.textBoxModbusAddress, 1);
            this.textBoxModbusAddress.Text = "1";
            this.comboBoxProtocol = AddChoice("通信协议", Constant.commProtocol, 2);
            this.comboBoxBaudrate = AddChoice("波特率", Constant.commBaudrate, 3);
            this.comboBoxDatabits = AddChoice("数据位", Constant.commDatabits, 4);
            this.comboBoxParity = AddChoice("校验位", Constant.commParity, 5);
            this.comboBoxStopbits = AddChoice("停止位", Constant.commStopbits, 6);
            this.comboBoxTimeout = AddChoice("超时时间", Constant.commTimeouts, 7);
            this.comboBoxRetryCount = AddChoice("重试次数", Constant.commRetryCounts, 8);
            this.comboBoxBaudrate.SelectedIndex = this.comboBoxBaudrate.Items.Count > 3 ? 3 : -1;
            this.comboBoxTimeout.SelectedIndex = this.comboBoxTimeout.Items.Count > 4 ? 4 : -1;

            this.buttonOK = new Button();
            this.buttonOK.Text = "确定";
            this.buttonOK.SetBounds(150, 290, 80, 26);
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel = new Button();
            this.buttonCancel.Text = "取消";
            this.buttonCancel.SetBounds(240, 290, 80, 26);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(340, 330);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "通信参数";
        }

        /// <summary>
        /// Row n puts the caption at y = 15 + 30n and the control at y = 12 + 30n. For example, row
        /// 8 gives 255 and 252, which is just above the buttons at 290.
        /// </summary>
        private void AddRow(string caption, Control control, int row)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(12, 15 + row * 30, 120, 22);
            control.SetBounds(140, 12 + row * 30, 180, 22);
            this.Controls.Add(label);
            this.Controls.Add(control);
        }

        private ComboBox AddChoice(string caption, IList items, int row)
        {
            ComboBox comboBox = new ComboBox();
            // DropDownList blocks free typing, so SelectedItem is one of the added DataItem
            // entries or null.
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            AddRow(caption, comboBox, row);
            // Each element is cast to DataItem, so a list holding any other type throws
            // InvalidCastException here.
            foreach (DataItem item in items)
            {
                comboBox.Items.Add(item);
            }
            // The drop-down displays each item's Name, while the OK handler reads Name or Value
            // from the selected item.
            comboBox.DisplayMember = "Name";
            if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
            return comboBox;
        }

        /// <summary>
        /// Returns the selected item or null. On null it looks up the message text by resource key,
        /// so the message argument must be a key name and not the text itself.
        /// </summary>
        private static DataItem Selected(ComboBox comboBox, string message)
        {
            DataItem item = comboBox.SelectedItem as DataItem;
            if (item == null)
            {
                MessageBox.Show(Resources.ResourceManager.GetString(message));
            }
            return item;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DataItem port = Selected(comboBoxPort, "INFO_SELECT_COMM_PORT");
            if (port == null) return;
            int address;
            // The address must parse as an integer from 1 to 247. For example, "0", "248" or "abc"
            // each show the address error and keep the dialog open.
            if (!int.TryParse(textBoxModbusAddress.Text, out address) || address < 1 || address > 247)
            {
                MessageBox.Show(Resources.INFO_VERIFY_COMM_ADDRESS_ERROR);
                return;
            }
            DataItem protocol = Selected(comboBoxProtocol, "INFO_SELECT_COMM_PROTOCOL");
            if (protocol == null) return;
            DataItem baudrate = Selected(comboBoxBaudrate, "INFO_SELECT_COMM_BAUDRATE");
            if (baudrate == null) return;
            DataItem databits = Selected(comboBoxDatabits, "INFO_SELECT_COMM_DATABITS");
            if (databits == null) return;
            DataItem parity = Selected(comboBoxParity, "INFO_SELECT_COMM_PARITY");
            if (parity == null) return;
            DataItem stopbits = Selected(comboBoxStopbits, "INFO_SELECT_COMM_STOPBITS");
            if (stopbits == null) return;
            DataItem timeout = Selected(comboBoxTimeout, "INFO_SELECT_COMM_TIMEOUT");
            if (timeout == null) return;
            DataItem retryCount = Selected(comboBoxRetryCount, "INFO_SELECT_COMM_FAILRETRY");
            if (retryCount == null) return;

            deviceCommParams = new DeviceCommParams();
            // The port is stored by its display Name, while every other setting stores the item's
            // Value.
            deviceCommParams.commPort = port.Name;
            deviceCommParams.modbusAddress = address;
            deviceCommParams.commProtocol = protocol.Value;
            deviceCommParams.commBaudrate = baudrate.Value;
            deviceCommParams.commDatabits = databits.Value;
            // Parity and stop bits are cast from Value straight to the System.IO.Ports enums, so
            // those lists must carry the enums' numeric values.
            deviceCommParams.commParity = (Parity)parity.Value;
            deviceCommParams.commStopbits = (StopBits)stopbits.Value;
            deviceCommParams.commTimeout = timeout.Value;
            deviceCommParams.commRetryCount = retryCount.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
