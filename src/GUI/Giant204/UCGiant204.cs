using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Port;
using Com.DrasaRen.GiantOneSet.DataAccessLayer;
using ZedGraph;
using System.Drawing.Printing;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant204
{
    public partial class UCGiant204 : UserControl, Com.DrasaRen.GiantOneSet.Common.ICommController
    {
        /// <summary>
        /// Handles one device reply, updates the matching controls and re-reads settings after each
        /// write. The reply's command code picks the case, and the error code decides between the
        /// fail and OK texts.
        /// </summary>
        public void Message(MessageEventArgs e)
        {
            CommResponse message = e.commRespose;
            ENUM_COMMAND_Giant204 cmd = (ENUM_COMMAND_Giant204)message.command;
            // Every reply counts toward commCount, whether it failed or not. Only replies with an
            // error also count toward commFailCount.
            commCount++;
            if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
            {
                commFailCount++;
                // The status box turns red on any failed reply and green on any good one, whatever
                // the command.
                textBoxCurrentStatus.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                textBoxCurrentStatus.BackColor = System.Drawing.Color.Green;
            }
            switch (cmd)
            {
                case ENUM_COMMAND_Giant204.GET_MEASVALUE:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        String str = Properties.Resources.INFO_GET_MEASVALUE_FAIL;
                        SetCurrentStatus(str + '\t' + message.errorText);
                    }
                    else
                    {
                        // Each channel has seven columns. The channel-1 layout fills only columns
                        // 0 and 1 of each row.
                        int[,] values = new int[4, 7];

                        // Every path that calls BeginUpdate must reach EndUpdate, or the list view
                        // stops repainting.
                        listView.BeginUpdate(); 
                        // When message.channel is 1, the reply holds two values per channel: the
                        // measured value and then the status word.
                        if (message.channel == 1)
                        {
                            // Index i goes to channel i / 2 and column i % 2. For example, i = 5
                            // lands on channel 2, column 1, which is that channel's status word.
                            for (int i = 0; i < message.data.Count; i++ )
                            {
                                values[i / 2, i % 2] = (int)message.data[i].INT32;
                            }

                            for (int i = 0; i < 4; i++)
                            {
                                // msv keeps the latest measured value of each channel for use
                                // outside this handler.
                                msv[i] = (int)values[i, 0];

                                // Sub-items 1 to 7 are written. Item 1 gets the value, 2 to 6 get
                                // "---" because this layout has no data for them, and 7 gets the
                                // decoded status.
                                for (int j = 1; j < 8; j++)
                                {
                                    if (j == 7)
                                    {
                                        String status = "";
                                        // The cast keeps only the low 16 bits of the value, which
                                        // is where the status flags are tested.
                                        ushort statusValue = (ushort)values[i, 1];
                                        // The data-ready, stable and net/gross flags always add
                                        // one of two texts. The fault flags below add text only
                                        // when they are set.
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_DATAREADY) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_DATAREADY_OK;
                                        }
                                        else
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_DATAREADY_NO;
                                        }
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_STABLE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_STABLE_STABLE;
                                        }
                                        else
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_STABLE_MOTION;
                                        }
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_NET_GROSS_FLAG) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET;
                                        }
                                        else
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS;
                                        }
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_AD_OVERRANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_AD_OVERRANGE;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_AD_HARDWARE_FAIL) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_AD_HARDWARE_FAIL;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE;
                                        }
                                        else status = status ?? "";
                                        // Sub-item 7 is the status column in both layouts.
                                        listView.Items[i].SubItems[j].Text = status;
                                    }
                                    else if (j == 1)
                                    {
                                        listView.Items[i].SubItems[j].Text = values[i, 0].ToString();
                                    }
                                    else
                                    {
                                        listView.Items[i].SubItems[j].Text = "---";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In the other layout each channel sends seven values, so index i goes
                            // to channel i / 7 and column i % 7. For example, i = 9 lands on
                            // channel 1, column 2.
                            for (int i = 0; i < message.data.Count; i++)
                            {
                                values[i / 7, i % 7] = (int)message.data[i].INT32;
                            }

                            for (int i = 0; i < 4; i++)
                            {
                                // Column 0 is the measured value in both layouts, so msv is filled
                                // the same way.
                                msv[i] = (int)values[i, 0];
                                listView.Items[i].SubItems[1].Text = values[i, 0].ToString();
                                listView.Items[i].SubItems[2].Text = values[i, 2].ToString();
                                listView.Items[i].SubItems[3].Text = values[i, 3].ToString();
                                listView.Items[i].SubItems[4].Text = values[i, 4].ToString();
                                listView.Items[i].SubItems[5].Text = values[i, 5].ToString();
                                // Sub-item 6 shows the raw number from column 6, and sub-item 7
                                // shows the same word decoded into flag texts.
                                listView.Items[i].SubItems[6].Text = values[i, 6].ToString();

                                {
                                    String status = "";
                                    // In this layout the status word is column 6, not column 1.
                                    ushort statusValue = (ushort)values[i, 6];
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_DATAREADY) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_DATAREADY_OK;
                                    }
                                    else
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_DATAREADY_NO;
                                    }
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_STABLE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_STABLE_STABLE;
                                    }
                                    else
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_STABLE_MOTION;
                                    }
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_NET_GROSS_FLAG) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET;
                                    }
                                    else
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS;
                                    }
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_AD_OVERRANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_AD_OVERRANGE;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_AD_HARDWARE_FAIL) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_AD_HARDWARE_FAIL;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE;
                                    }
                                    else status = status ?? "";
                                    listView.Items[i].SubItems[7].Text = status;
                                }
                            }
                        }
                        // All four rows are reset to white first, so only the current channel
                        // stays highlighted after the next line.
                        for (int i = 0; i < 4; i++)
                        {
                            listView.Items[i].BackColor = System.Drawing.Color.White;
                        }

                        // currWeighChnl indexes the list view directly, so it must be 0 to 3.
                        listView.Items[(int)(currWeighChnl)].BackColor = System.Drawing.Color.LightBlue;

                        listView.EndUpdate(); 

                        String str = Properties.Resources.INFO_GET_MEASVALUE_OK;
                    }
                    break;

                case ENUM_COMMAND_Giant204.GET_DIAG:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DIAG_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        TextBox[] adTimeoutCntTextBox = new TextBox[]{textBoxChnl0ADTimeoutCnt, textBoxChnl1ADTimeoutCnt, textBoxChnl2ADTimeoutCnt, textBoxChnl3ADTimeoutCnt};

                        listView.BeginUpdate();
                        for (int i = 0; i < 4; i++)
                        {
                            // Column 8 and the matching text box both show each channel's count
                            // from the diagnostic reply, one value per channel, in channel order.
                            listView.Items[i].SubItems[8].Text = message.data[i].INT32.ToString();
                            adTimeoutCntTextBox[i].Text = message.data[i].INT32.ToString();
                        }

                        // The diagnostic reply repeats the same highlight reset, so the current
                        // channel stays marked after either kind of refresh.
                        for (int i = 0; i < 4; i++)
                        {
                            listView.Items[i].BackColor = System.Drawing.Color.White;
                        }
                        listView.Items[(int)(currWeighChnl)].BackColor = System.Drawing.Color.LightBlue;

                        listView.EndUpdate();

                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DIAG_OK + '\t' + message.errorText);
                    }
                    break;

                case ENUM_COMMAND_Giant204.GET_SYSTEMSTATUS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SYSSTATUS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        // The reply carries one system status word per channel. Only the first
                        // 16-bit half of each value is shown.
                        TextBox[] textboxs = new TextBox[] { textBoxSystemStatus0, textBoxSystemStatus1, textBoxSystemStatus2, textBoxSystemStatus3 };
                        for (int i = 0; i < 4; i++)
                        {
                            textboxs[i].Text = message.data[i].USHORT16_0.ToString();
                        }

                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SYSSTATUS_OK + '\t' + message.errorText);
                    }
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_LDW:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_LDW_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 ldw = (Int32)message.data[0].INT32;
                        textBoxLDW.Text = ldw.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_LDW_OK + '\t' + message.errorText);
                        
                        // The LDW controls are enabled only after a good read, so the user edits a
                        // value that came from the device.
                        enableLDW(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_LDW:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_LDW_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_LDW_OK + '\t' + message.errorText);
                    }
                    // These reads run whether the write succeeded or failed, so the form ends up
                    // showing what the device now holds. TAV and TAS are read again along with
                    // LDW.
                    GetLDW(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_LWT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_LWT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 lwt = (Int32)message.data[0].INT32;
                        textBoxLWT.Text = lwt.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_LWT_OK + '\t' + message.errorText);
                        
                        enableLWT(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_LWT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_LWT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_LWT_OK + '\t' + message.errorText);
                    }
                    // As with LDW, a write to LWT is followed by reading it back along with TAV
                    // and TAS.
                    GetLWT(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_CWT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_CWT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 cwt = (Int32)message.data[0].INT32;
                        textBoxCWT.Text = cwt.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_CWT_OK + '\t' + message.errorText);
                        enableCWT(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_CWT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_CWT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_CWT_OK + '\t' + message.errorText);
                    }
                    // A CWT write re-reads CWT, TAV and TAS whatever the outcome.
                    GetCWT(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_SZA:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SZA_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 sza = (Int32)message.data[0].INT32;
                        textBoxSZA.Text = sza.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SZA_OK + '\t' + message.errorText);                       
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_SZA:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SZA_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SZA_OK + '\t' + message.errorText);
                    }
                    // Only SZA itself is read back. The tare fields are not refreshed after this
                    // write.
                    GetSZA(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_SFA:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SFA_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 sfa = (Int32)message.data[0].INT32;
                        textBoxSFA.Text = sfa.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SFA_OK + '\t' + message.errorText);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_SFA:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SFA_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SFA_OK + '\t' + message.errorText);
                    }
                    // Only SFA is read back after this write.
                    GetSFA(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_RAT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_RAT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 rat = (Int32)message.data[0].INT32;
                        textBoxRAT.Text = rat.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_RAT_OK + '\t' + message.errorText);

                        // A good RAT read enables the CWT controls. There is no separate RAT
                        // enable call.
                        enableCWT(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_RAT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_RAT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_RAT_OK + '\t' + message.errorText);
                    }
                    // Only RAT is read back after this write.
                    GetRAT(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_CALIBMOD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_CALIBMOD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort calibmod = (ushort)message.data[0].USHORT16_0;
                        // SelectedValue takes the device code as an int, so the combo box's bound
                        // values must be ints that match the device codes.
                        comboBoxCalibMod.SelectedValue = (int)calibmod;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_CALIBMOD_OK + '\t' + message.errorText);

                        enableCALIBMOD(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_CALIBMOD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_CALIBMOD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_CALIBMOD_OK + '\t' + message.errorText);
                    }
                    // A calibration-mode write re-reads the mode together with TAV and TAS.
                    GetCALIBMOD(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FUS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FUS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort fus = (ushort)message.data[0].USHORT16_0;
                        comboBoxFUS.SelectedValue = (int)fus;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FUS_OK + '\t' + message.errorText);

                        enableFUS(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_FUS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        // The FUS write result is shown in the status bar only, with no message
                        // box. This differs from most other writes.
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FUS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FUS_OK + '\t' + message.errorText);
                    }
                    // FUS is read back with TAV and TAS after the write.
                    GetFUS(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FUSDIGI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FUSDIGI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 fusdigi = (Int32)message.data[0].INT32;
                        textBoxFUSDIGI.Text = fusdigi.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FUSDIGI_OK + '\t' + message.errorText);

                        enableFUSDIGI(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_FUSDIGI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        // FUSDIGI write results also go to the status bar only.
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FUSDIGI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FUSDIGI_OK + '\t' + message.errorText);
                    }
                    // FUSDIGI is read back with TAV and TAS after the write.
                    GetFUSDIGI(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_SENDIGI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SENDIGI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 sendigi = (Int32)message.data[0].INT32;
                        textBoxSENDIGI.Text = sendigi.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SENDIGI_OK + '\t' + message.errorText);

                        enableSENDIGI(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_SENDIGI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        // SENDIGI write results go to the status bar only.
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SENDIGI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SENDIGI_OK + '\t' + message.errorText);
                    }
                    // SENDIGI is read back with TAV and TAS after the write.
                    GetSENDIGI(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FMD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FMD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort fmd = (ushort)message.data[0].USHORT16_0;
                        comboBoxFMD.SelectedValue = (int)fmd;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FMD_OK + '\t' + message.errorText);

                        enableFMD(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_FMD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FMD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FMD_OK + '\t' + message.errorText);
                    }
                    // Only FMD is read back after this write.
                    GetFMD(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FILTER1:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FTR1_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort fiter1 = (ushort)message.data[0].USHORT16_0;
                        // The filter code goes straight into SelectedValue, so the combo box must
                        // hold every code the device can return.
                        comboBoxFILTER1.SelectedValue = (int)fiter1;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FTR1_OK + '\t' + message.errorText);
                        enableFILTER1(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_FILTER1:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FTR1_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FTR1_OK + '\t' + message.errorText);
                    }
                    // Only filter 1 is read back after this write.
                    GetFILTER1(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FILTER2:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FTR2_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort fiter2 = (ushort)message.data[0].USHORT16_0;
                        comboBoxFILTER2.SelectedValue = (int)fiter2;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FTR2_OK + '\t' + message.errorText);
                        
                        enableFILTER2(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_FILTER2:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FTR2_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FTR2_OK + '\t' + message.errorText);
                    }
                    // Only filter 2 is read back after this write.
                    GetFILTER2(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_TDD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TDD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TDD_OK + '\t' + message.errorText);
                    }
                    // A TDD write has no single setting to re-read, so every device parameter is
                    // requested again.
                    RefreshDeviceParams();
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_ADI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ADI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort adi = (ushort)message.data[0].USHORT16_0;
                        comboBoxADI.SelectedValue = (int)adi;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ADI_OK + '\t' + message.errorText);

                        // A good ADI read enables the COC controls.
                        enableCOC(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_ADI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ADI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ADI_OK + '\t' + message.errorText);
                    }
                    // Only ADI is read back after this write.
                    GetADI(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_DIV:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DIV_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort div = (ushort)message.data[0].USHORT16_0;
                        comboBoxDIV.SelectedValue = (int)div;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DIV_OK + '\t' + message.errorText);

                        enableDIV(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_DIV:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_DIV_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_DIV_OK + '\t' + message.errorText);
                    }
                    // Only DIV is read back after this write.
                    GetDIV(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_ZSE:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZSE_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort zse = (ushort)message.data[0].USHORT16_0;
                        comboBoxZSE.SelectedValue = (int)zse;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZSE_OK + '\t' + message.errorText);

                        enableZSE(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_ZSE:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZSE_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZSE_OK + '\t' + message.errorText);
                    }
                    // Only ZSE is read back after this write.
                    GetZSE(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_ZCR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZCR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort zcr = (ushort)message.data[0].USHORT16_0;
                        comboBoxZCR.SelectedValue = (int)zcr;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZCR_OK + '\t' + message.errorText);
                        
                        enableZCR(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_ZCR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZCR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZCR_OK + '\t' + message.errorText);
                    }
                    // A ZCR write re-reads ZCR together with TAV and TAS.
                    GetZCR(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_ZTR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZTR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort ztr = (ushort)message.data[0].USHORT16_0;
                        comboBoxZTR.SelectedValue = (int)ztr;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZTR_OK + '\t' + message.errorText);

                        enableZTR(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_ZTR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZTR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZTR_OK + '\t' + message.errorText);
                    }
                    // Only ZTR is read back after this write.
                    GetZTR(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_TAS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_TAS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort tas = (ushort)message.data[0].USHORT16_0;
                        comboBoxTAS.SelectedValue = (int)tas;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_TAS_OK + '\t' + message.errorText);

                        enableTAS(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_TAS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TAS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TAS_OK + '\t' + message.errorText);
                    }
                    // Only TAS is read back after this write.
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_ZCL:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        // The ZCL reply is reported with the ZCR result texts, and nothing is read
                        // back afterwards.
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZCR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZCR_OK + '\t' + message.errorText);
                    }
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_TAV:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_TAV_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 tav = (Int32)message.data[0].INT32;
                        textBoxTAV.Text = tav.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_TAV_OK + '\t' + message.errorText);
                        
                        // A good TAV read enables the TAR controls.
                        enableTAR(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_TAV:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TAV_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TAV_OK + '\t' + message.errorText);
                    }
                    // After a TAV write, both the tare value and the tare status are read again.
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_UNTARTAR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_UNTARTAR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_UNTARTAR_OK + '\t' + message.errorText);
                    }
                    // Clearing or setting the tare changes both TAV and TAS, so both are read
                    // again whatever the outcome.
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.SET_DEVICE_RESET:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_RESET_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_RESET_OK + '\t' + message.errorText);
                    }
                    // A reset reply only reports the result. No settings are re-read here.
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_VSR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_VSR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort vsr = (ushort)message.data[0].USHORT16_0;
                        comboBoxVSR.SelectedValue = (int)vsr;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_VSR_OK + '\t' + message.errorText);
                        
                        enableVSR(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_VSR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_VSR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_VSR_OK + '\t' + message.errorText);
                    }
                    // Only VSR is read back after this write.
                    GetVSR(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_DCM:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DCM_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort dcm = (ushort)message.data[0].USHORT16_0;
                        comboBoxDCM.SelectedValue = (int)dcm;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DCM_OK + '\t' + message.errorText);

                        // A good DCM read enables the VST controls.
                        enableVST(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_DCM:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_DCM_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_DCM_OK + '\t' + message.errorText);
                    }
                    // Only DCM is read back after this write.
                    GetDCM(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_DEVICE_NAMEVERSION:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_DEVICE_NAMEVERSION_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_DEVICE_NAMEVERSION_OK);

                        // The array is sized by MBR_DEVICE_NAMEVERSION_NUM, and the copy below
                        // writes one slot per returned value.
                        short[] devicenameversion = new short[Giant204DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        IList<DataUnion> dataunions = message.data;
                        for (int i = 0; i < dataunions.Count; i++)
                        {
                            DataUnion dataunion = dataunions[i];
                            devicenameversion[i] = dataunion.SHORT16_0;
                        }

                        Int16 moduleinfo_01 = devicenameversion[0];
                        Int16 moduleinfo_02 = devicenameversion[1];
                        Int16 moduleinfo_03 = devicenameversion[2];
                        Int16 moduleinfo_04 = devicenameversion[3];
                        String deviceName;
                        // The second word picks the name only when the first word matches the
                        // product series. Otherwise the name is the unknown-device text.
                        if (moduleinfo_01 == Giant204DataModel.MODULEINFO_PRODUCT_SERIES)
                        {
                            switch ((ushort)moduleinfo_02)
                            {
                                case 524:
                                    deviceName = Common.Constant.CONST_DEVICE_GIANT204;
                                    break;
                                default:
                                    deviceName = Properties.Resources.INFO_UNKNOWN_DEVICE;
                                    break;
                            }
                        }
                        else
                        {
                            deviceName = Properties.Resources.INFO_UNKNOWN_DEVICE;
                        }
                        deviceName += " ";
                        deviceName += "Ver";
                        // Each version word packs two parts: high byte first, then low byte. For
                        // example, 258 (0x0102) prints as "1.2". The words are Int16, so values of
                        // 0x8000 or more are negative and give negative parts.
                        string hardwareVer = String.Format("{0}.{1}", moduleinfo_03 / 256, moduleinfo_03 % 256);
                        deviceName += hardwareVer;
                        deviceName += " ";
                        string softwareVer = String.Format("{0}.{1}", moduleinfo_04 / 256, moduleinfo_04 % 256);
                        deviceName += softwareVer;
                        textBoxDeviceInfo.Text = deviceName;
                    }
                    break;

                case ENUM_COMMAND_Giant204.GET_MODINFO:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_MODINFO_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_MODINFO_OK + '\t' + message.errorText);
                        // The array has one slot more than MBR_D_MODINFO_NUM, and the copy fills
                        // it in reply order.
                        short[] modinfo = new short[Giant204DataModel.MBR_D_MODINFO_NUM + 1];
                        IList<DataUnion> dataunions = message.data;
                        for (int i = 0; i < dataunions.Count; i++)
                        {
                            DataUnion dataunion = dataunions[i];
                            modinfo[i] = dataunion.SHORT16_0;
                        }
                        // Word 0 is printed as it is. Word 1 packs two fields, high byte then low
                        // byte. For example, 783 (0x030F) gives "3-15" after the first field.
                        string date = String.Format("{0}-{1}-{2}", modinfo[0], modinfo[1] / 256, modinfo[1] % 256);
                        textBoxDeviceManuDate.Text = date;
                        // Word 2 is split the same way into two fields joined by a colon. For
                        // example, 2590 (0x0A1E) gives "10:30".
                        date = String.Format("{0}:{1}", modinfo[2] / 256, modinfo[2] % 256);
                        textBoxDeviceManuTime.Text = date;
                        // Word 3 is shown as a signed 16-bit number.
                        Int16 devSerialNumber = modinfo[3];
                        textBoxDeviceSerNo.Text = devSerialNumber.ToString();
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_MODINFO:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.Resources.INFO_SET_MODINFO_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.Resources.INFO_SET_MODINFO_OK + '\t' + message.errorText);
                    }
                    // After a write attempt, the manufacturing data is read back whatever the
                    // outcome.
                    GetModInfo();
                    break;

                case ENUM_COMMAND_Giant204.GET_USART:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_USART_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_USART_OK + '\t' + message.errorText);
                        // The array has one slot more than MBR_USART485_NUM. Slots 0 to 7 are read
                        // below in a fixed order, and that order must match the register order of
                        // the reply.
                        short[] usart = new short[Giant204DataModel.MBR_USART485_NUM + 1];
                        IList<DataUnion> dataunions = message.data;
                        for (int i = 0; i < dataunions.Count; i++)
                        {
                            DataUnion dataunion = dataunions[i];
                            usart[i] = dataunion.SHORT16_0;
                        }
                        textBoxUsartAddress.Text = usart[0].ToString();
                        // The baud rate, protocol, parity, data bits and stop bits are device
                        // codes matched to combo box values, not literal port settings.
                        comboBoxUsartBaudrate.SelectedValue = (int)usart[1];
                        comboBoxUsartProtocol.SelectedValue = (int)usart[2];
                        comboBoxUsartParity.SelectedValue = (int)usart[3];
                        comboBoxUsartDataBits.SelectedValue = (int)usart[4];
                        comboBoxUsartStopBits.SelectedValue = (int)usart[5];
                        textBoxUsartResponseDelay.Text = usart[6].ToString();
                        textBoxUsartActiveOutputInterval.Text = usart[7].ToString();
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_USART:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.Resources.INFO_SET_USART_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.Resources.INFO_SET_USART_OK + '\t' + message.errorText);
                    }
                    // After a port-settings write, the settings and the address-switch value are
                    // both read again, because the address shown depends on both.
                    GetUsart();
                    GetUsartAddressSwitch();
                    break;

                case ENUM_COMMAND_Giant204.GET_USARTADDRESSSWITCH:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_SWITCHADDR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_SWITCHADDR_OK + '\t' + message.errorText);
                        // The address switch is one word, so the array has a single slot.
                        short[] switchaddress = new short[1];
                        IList<DataUnion> dataunions = message.data;
                        for (int i = 0; i < dataunions.Count; i++)
                        {
                            DataUnion dataunion = dataunions[i];
                            switchaddress[i] = dataunion.SHORT16_0;
                        }
                        textBoxUsartAddressSwitch.Text = switchaddress[0].ToString();
                    }
                    break;

                default:
                    break;
            }
        }
    }
}
