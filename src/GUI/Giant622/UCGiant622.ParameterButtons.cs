/*
 * Handles the weighing-parameter buttons of the UCGiant622 control by turning each click into a
 * CommRequest and handing it to commService. Every click handler first calls IsRunning(); when
 * communication has not started, it shows the localized INFO_COMM_NOT_STARTED message and queues
 * nothing. Read handlers pass currWeighChnl to a Get method, which sends only a command and a
 * channel. Write handlers call a Set method that reads a combo box or text box, packs the value
 * into one DataUnion and sends it, in most cases for currWeighChnl. The channel is read at click
 * time, so changing currWeighChnl between clicks redirects later requests to the new channel.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    public partial class UCGiant622 : UserControl, ICommController
    {
        /// <summary>
        /// Reads the gain setting. Like every handler here, it queues nothing until IsRunning()
        /// reports that communication has started.
        /// </summary>
        private void buttonGetGAIN_Click(object sender, EventArgs e)
        {
            // The guard runs before any control is read, so while the link is stopped the casts
            // and parsing in the Set methods are never reached.
            if (!IsRunning())
            {
                // The message text is looked up by key in the resource table, so the wording shown
                // depends on the loaded resources and the UI culture.
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // GetGAIN takes no channel, unlike the other Get methods called from handlers in this
            // part.
            GetGAIN();
        }

        /// <summary>
        /// Writes the gain chosen in comboBoxGAIN after the same running check.
        /// </summary>
        private void buttonSetGAIN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetGAIN();
        }

        /// <summary>
        /// Builds a request that holds only the GET_WEIGHT_GAIN command. It has no channel argument
        /// and never sets req.channel, so the request keeps whatever channel CommRequest starts
        /// with.
        /// </summary>
        private void GetGAIN()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_GAIN;

            // A new CommRequest is created on every call, so two quick clicks queue two separate
            // objects rather than changing one shared request.
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the gain as a 16-bit value taken from the combo box selection. Like GetGAIN, it
        /// sets no channel.
        /// </summary>
        private void SetGAIN()
        {
            ushort val = 0;
            // SelectedValue is an object, so it is unboxed to int first and then narrowed to
            // ushort. A null selection, or a boxed value of any type other than int, throws here
            // instead of sending. In an unchecked context an int of 65537 would wrap to 1, so only
            // 0 to 65535 pass through unchanged.
            val = (ushort)(int)comboBoxGAIN.SelectedValue;

            DataUnion d = new DataUnion();
            // Combo-based values go into USHORT16_0, while the text-box Set methods use INT32. The
            // field chosen matches the width of the value being sent.
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_GAIN;
            // One DataUnion carries the single value for this command.
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the LDW value for the channel held in currWeighChnl at the moment of the click.
        /// </summary>
        private void buttonGetLDW_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetLDW(currWeighChnl);
        }

        /// <summary>
        /// Queues a GET_WEIGHT_LDW read with no data. The channel is a parameter, so a caller can
        /// read a channel other than the current one.
        /// </summary>
        private void GetLDW(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_LDW;
            req.channel = chnl;

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Writes the LDW value typed into textBoxLDW.
        /// </summary>
        private void buttonSetLDW_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetLDW();
        }

        /// <summary>
        /// Parses textBoxLDW into a 32-bit signed value and sends it for currWeighChnl. On bad
        /// input it shows a message and returns, so nothing is queued.
        /// </summary>
        private void SetLDW()
        {
            // Trimming drops surrounding spaces, and lowering the case lets "FFFFFFFF" or
            // "0XFFFFFFFF" match the hex check below.
            String strLDW = this.textBoxLDW.Text.Trim().ToLower();
            int ldw = 0;
            // Only these two exact hex spellings are accepted. Any other hex text, such as "0x10",
            // goes to Int32.Parse, which rejects it.
            if (strLDW == "ffffffff" || strLDW == "0xffffffff")
            {
                // As an int, -1 has all 32 bits set, the same bit pattern as 0xFFFFFFFF. That
                // number is too large to parse straight into an int, so it is mapped here instead.
                ldw = -1;
            }
            else
            {
                try
                {
                    // Int32.Parse reads a decimal integer in the current culture. For example,
                    // "1500" becomes 1500; "2147483648" overflows and empty text is not a number.
                    ldw = Int32.Parse(strLDW);
                }
                catch (Exception)
                {
                    // Format errors, overflow and empty text all land here. The user sees a
                    // message and no request is sent.
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
            }

            // The parsed value travels in the INT32 field, so negative values such as -1 are sent
            // as they are.
            DataUnion d = new DataUnion();
            d.INT32 = ldw;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_LDW;
            // The channel is read from currWeighChnl at this point; it is not passed in as it is
            // for GetLDW.
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the LWT value for currWeighChnl after the running check.
        /// </summary>
        private void buttonGetLWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetLWT(currWeighChnl);
        }

        /// <summary>
        /// Same shape as GetLDW, with the GET_WEIGHT_LWT command in place of the LDW one.
        /// </summary>
        private void GetLWT(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_LWT;
            req.channel = chnl;

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Writes the LWT value typed into textBoxLWT.
        /// </summary>
        private void buttonSetLWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetLWT();
        }

        /// <summary>
        /// Parses textBoxLWT by the same rules as SetLDW. "ffffffff" or "0xffffffff", in any letter
        /// case, becomes -1; any other text must be a decimal int. A failure shows a message and
        /// queues nothing.
        /// </summary>
        private void SetLWT()
        {
            String strLWT = this.textBoxLWT.Text.Trim().ToLower();
            int lwt = 0;
            if (strLWT == "ffffffff" || strLWT == "0xffffffff")
            {
                lwt = -1;
            }
            else
            {
                try
                {
                    // For example, "-5" parses to -5 and is sent unchanged, while "12.5" fails and
                    // is reported.
                    lwt = Int32.Parse(strLWT);
                }
                catch (Exception)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
            }

            DataUnion d = new DataUnion();
            d.INT32 = lwt;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_LWT;
            // Like SetLDW, it targets the channel current at the moment of the click.
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Queues an LDW calibration request for currWeighChnl, guarded by the same running check
        /// as the other buttons.
        /// </summary>
        private void buttonLDWCalib_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // This does not read textBoxLDW. It queues SET_WEIGHT_LDW, the same command SetLDW sends,
            // with Int32.MaxValue (2147483647) as the value. Changing either the command or the
            // value changes what this button asks of the device.
            int wt = 0;
            wt = Int32.MaxValue;

            DataUnion d = new DataUnion();
            d.INT32 = wt;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_LDW;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Queues an LWT calibration request for currWeighChnl. The value is fixed, so no text box
        /// is read and no parse error can occur.
        /// </summary>
        private void buttonLWTCalib_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // Same pattern as the LDW calibration button. It sends SET_WEIGHT_LWT, which SetLWT also
            // uses, with Int32.MaxValue (2147483647) in place of the text box value.
            int wt = 0;
            wt = Int32.MaxValue;

            DataUnion d = new DataUnion();
            d.INT32 = wt;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_LWT;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the NOV value for currWeighChnl.
        /// </summary>
        private void buttonGetNOV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetNOV(currWeighChnl);
        }

        /// <summary>
        /// Queues a GET_WEIGHT_NOV read for the given channel, with no data attached.
        /// </summary>
        private void GetNOV(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_NOV;
            req.channel = chnl;

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Writes the NOV value typed into textBoxNOV.
        /// </summary>
        private void buttonSetNOV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetNOV();
        }

        /// <summary>
        /// Parses textBoxNOV as a decimal int and sends it in INT32. Unlike SetLDW and SetLWT,
        /// there is no "ffffffff" shortcut here, so that text fails to parse and is reported.
        /// </summary>
        private void SetNOV()
        {
            // Neither the trim nor the lower-casing changes the parse result here. Int32.Parse
            // already allows surrounding white space, and digits have no letter case.
            String strNOV = this.textBoxNOV.Text.Trim().ToLower();
            int nov = 0;
            try
            {
                nov = Int32.Parse(strNOV);
            }
            catch (Exception)
            {
                // Format, overflow and empty input all end here, with no request queued.
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            DataUnion d = new DataUnion();
            d.INT32 = nov;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_NOV;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the FUS value for currWeighChnl.
        /// </summary>
        private void buttonGetFUS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetFUS(currWeighChnl);
        }

        /// <summary>
        /// Queues a GET_WEIGHT_FUS read for the given channel, with no data.
        /// </summary>
        private void GetFUS(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_FUS;
            req.channel = chnl;

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Writes the FUS value typed into textBoxFUS.
        /// </summary>
        private void buttonSetFUS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetFUS();
        }

        /// <summary>
        /// Uses the same parsing as SetNOV, for textBoxFUS and SET_WEIGHT_FUS. For example, "300"
        /// is sent as 300, while "3e2" is rejected because exponents are not accepted by the
        /// default parse.
        /// </summary>
        private void SetFUS()
        {
            String strFUS = this.textBoxFUS.Text.Trim().ToLower();
            int fus = 0;
            try
            {
                fus = Int32.Parse(strFUS);
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            DataUnion d = new DataUnion();
            d.INT32 = fus;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_FUS;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the UBS setting for currWeighChnl.
        /// </summary>
        private void buttonGetUBS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetUBS(currWeighChnl);
        }

        /// <summary>
        /// Queues a GET_WEIGHT_UBS read for the given channel.
        /// </summary>
        private void GetUBS(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_UBS;
            req.channel = chnl;

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Writes the UBS choice from comboBoxUBS.
        /// </summary>
        private void buttonSetUBS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetUBS();
        }

        /// <summary>
        /// Sends the UBS selection as a 16-bit value for currWeighChnl, with the same
        /// unbox-then-narrow cast as SetGAIN.
        /// </summary>
        private void SetUBS()
        {
            ushort val = 0;
            // A null or non-int SelectedValue throws here, before any request is built, so nothing
            // partial is queued.
            val = (ushort)(int)comboBoxUBS.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_UBS;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the ICR setting for currWeighChnl.
        /// </summary>
        private void buttonGetICR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetICR(currWeighChnl);
        }

        /// <summary>
        /// Queues a GET_WEIGHT_ICR read for the given channel.
        /// </summary>
        private void GetICR(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_ICR;
            req.channel = chnl;

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Writes the ICR choice from comboBoxICR.
        /// </summary>
        private void buttonSetICR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetICR();
        }

        /// <summary>
        /// Sends the ICR selection in USHORT16_0 for currWeighChnl.
        /// </summary>
        private void SetICR()
        {
            ushort val = 0;
            // The combo box must hold a boxed int as its value; any other type makes this cast
            // throw.
            val = (ushort)(int)comboBoxICR.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_ICR;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the FMD setting for currWeighChnl.
        /// </summary>
        private void buttonGetFMD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetFMD(currWeighChnl);
        }

        /// <summary>
        /// Writes the FMD choice from comboBoxFMD after the running check.
        /// </summary>
        private void buttonSetFMD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetFMD();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_FMD read for the given channel.
        /// </summary>
        private void GetFMD(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_FMD;
            req.channel = chnl;

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the FMD selection as a 16-bit value for currWeighChnl.
        /// </summary>
        private void SetFMD()
        {
            ushort val = 0;
            // Same cast rules as the other combo-based Set methods: only int values from 0 to
            // 65535 pass through unchanged.
            val = (ushort)(int)comboBoxFMD.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_FMD;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the FILTER1 setting for currWeighChnl.
        /// </summary>
        private void buttonGetFILTER1_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetFILTER1(currWeighChnl);
        }

        /// <summary>
        /// Writes the FILTER1 choice from comboBoxFILTER1.
        /// </summary>
        private void buttonSetFILTER1_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetFILTER1();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_FILTER1 read for the given channel, with no data.
        /// </summary>
        private void GetFILTER1(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_FILTER1;
            req.channel = chnl;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the FILTER1 selection in USHORT16_0 for currWeighChnl.
        /// </summary>
        private void SetFILTER1()
        {
            ushort val = 0;
            val = (ushort)(int)comboBoxFILTER1.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_FILTER1;
            req.channel = currWeighChnl;
            req.data.Add(d);
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the FILTER2 setting for currWeighChnl.
        /// </summary>
        private void buttonGetFILTER2_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetFILTER2(currWeighChnl);
        }

        /// <summary>
        /// Writes the FILTER2 choice from comboBoxFILTER2.
        /// </summary>
        private void buttonSetFILTER2_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            SetFILTER2();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_FILTER2 read for the given channel.
        /// </summary>
        private void GetFILTER2(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_FILTER2;
            req.channel = chnl;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the FILTER2 selection in USHORT16_0 for currWeighChnl. The value comes only from
        /// the combo box, never from text input.
        /// </summary>
        private void SetFILTER2()
        {
            ushort val = 0;
            val = (ushort)(int)comboBoxFILTER2.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_FILTER2;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }


        /// <summary>
        /// Writes the TDD choice from comboBoxTDD after the running check.
        /// </summary>
        private void buttonSetTDD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetTDD();
        }

        /// <summary>
        /// Sends the TDD selection as a 16-bit value for currWeighChnl.
        /// </summary>
        private void SetTDD()
        {
            ushort val = 0;
            // A null or non-int selection throws here, before the request exists.
            val = (ushort)(int)comboBoxTDD.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_TDD;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the COC setting for currWeighChnl.
        /// </summary>
        private void buttonGetCOC_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetCOC(currWeighChnl);
        }

        /// <summary>
        /// Writes the COC choice from comboBoxCOC.
        /// </summary>
        private void buttonSetCOC_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetCOC();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_COC read for the given channel.
        /// </summary>
        private void GetCOC(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_COC;
            req.channel = chnl;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the COC selection in USHORT16_0 for currWeighChnl.
        /// </summary>
        private void SetCOC()
        {
            ushort val = 0;
            val = (ushort)(int)comboBoxCOC.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_COC;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the DIV setting for currWeighChnl.
        /// </summary>
        private void buttonGetDIV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetDIV(currWeighChnl);
        }

        /// <summary>
        /// Writes the DIV choice from comboBoxDIV.
        /// </summary>
        private void buttonSetDIV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetDIV();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_DIV read for the given channel.
        /// </summary>
        private void GetDIV(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_DIV;
            req.channel = chnl;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the DIV selection in USHORT16_0 for currWeighChnl.
        /// </summary>
        private void SetDIV()
        {
            ushort val = 0;
            val = (ushort)(int)comboBoxDIV.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_DIV;
            req.channel = currWeighChnl;
            req.data.Add(d);
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the ZSE setting for currWeighChnl.
        /// </summary>
        private void buttonGetZSE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetZSE(currWeighChnl);
        }

        /// <summary>
        /// Writes the ZSE choice from comboBoxZSE.
        /// </summary>
        private void buttonSetZSE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetZSE();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_ZSE read for the given channel.
        /// </summary>
        private void GetZSE(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_ZSE;
            req.channel = chnl;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the ZSE selection in USHORT16_0 for currWeighChnl.
        /// </summary>
        private void SetZSE()
        {
            ushort val = 0;
            val = (ushort)(int)comboBoxZSE.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_ZSE;
            req.channel = currWeighChnl;
            req.data.Add(d);
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the ZCR setting for currWeighChnl.
        /// </summary>
        private void buttonGetZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetZCR(currWeighChnl);
        }

        /// <summary>
        /// Writes the ZCR choice from comboBoxZCR. buttonZCR_Click below writes the same setting
        /// with a fixed value.
        /// </summary>
        private void buttonSetZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetZCR();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_ZCR read for the given channel.
        /// </summary>
        private void GetZCR(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_ZCR;
            req.channel = chnl;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the ZCR selection in USHORT16_0 for currWeighChnl.
        /// </summary>
        private void SetZCR()
        {
            ushort val = 0;
            val = (ushort)(int)comboBoxZCR.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_ZCR;
            req.channel = currWeighChnl;
            req.data.Add(d);
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends a fixed ZCR value rather than a user choice, so no combo box cast can fail here.
        /// The running check still comes first.
        /// </summary>
        private void buttonZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // The request is built inline rather than through a helper method, and it targets the
            // channel current at click time.
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_ZCR;
            req.channel = currWeighChnl;
            // This uses SET_WEIGHT_ZCR, the same one SetZCR sends, but the value is the fixed
            // Giant622DataModel.WEIGHT_ZCR_FFFF instead of the combo box selection. Both buttons
            // write the same device setting, so keep them in step if either one changes.
            req.data.Add(new DataUnion{ USHORT16_0 = Giant622DataModel.WEIGHT_ZCR_FFFF});

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the ZTR setting for currWeighChnl.
        /// </summary>
        private void buttonGetZTR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetZTR(currWeighChnl);
        }

        /// <summary>
        /// Writes the ZTR choice from comboBoxZTR.
        /// </summary>
        private void buttonSetZTR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetZTR();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_ZTR read for the given channel.
        /// </summary>
        private void GetZTR(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_ZTR;
            req.channel = chnl;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the ZTR selection in USHORT16_0 for currWeighChnl.
        /// </summary>
        private void SetZTR()
        {
            ushort val = 0;
            val = (ushort)(int)comboBoxZTR.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_ZTR;
            req.channel = currWeighChnl;
            req.data.Add(d);
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the ZTS setting for currWeighChnl.
        /// </summary>
        private void buttonGetZTS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetZTS(currWeighChnl);
        }

        /// <summary>
        /// Writes the ZTS choice from comboBoxZTS.
        /// </summary>
        private void buttonSetZTS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetZTS();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_ZTS read for the given channel.
        /// </summary>
        private void GetZTS(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_ZTS;
            req.channel = chnl;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the ZTS selection in USHORT16_0 for currWeighChnl.
        /// </summary>
        private void SetZTS()
        {
            ushort val = 0;
            val = (ushort)(int)comboBoxZTS.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_ZTS;
            req.channel = currWeighChnl;
            req.data.Add(d);
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Despite the lack of Get in its name, this handler reads TAS: it calls GetTAS, while
        /// buttonSetTAS_Click does the write.
        /// </summary>
        private void buttonTAS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetTAS(currWeighChnl);
        }

        /// <summary>
        /// Writes the TAS choice from comboBoxTAS.
        /// </summary>
        private void buttonSetTAS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetTAS();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_TAS read for the given channel.
        /// </summary>
        private void GetTAS(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_TAS;
            req.channel = chnl;

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the TAS selection in USHORT16_0 for currWeighChnl.
        /// </summary>
        private void SetTAS()
        {
            ushort val = 0;
            // Same unbox-then-narrow cast as the other combo-based writes, with the same failure
            // on a null or non-int selection.
            val = (ushort)(int)comboBoxTAS.SelectedValue;

            DataUnion d = new DataUnion();
            d.USHORT16_0 = val;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_TAS;
            req.channel = currWeighChnl;
            req.data.Add(d);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the TAV value for currWeighChnl.
        /// </summary>
        private void buttonGetTAV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetTAV(currWeighChnl);
        }

        /// <summary>
        /// Writes TAV after the running check by calling SetTAV.
        /// </summary>
        private void buttonSetTAV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetTAV();
        }

        /// <summary>
        /// Queues a GET_WEIGHT_TAV read for the given channel, with no data attached.
        /// </summary>
        private void GetTAV(int chnl)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_TAV;
            req.channel = chnl;

            commService.AddUserRequest(req);
        }
    }
}
