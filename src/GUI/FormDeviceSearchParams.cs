/*
 * Collects the ranges for a device search. Ports, protocols and line settings are tick lists that
 * allow several values each, the address is a from/to pair, and timeout and retry count are single
 * choices. A running y position stacks the rows during construction, so each row's height decides
 * where the next row starts and how tall the dialog becomes. The OK handler checks fields in order
 * and stops at the first failure with a message. Otherwise it fills a new DeviceSearchParams and
 * closes with DialogResult OK.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;

namespace Com.DrasaRen.GiantOneSet.GUI
{
    /// <summary>
    /// Asks what to search: ports, Modbus address range and line settings. On OK,
    /// deviceSearchParams holds them.
    /// </summary>
    public class FormDeviceSearchParams : Form
    {
        public DeviceSearchParams deviceSearchParams;

        private CheckedListBox checkedListBoxPort;
        private TextBox textBoxModbusAddressFrom;
        private TextBox textBoxModbusAddressTo;
        private CheckedListBox checkedListBoxProtocol;
        private CheckedListBox checkedListBoxBaudrate;
        private CheckedListBox checkedListBoxDatabits;
        private CheckedListBox checkedListBoxParity;
        private CheckedListBox checkedListBoxStopbits;
        private ComboBox comboBoxTimeout;
        private ComboBox comboBoxRetryCount;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>
        /// Holds the y position for the next row. AddRow advances it, and after all rows are added
        /// InitializeComponent reads it to place the buttons and size the window.
        /// </summary>
        private int top = 12;

        public FormDeviceSearchParams()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each row advances top by its height plus 8. Starting at 12, the port list (height 80)
        /// ends at 100, and after all ten rows top is 500, so the buttons sit at 508 and the client
        /// area is 548 pixels high. Default ticks are item 3 for baud rate and item 0 for the other
        /// lists, except ports, which start with nothing ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedListBoxPort = AddChoices("通信端口", Constant.commPorts, 80, -1);
            this.textBoxModbusAddressFrom = new TextBox();
            this.textBoxModbusAddressFrom.Text = "1";
            AddRow("起始地址", this.textBoxModbusAddressFrom, 22);
            this.textBoxModbusAddressTo = new TextBox();
            this.textBoxModbusAddressTo.Text = "10";
            AddRow("结束地址", this.textBoxModbusAddressTo, 22);
            this.checkedListBoxProtocol = AddChoices("通信协议", Constant.commProtocol, 40, 0);
            this.checkedListBoxBaudrate = AddChoices("波特率", Constant.commBaudrate, 80, 3);
            this.checkedListBoxDatabits = AddChoices("数据位", Constant.commDatabits, 25, 0);
            this.checkedListBoxParity = AddChoices("校验位", Constant.commParity, 55, 0);
            this.checkedListBoxStopbits = AddChoices("停止位", Constant.commStopbits, 40, 0);
            this.comboBoxTimeout = AddChoice("超时时间", Constant.commTimeouts);
            this.comboBoxRetryCount = AddChoice("重试次数", Constant.commRetryCounts);

            this.buttonOK = new Button();
            this.buttonOK.Text = "确定";
            this.buttonOK.SetBounds(150, top + 8, 80, 26);
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel = new Button();
            this.buttonCancel.Text = "取消";
            this.buttonCancel.SetBounds(240, top + 8, 80, 26);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(340, top + 48);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "搜索设备";
        }

        private void AddRow(string caption, Control control, int height)
        {
            Label label = new Label();
            label.Text = caption;
            // The caption is drawn 3 pixels below the control's top so its text lines up with a
            // 22-pixel control.
            label.SetBounds(12, top + 3, 128, 22);
            control.SetBounds(140, top, 180, height);
            this.Controls.Add(label);
            this.Controls.Add(control);
            top += height + 8;
        }

        /// <summary>A list to tick any number of values from; checkedIndex -1 ticks none.</summary>
        private CheckedListBox AddChoices(string caption, IList items, int height, int checkedIndex)
        {
            CheckedListBox checkedListBox = new CheckedListBox();
            // With CheckOnClick, one click toggles the tick; otherwise the first click only
            // selects the item.
            checkedListBox.CheckOnClick = true;
            AddRow(caption, checkedListBox, height);
            foreach (DataItem item in items)
            {
                checkedListBox.Items.Add(item);
            }
            checkedListBox.DisplayMember = "Name";
            if (checkedIndex >= 0 && checkedIndex < checkedListBox.Items.Count)
            {
                checkedListBox.SetItemChecked(checkedIndex, true);
            }
            return checkedListBox;
        }

        private ComboBox AddChoice(string caption, IList items)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            AddRow(caption, comboBox, 22);
            foreach (DataItem item in items)
            {
                comboBox.Items.Add(item);
            }
            comboBox.DisplayMember = "Name";
            if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
            return comboBox;
        }

        private static IList Checked(CheckedListBox checkedListBox, string message)
        {
            // CheckedItems is copied into a new ArrayList, so the returned list keeps the items
            // ticked at the moment OK is pressed.
            IList items = new ArrayList(checkedListBox.CheckedItems);
            if (items.Count == 0)
            {
                MessageBox.Show(Resources.ResourceManager.GetString(message));
            }
            return items;
        }

        /// <summary>
        /// Returns an address from 1 to 247, or -1 after showing the error. Callers test for a
        /// negative value because a valid address is never below 1.
        /// </summary>
        private static int Address(TextBox textBox)
        {
            int address;
            if (!int.TryParse(textBox.Text, out address) || address < 1 || address > 247)
            {
                MessageBox.Show(Resources.INFO_VERIFY_COMM_ADDRESS_ERROR);
                return -1;
            }
            return address;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            IList port = Checked(checkedListBoxPort, "INFO_SELECT_COMM_PORT");
            if (port.Count == 0) return;
            int addressFrom = Address(textBoxModbusAddressFrom);
            if (addressFrom < 0) return;
            int addressTo = Address(textBoxModbusAddressTo);
            if (addressTo < 0) return;
            // Equal ends are accepted, so "5" to "5" searches a single address; only a reversed
            // range is refused.
            if (addressFrom > addressTo)
            {
                MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                return;
            }
            IList protocol = Checked(checkedListBoxProtocol, "INFO_SELECT_COMM_PROTOCOL");
            if (protocol.Count == 0) return;
            IList baudrate = Checked(checkedListBoxBaudrate, "INFO_SELECT_COMM_BAUDRATE");
            if (baudrate.Count == 0) return;
            IList databits = Checked(checkedListBoxDatabits, "INFO_SELECT_COMM_DATABITS");
            if (databits.Count == 0) return;
            IList parity = Checked(checkedListBoxParity, "INFO_SELECT_COMM_PARITY");
            if (parity.Count == 0) return;
            IList stopbits = Checked(checkedListBoxStopbits, "INFO_SELECT_COMM_STOPBITS");
            if (stopbits.Count == 0) return;
            // These two are read without a check, relying on AddChoice having selected the first
            // item.
            DataItem timeout = (DataItem)comboBoxTimeout.SelectedItem;
            DataItem retryCount = (DataItem)comboBoxRetryCount.SelectedItem;

            deviceSearchParams = new DeviceSearchParams();
            // The search lists hold the ticked DataItem objects themselves, not their Values.
            deviceSearchParams.commPort = port;
            deviceSearchParams.modbusAddressFrom = addressFrom;
            // The search excludes modbusAddressTo, so the address typed as the last one is kept in.
            deviceSearchParams.modbusAddressTo = addressTo + 1;
            deviceSearchParams.commProtocol = protocol;
            deviceSearchParams.commBaudrate = baudrate;
            deviceSearchParams.commDatabits = databits;
            deviceSearchParams.commParity = parity;
            deviceSearchParams.commStopbits = stopbits;
            deviceSearchParams.commTimeout = timeout.Value;
            deviceSearchParams.commRetryCount = retryCount.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
