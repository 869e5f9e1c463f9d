/*
 * These are the click handlers of a parameter panel. Each one turns a button press into a
 * CommRequest and hands it to commService.AddUserRequest. Every handler first checks IsRunning and
 * shows a resource message instead when communication is stopped; otherwise it calls a Get helper,
 * a Set helper, or builds the request inline. Get helpers queue a read command with a channel and
 * no data. Set helpers read a text box, parsed as int into DataUnion.INT32, or a combo's
 * SelectedValue, cast to ushort into USHORT16_0, and queue one write carrying that single union.
 * The channel is currWeighChnl, read at click time; the gain requests carry none.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using Modbus.Device;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;
using ZedGraph;


namespace Com.DrasaRen.GiantOneSet.GUI.Giant522
{
    public partial class UCGiant522 : UserControl, ICommController
    {

        #region 参数设置面板的事件处理

        // 获取GAIN
        private void buttonGetGAIN_Click(object sender, EventArgs e)
        {
            // Every button handler checks IsRunning first, so nothing is queued to commService
            // while communication is stopped. The user sees the INFO_COMM_NOT_STARTED message
            // instead, and the click has no other effect.
            if (!IsRunning())
            {
                // ResourceManager.GetString looks the text up by the INFO_COMM_NOT_STARTED key for
                // the current UI culture, so the wording comes from the resource file, not from
                // this code.
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // GetGAIN reads no control, so once communication runs this click always queues
            // exactly one request.
            GetGAIN();
        }

        /// <summary>
        /// The running check comes before SetGAIN reads comboBoxGAIN, so while communication is
        /// stopped an empty combo cannot raise the unboxing exception; the user only sees the
        /// not-started message.
        /// </summary>
        private void buttonSetGAIN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // If SetGAIN throws on the combo value, the exception leaves before AddUserRequest is
            // reached, so nothing is queued.
            SetGAIN();
        }

        /// <summary>
        /// Queues a read of the gain. Unlike the per-channel reads below, this request never sets
        /// commRequest.channel, so the selected weighing channel plays no part in it.
        /// </summary>
        private void GetGAIN()
        {
            // No channel is assigned here, so the request keeps whatever default CommRequest gives
            // it.
            CommRequest commRequest = new CommRequest();
            // The enum member is stored as its integer value; that number is the only thing in
            // this request that says which parameter is meant.
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_GAIN;
            // The method ends as soon as AddUserRequest returns; it neither waits for a reply nor
            // updates any control.
            this.commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Sends the gain chosen in comboBoxGAIN. The combo's SelectedValue must hold a boxed int,
        /// and nothing else is validated before sending.
        /// </summary>
        private void SetGAIN()
        {
            // The 0 is overwritten on the next statement, so it is never the value sent.
            ushort value = 0;
            // The (int) unboxing throws if no item is selected (SelectedValue is null) or if the
            // boxed value is not an int. The following (ushort) cast keeps only the low 16 bits,
            // so 70000 would go out as 4464 (70000 - 65536).
            value = (ushort)(int)this.comboBoxGAIN.SelectedValue;
           
            // Only the first 16-bit slot carries the setting. The other three slots are zeroed
            // explicitly so the union holds nothing but this value.
            DataUnion union = new DataUnion();
            // A combo value of 12 ends up as USHORT16_0 = 12 with the three other slots 0; each
            // combo-driven setter in this file uses this same layout.
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            // This write also has no channel set, matching GetGAIN.
            CommRequest commRequest = new CommRequest();
            // SET_WEIGHT_GAIN is the write counterpart of the GET_WEIGHT_GAIN read queued by
            // GetGAIN.
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_GAIN;
            // Each Set request carries exactly one DataUnion. data must already be a usable list
            // on a new CommRequest, because Add is called on it directly.
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取秤零点值
        private void buttonGetLDW_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The channel is taken from currWeighChnl at the moment of the click. Changing the
            // channel afterwards does not redirect a request that is already queued.
            GetLDW(this.currWeighChnl);
        }

        // 获取秤零点值
        private void GetLDW(int chnl)
        {
            // Get helpers take the channel as an argument, while Set helpers read currWeighChnl
            // themselves; a read for another channel can therefore be queued without changing the
            // selection.
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_LDW;
            // A read adds nothing to data; the command and the channel alone describe what is
            // wanted.
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置秤零点值
        private void buttonSetLDW_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // Parse failures are caught inside SetLDW and shown as a message, so bad text in
            // textBoxLDW ends the click with a message rather than an exception.
            SetLDW();
        }

        // 设置秤零点值
        private void SetLDW()
        {
            string strValue;
            // The 0 is replaced by -1 or by the parsed number before use; a failed parse returns
            // before any value could be sent.
            int value = 0;
            // Trimming lets surrounding spaces pass int.Parse. Lower-casing lets "FFFFFFFF" and
            // "0xFFFFFFFF" match the check below.
            strValue = this.textBoxLDW.Text.Trim().ToLower();

            // int.Parse does not accept hex, so the all-ones pattern is special-cased. It is
            // stored as -1, which has the same 32 bits (0xFFFFFFFF) in two's complement. Typing
            // "-1" yields the identical payload.
            if (strValue == "ffffffff" || strValue == "0xffffffff")
            {
                // For example, "  0xFFFFFFFF " trims and lowercases to "0xffffffff" and lands
                // here. "0xfffffffe" does not match and then fails int.Parse.
                value = -1;
            }
            else
            {
                // Only int.Parse sits inside the try, so exceptions from building or queuing the
                // request are not turned into the INFO_VALUE_INCORRECT message.
                try
                {
                    // Empty text, non-digits and values outside -2147483648..2147483647 all throw
                    // here. Any of these shows INFO_VALUE_INCORRECT and sends nothing.
                    value = int.Parse(strValue);
                }
                catch (Exception exp)
                {
                    // A leading sign and surrounding spaces are accepted, so "+250" becomes 250. A
                    // thousands separator, as in "1,000", is not, and that input lands here.
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
            }

            // By this point value holds either -1 from the sentinel or a parsed number, such as
            // 250 from "+250".
            DataUnion union = new DataUnion();
            // The whole 32-bit INT32 view carries the value, unlike the 16-bit settings further
            // down.
            union.INT32 = value;

            // currWeighChnl is read only after parsing succeeds, so the channel sent is the one
            // selected when Set was clicked.
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_LDW;
            commRequest.channel = this.currWeighChnl;
            // This single INT32 entry is the whole payload of the write.
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取秤满量程值
        private void buttonGetLWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // As with the LDW read, the channel is captured when the button is clicked.
            GetLWT(this.currWeighChnl);
        }

        // 获取秤满量程值
        private void GetLWT(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            // Unlike the gain read, GET_WEIGHT_LWT is addressed to one channel.
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_LWT;
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }


        // 设置秤满量程值
        private void buttonSetLWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetLWT handles bad text in textBoxLWT itself, with a message and an early return.
            SetLWT();
        }

        // 设置秤满量程值
        private void SetLWT()
        {
            string strValue;
            int value = 0;
            // "0XFFFFFFFF" becomes "0xffffffff" here, so the sentinel below is recognised in any
            // letter case.
            strValue = this.textBoxLWT.Text.Trim().ToLower();

            // The hex sentinel is matched literally. Other hex text such as "0x10" is rejected by
            // int.Parse below.
            if (strValue == "ffffffff" || strValue == "0xffffffff")
            {
                // The sentinel skips int.Parse entirely, so this hex text is accepted even though
                // int.Parse would reject it.
                value = -1;
            }
            else
            {
                try
                {
                    // Parse failures, including overflow, show INFO_VALUE_INCORRECT and return
                    // before any request is queued.
                    value = int.Parse(strValue);
                }
                catch (Exception exp)
                {
                    // For example, "12.5" fails because int.Parse takes no decimal point, and
                    // "3000000000" fails on overflow; both end here.
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
            }

            DataUnion union = new DataUnion();
            // A typed "5000" is stored as INT32 = 5000.
            union.INT32 = value;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_LWT;
            // The same channel rule applies as in SetLDW: currWeighChnl is read only after a
            // successful parse.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 零点校准

        private void buttonLDWCalib_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // Zero calibration reads no text box, so an empty or invalid textBoxLDW does not block
            // it. Only IsRunning and currWeighChnl affect what is sent.
            int value = 0;
            // The fixed value 2147483647 (0x7FFFFFFF) is what distinguishes this button from a
            // typed LDW value. It replaces the 0 assigned just above.
            value = Int32.MaxValue;

            // Typing 2147483647 into textBoxLDW and clicking Set queues the same command, channel
            // and INT32, so the two paths produce identical requests.
            DataUnion union = new DataUnion();
            union.INT32 = value;

            CommRequest commRequest = new CommRequest();
            // Calibration reuses SET_WEIGHT_LDW; no separate calibration command is sent.
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_LDW;
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            // As with every button here, the handler returns once the request is queued.
            this.commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Span calibration mirrors zero calibration. It sends Int32.MaxValue with
        /// WRITE_SCALE_DISPLAY_MAX_AB for the current channel, so it cannot be told apart from
        /// typing 2147483647 into textBoxLWT.
        /// </summary>
        private void buttonLWTCalib_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The 0 is overwritten before it is used.
            int value = 0;
            // 2147483647 is sent as the full 32-bit INT32 value.
            value = Int32.MaxValue;

            DataUnion union = new DataUnion();
            // INT32 = 2147483647 sets the 32-bit view to 0x7FFFFFFF.
            union.INT32 = value;

            CommRequest commRequest = new CommRequest();
            // The command is SET_WEIGHT_LWT, the same one SetLWT sends for a typed value, with
            // currWeighChnl as the channel.
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_LWT;
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);

        }

        /// <summary>
        /// The NOV read follows the per-channel pattern: the running check first, then a read for
        /// the channel selected now.
        /// </summary>
        private void buttonGetNOV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // One GET_WEIGHT_NOV request is queued per click. Clicking twice queues two requests;
            // nothing here removes duplicates.
            GetNOV(this.currWeighChnl);
        }

        /// <summary>
        /// The channel comes in as a parameter, so this helper works for any channel number the
        /// caller passes.
        /// </summary>
        private void GetNOV(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_NOV;
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        private void buttonSetNOV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetNOV catches its own parse errors, so invalid text in textBoxNOV ends in a message
            // only.
            SetNOV();
        }

        /// <summary>
        /// Parses textBoxNOV as a decimal int. There is no hex sentinel here, so "ffffffff" is
        /// rejected. Negative numbers and zero pass through unchecked.
        /// </summary>
        private void SetNOV()
        {
            string strValue;
            int value = 0;
            // Lowercasing only matters for the hex sentinel in SetLDW and SetLWT. No sentinel is
            // checked here, so only Trim affects the result.
            strValue = this.textBoxNOV.Text.Trim().ToLower();

            try
            {
                // FormatException or OverflowException leads to INFO_VALUE_INCORRECT and an early
                // return.
                value = int.Parse(strValue);
            }
            catch (Exception exp)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                return;
            }

            // A typed "-5" is stored as INT32 = -5, whose bits are 0xFFFFFFFB; nothing bounds the
            // value before it is sent.
            DataUnion union = new DataUnion();
            union.INT32 = value;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_NOV;
            // The channel is read after parsing, so a failed entry never touches currWeighChnl.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// The FUS read and write follow the same shape as NOV: a per-channel read and an INT32
        /// write from a text box.
        /// </summary>
        private void buttonGetFUS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetFUS(this.currWeighChnl);
        }

        /// <summary>
        /// This queues GET_WEIGHT_FUS with only command and channel set.
        /// </summary>
        private void GetFUS(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_FUS;
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        private void buttonSetFUS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetFUS catches parse failures itself, so this handler only guards the running state.
            SetFUS();
        }

        /// <summary>
        /// Same parsing as SetNOV, written with WRITE_SCALE_MINIMUM_VALUE. Any int, including
        /// negatives, is accepted.
        /// </summary>
        private void SetFUS()
        {
            string strValue;
            int value = 0;
            // Trim turns an all-space text box into "", which int.Parse then rejects.
            strValue = this.textBoxFUS.Text.Trim().ToLower();

            try
            {
                // A bad or out-of-range entry shows INFO_VALUE_INCORRECT and sends nothing.
                value = int.Parse(strValue);
            }
            catch (Exception exp)
            {
                // For example, an empty textBoxFUS reaches this point through int.Parse throwing
                // on "".
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                return;
            }

            DataUnion union = new DataUnion();
            // A typed "0" sends INT32 = 0, and "-1" sends 0xFFFFFFFF; both pass without further
            // checks.
            union.INT32 = value;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_FUS;
            // SET_WEIGHT_FUS goes to the channel selected at the moment of the click.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        //获取上电置零范围
        private void buttonGetUBS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The UBS read uses the channel selected at click time.
            GetUBS(this.currWeighChnl);
        }

        // 获取上电置零范围
        private void GetUBS(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            // GET_WEIGHT_UBS is queued with no data entry.
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_UBS;
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置上电置零范围
        private void buttonSetUBS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // Unlike the text-box setters, SetUBS catches nothing, so an exception from reading
            // comboBoxUBS passes up through this handler.
            SetUBS();
        }

        // 设置上电置零范围
        private void SetUBS()
        {
            ushort value = 0;
            // This throws if comboBoxUBS has no selection or its value is not a boxed int.
            value = (ushort)(int)this.comboBoxUBS.SelectedValue;

            // A combo value of -1 would become 65535 after the ushort cast and be sent as
            // USHORT16_0 = 65535.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_UBS;
            // The write is addressed to currWeighChnl, unlike SetGAIN, which leaves the channel
            // unset.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        //获取初始零位置零范围
        private void buttonGetICR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The ICR read queues GET_WEIGHT_ICR for the channel selected now.
            GetICR(this.currWeighChnl);
        }

        // 获取初始零位置零范围
        private void GetICR(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_ICR;
            // Reads never carry data, only command and channel.
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置初始零位置零范围
        private void buttonSetICR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetICR reads comboBoxICR without a try block, so a missing selection throws out of
            // this click.
            SetICR();
        }

        // 设置初始零位置零范围
        private void SetICR()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxICR.SelectedValue;

            // For a combo value of 5 the union holds 5, 0, 0, 0 in its four 16-bit slots.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_ICR;
            // SET_WEIGHT_ICR carries currWeighChnl, read after the combo value.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取首次稳定后范围
        private void buttonGetFMD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The FMD read targets the channel selected when clicked.
            GetFMD(this.currWeighChnl);
        }

        // 设置首次稳定后范围
        private void buttonSetFMD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetFMD has no error handling, so a combo without a selection makes this click throw.
            SetFMD();
        }

        // 获取首次稳定后范围
        private void GetFMD(int chnl)
        {
            // This is the read counterpart of SET_WEIGHT_FMD below.
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_FMD;
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置首次稳定后范围
        private void SetFMD()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxFMD.SelectedValue;

            // A combo value of 65536 would wrap to 0 in USHORT16_0, because the cast keeps only
            // the low 16 bits.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_FMD;
            // The channel is currWeighChnl at the moment Set is clicked.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取数字滤波范围
        private void buttonGetFILTER1_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The FILTER1 read is queued for the currently selected channel.
            GetFILTER1(this.currWeighChnl);
        }

        // 设置数字滤波范围
        private void buttonSetFILTER1_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The combo value is read only after communication is confirmed as running.
            SetFILTER1();
        }

        // 获取数字滤波范围
        private void GetFILTER1(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_FILTER1;
            commRequest.channel = chnl;
            // Queuing returns immediately; nothing waits for the filter value to come back.
            this.commService.AddUserRequest(commRequest);
        }

        // 设置数字滤波范围
        private void SetFILTER1()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxFILTER1.SelectedValue;

            // For a combo value of 8 the payload is USHORT16_0 = 8 with the other slots zeroed.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_FILTER1;
            // FILTER1 is written per channel, like every setter here except the gain.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取低通滤波范围
        private void buttonGetFILTER2_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The FILTER2 read is queued for the currently selected channel.
            GetFILTER2(this.currWeighChnl);
        }

        // 设置低通滤波范围
        private void buttonSetFILTER2_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetFILTER2 reads comboBoxFILTER2; a missing selection throws from there.
            SetFILTER2();
        }

        // 获取低通滤波范围
        private void GetFILTER2(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_FILTER2;
            commRequest.channel = chnl;
            // One GET_WEIGHT_FILTER2 request per click.
            this.commService.AddUserRequest(commRequest);
        }

        // 设置低通滤波范围
        private void SetFILTER2()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxFILTER2.SelectedValue;

            // This uses the same 16-bit layout as FILTER1, so both filter settings travel in
            // USHORT16_0.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_FILTER2;
            // The channel is taken from currWeighChnl after the combo value is read.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 设置死区

        private void buttonSetTDD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The TDD write also needs a combo selection; the running check alone does not
            // guarantee one.
            SetTDD();
        }

        // 设置死区
        private void SetTDD()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxTDD.SelectedValue;

            // For a combo value of 2 the union holds 2 in USHORT16_0 and 0 elsewhere.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_TDD;
            // SET_WEIGHT_TDD goes to the selected channel.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取置中零点跟踪范围
        private void buttonGetCOC_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The COC read uses the channel selected at click time.
            GetCOC(this.currWeighChnl);
        }

        // 设置置中零点跟踪范围
        private void buttonSetCOC_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetCOC reads comboBoxCOC only after the running check passes.
            SetCOC();
        }

        // 获取置中零点跟踪范围
        private void GetCOC(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_COC;
            // The channel passed in is stored unchanged; this helper does not check its range.
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置置中零点跟踪范围
        private void SetCOC()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxCOC.SelectedValue;

            // A combo value of 100 is sent as USHORT16_0 = 100.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_COC;
            // The write is addressed to currWeighChnl.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取模拟分度值
        private void buttonGetDIV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The DIV read queues GET_WEIGHT_DIV for the selected channel.
            GetDIV(this.currWeighChnl);
        }

        // 设置模拟分度值
        private void buttonSetDIV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // An empty comboBoxDIV makes SetDIV throw on unboxing.
            SetDIV();
        }

        // 获取模拟分度值
        private void GetDIV(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_DIV;
            // The channel is set from the argument, not from currWeighChnl.
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置模拟分度值
        private void SetDIV()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxDIV.SelectedValue;

            // DIV travels in USHORT16_0 like the other combo settings, so values above 65535
            // cannot be represented.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_DIV;
            // SET_WEIGHT_DIV is sent to the selected channel.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取砝码初始置零范围
        private void buttonGetZSE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The ZSE read is queued for the current channel.
            GetZSE(this.currWeighChnl);
        }

        // 设置砝码初始置零范围
        private void buttonSetZSE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetZSE depends on comboBoxZSE having a selected int value.
            SetZSE();
        }

        // 获取砝码初始置零范围
        private void GetZSE(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_ZSE;
            // The channel argument is copied into the request as is.
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置砝码初始置零范围
        private void SetZSE()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxZSE.SelectedValue;

            // A combo value of 3 yields the payload 3, 0, 0, 0.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_ZSE;
            // The channel is captured when Set is clicked.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取零点追踪范围
        private void buttonGetZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The ZCR read is queued for the current channel.
            GetZCR(this.currWeighChnl);
        }

        // 设置零点追踪范围
        private void buttonSetZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The combo-based ZCR write; buttonZCR_Click below writes the same command with a
            // fixed value.
            SetZCR();
        }

        // 获取零点追踪范围
        private void GetZCR(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_ZCR;
            // One read request per click, with no data.
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置零点追踪范围
        private void SetZCR()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxZCR.SelectedValue;

            // A combo value of 4 is sent as USHORT16_0 = 4.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_ZCR;
            // This is the same command buttonZCR_Click uses, so both buttons write the same
            // parameter on the selected channel.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 零点追踪范围设为 65535

        private void buttonZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // This handler builds its request inline instead of calling SetZCR, so comboBoxZCR is
            // neither read nor able to throw here.
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_ZCR;
            commRequest.channel = this.currWeighChnl;
            // Only USHORT16_0 is assigned here. The other slots are left as a new DataUnion holds
            // them rather than zeroed explicitly as in SetZCR.
            DataUnion union = new DataUnion();
            // The constant goes into the low 16-bit slot, the same position SetZCR uses for the
            // combo value.
            union.USHORT16_0 = Giant522DataModel.WEIGHT_ZCR_FFFF;
            // The union is added after its value is set, so the request carries the constant as
            // its only data.
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取零点设置范围
        private void buttonGetZTR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The ZTR read is queued for the current channel.
            GetZTR(this.currWeighChnl);
        }

        // 设置零点设置范围
        private void buttonSetZTR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetZTR reads comboBoxZTR and throws if nothing is selected.
            SetZTR();
        }

        // 获取零点设置范围
        private void GetZTR(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_ZTR;
            // The channel argument goes straight into the request.
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置零点设置范围
        private void SetZTR()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxZTR.SelectedValue;

            // A combo value of 10 yields USHORT16_0 = 10 and zeros in the other slots.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_ZTR;
            // SET_WEIGHT_ZTR goes to the selected channel.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取零点设范围
        private void buttonGetZTS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The ZTS read is queued for the current channel.
            GetZTS(this.currWeighChnl);
        }

        // 设置零点设范围
        private void buttonSetZTS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetZTS needs a selected int value in comboBoxZTS.
            SetZTS();
        }

        // 获取零点设范围
        private void GetZTS(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_ZTS;
            // No data is added for this read.
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置零点设范围
        private void SetZTS()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxZTS.SelectedValue;

            // A combo value of 1 is sent as 1, 0, 0, 0.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_ZTS;
            // The channel is read when Set is clicked.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取稳定状态的范围
        private void buttonTAS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // Although the handler name lacks "Get", it queues the GET_WEIGHT_TAS read through
            // GetTAS.
            GetTAS(this.currWeighChnl);
        }

        // 设置稳定状态的范围
        private void buttonSetTAS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetTAS reads comboBoxTAS without catching exceptions.
            SetTAS();
        }

        // 获取稳定状态的范围
        private void GetTAS(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_TAS;
            // The channel comes from the argument passed by buttonTAS_Click.
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        // 设置稳定状态的范围
        private void SetTAS()
        {
            ushort value = 0;
            // Same unboxing and 16-bit truncation rules as the other combo settings.
            value = (ushort)(int)this.comboBoxTAS.SelectedValue;

            // A combo value of 6 is sent as USHORT16_0 = 6.
            DataUnion union = new DataUnion();
            union.USHORT16_0 = value;
            union.USHORT16_1 = 0;
            union.USHORT16_2 = 0;
            union.USHORT16_3 = 0;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_TAS;
            // SET_WEIGHT_TAS goes to the selected channel.
            commRequest.channel = this.currWeighChnl;
            commRequest.data.Add(union);
            this.commService.AddUserRequest(commRequest);
        }

        // 获取稳定状态的运动范围
        private void buttonGetTAV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The TAV read is queued for the current channel.
            GetTAV(this.currWeighChnl);
        }

        // 设置稳定状态的运动范围
        private void buttonSetTAV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // SetTAV is called here but is defined outside this region; only its read side,
            // GetTAV, appears below.
            SetTAV();
        }

        // 获取稳定状态的运动范围
        private void GetTAV(int chnl)
        {
            // This is the last read helper in the panel and follows the same pattern: command and
            // channel only, queued without waiting.
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_TAV;
            commRequest.channel = chnl;
            this.commService.AddUserRequest(commRequest);
        }

        #endregion
    }
}
