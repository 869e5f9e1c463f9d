/*
 * Handles each reply from the weighing device for this control. Message reads the command and
 * error code from the reply, updates the shared success and failure counters and the status box
 * color, then switches on the command to show the returned data. Measurement replies fill the two
 * channel rows of the list view, turn each channel's status word into text, track each channel's
 * minimum and maximum, and time how long a channel takes to become stable again. Parameter reads
 * put the returned value into a text box or combo box. Parameter writes report the outcome in a
 * message and then request fresh values, so the shown value is what the device reports rather than
 * what was written. The msv, msvMax, msvMin, stable-status and start and end time fields are
 * shared with the control's other parts and carry state from one reply to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Res = Com.DrasaRen.GiantOneSet.Properties.ResourcesGiant522;
using ResMain = Com.DrasaRen.GiantOneSet.Properties.Resources;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant522
{
    public partial class UCGiant522 : UserControl, Com.DrasaRen.GiantOneSet.Common.ICommController
    {
        /// <summary>
        /// Called once per reply. Each case indexes response.data at fixed positions, so the reply
        /// must carry the number of entries that case reads: for example at least four for
        /// GET_SYSTEMSTATUS and at least two for GET_DIAG. It writes to WinForms controls directly,
        /// so it has to run on the thread that owns this control.
        /// </summary>
        public void Message(MessageEventArgs e)
        {
            // The commRespose field is used as it stands. Its command, errorCode, errorText,
            // channel and data fields drive every branch below.
            Com.DrasaRen.GiantOneSet.Common.CommResponse response = e.commRespose;
            // The command arrives as a plain integer and is cast to the Giant522 command enum. A
            // number that matches no case in the switch still updates the counters and the status
            // color, and nothing else.
            ENUM_COMMAND_GIANT522 command = (ENUM_COMMAND_GIANT522)response.command;

            // commCount counts every reply, failed or not, and commFailCount counts only failed
            // ones, so their difference is the number of good replies. For example, 50 and 3 mean
            // 47 replies succeeded.
            commCount++;

            // Any code other than GIANT522ERRCODE_NOERROR counts as a failure. Each case below
            // repeats this same test to choose between its FAIL and OK status text.
            if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
            {
                // Incremented before the switch, so a failed reply is counted even when its case
                // only reports the error.
                commFailCount++;
                // The color reflects only the latest reply: a single success after many failures
                // turns the box green again.
                textBoxCurrentStatus.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                textBoxCurrentStatus.BackColor = (System.Drawing.Color.Green);
            }

            // There is no default branch. Commands not listed leave the screen as it was, apart
            // from the counters and the color set above.
            switch (command)
            {
                // Measurement reply, in one of two layouts chosen by response.channel. When
                // channel is 1, each channel sends two words: value, then status. Otherwise each
                // channel sends seven words, with the status word last.
                case ENUM_COMMAND_GIANT522.GET_MEASVALUE :
                    // On failure, the list, msv, the min and max boxes and the stability timers
                    // all keep their previous contents, so the screen keeps showing the last good
                    // reading.
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        string timeInfo;
                        // This message and its OK counterpart come from ResMain, the shared
                        // resources, not from the Giant522 resource set used by most other cases.
                        timeInfo = ResMain.ResourceManager.GetString("INFO_GET_MEASVALUE_FAIL");
                        SetCurrentStatus(timeInfo + "\t" + response.errorText);
                    }
                    else
                    {
                        // Scratch grid: the row is channel 0 or 1, and the column is the word's
                        // index within that channel's block. Cells the reply does not fill stay 0.
                        // The grid holds 14 words, which caps the reply at 14 entries in the full
                        // layout and at 4 in the short one.
                        int[,] uMSV = new int[2, 7];
                        // Holds the low 16 bits of a channel's status word, which are tested
                        // against the Giant522DataModel flag constants below.
                        ushort diagStatus;
                        // BeginUpdate stops the list from repainting while up to 16 cells are
                        // rewritten. The single EndUpdate after both layouts lets it redraw once.
                        this.listView.BeginUpdate();
                        // Short layout: only value and status per channel.
                        if (response.channel == 1)
                        {
                            // Reply index i maps to row i/2, column i%2. Index 0 goes to [0,0]
                            // (channel 0 value), 1 to [0,1] (channel 0 status), 2 to [1,0] and 3
                            // to [1,1]. A fifth entry would map to row 2 and throw, so this layout
                            // takes at most four entries.
                            for (int i = 0; i < response.data.Count; i++)
                            {
                                uMSV[i / 2, i % 2] = response.data[i].INT32;
                            }

                            // Both rows are written on every reply. If the reply carried only two
                            // entries, channel 1's row shows a value of 0 and the status decoded
                            // from 0.
                            for (int ch = 0; ch < 2; ch++)
                            {
                                // msv keeps each channel's latest value for the min and max
                                // tracking further down. It always comes from column 0.
                                msv[ch] = uMSV[ch, 0];
                                // j walks sub-items 1 to 7 of the channel's row. Sub-item 0 is
                                // never touched here.
                                for (int j = 1; j < 8; j++)
                                {
                                    // Sub-item 7 gets the decoded status text, built from column 1
                                    // of the grid.
                                    if (j == 7)
                                    {
                                        // The text is built by appending resource strings in a
                                        // fixed order with no separator, so any spacing must be
                                        // inside the resource strings. The first three tests
                                        // always append one of two texts. Each later test appends
                                        // text only when its flag is set. For example, if only the
                                        // CHNLSTATUS_WEIGH_STABLE test passes, the result is the
                                        // not-ready text, then the stable text, then the gross
                                        // text.
                                        string statusText = "";
                                        // The cast to ushort keeps the low 16 bits of the int: a
                                        // column value of 65539 becomes 3.
                                        diagStatus = (ushort)uMSV[ch, 1];
                                        // Data-ready test: either the OK or the NO text is always
                                        // appended.
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_DATAREADY) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_OK");
                                        }
                                        else
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_NO");
                                        }
                                        // Stable test: the stable text when the flag is set, the
                                        // motion text when it is clear.
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_STABLE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_STABLE");
                                        }
                                        else
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_MOTION");
                                        }
                                        // Net or gross: the flag set means net, the flag clear
                                        // means gross.
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_NET_GROSS_FLAG) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET");
                                        }
                                        else
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS");
                                        }
                                        // From here on, a clear flag adds nothing. Only set flags
                                        // contribute text, in the order the tests appear.
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE");
                                        }
                                        // The zero-related range and operation-failure flags come
                                        // after the overrange flags in the string.
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL");
                                        }
                                        // The A/D converter flags follow the weighing flags, so
                                        // their text appears later in the cell.
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_AD_OVERRANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_AD_OVERRANGE");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_AD_HARDWARE_FAIL) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_AD_HARDWARE_FAIL");
                                        }
                                        // Last test. When its flag is set, its text ends the
                                        // string.
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE");
                                        }
                                        // Writes sub-item j of row ch. In this layout each row
                                        // needs at least eight sub-items.
                                        listView.Items[ch].SubItems[j].Text = statusText;
                                    }
                                    else if (j == 1)
                                    {
                                        // Sub-item 1 shows the channel's value as decimal text,
                                        // the same number copied into msv.
                                        listView.Items[ch].SubItems[j].Text = Convert.ToString(uMSV[ch, 0]);
                                    }
                                    else
                                    {
                                        // Sub-items 2 to 6 have no data in the short layout and
                                        // show "---". This also overwrites numbers left by an
                                        // earlier full-layout reply.
                                        listView.Items[ch].SubItems[j].Text = "---";
                                    }

                                }
                            }


                        }
                        else
                        {
                            // Full layout: reply index i maps to row i/7, column i%7. For example,
                            // index 9 goes to [1,2], the third word of channel 1. Fourteen entries
                            // fill the grid exactly.
                            for (int i = 0; i < response.data.Count; i++)
                            {
                                uMSV[i / 7, i % 7] = response.data[i].INT32;
                            }
                            // As in the short layout, both rows are rewritten and msv takes column
                            // 0 of each row.
                            for (int ch = 0; ch < 2; ch++)
                            {
                                msv[ch] = uMSV[ch, 0];
                                // j is a grid column, written to sub-item j+1. Columns 0 to 5 land
                                // in sub-items 1 to 6, and the status text lands in sub-item 7,
                                // the same cell the short layout uses.
                                for (int j = 0; j < 7; j++)
                                {
                                    // In this layout column 6 holds the status word. The decoding
                                    // that follows matches the short layout test for test.
                                    if (j == 6)
                                    {
                                        string statusText = "";
                                        // Same low-16-bit truncation as in the short layout,
                                        // applied to column 6.
                                        diagStatus = (ushort)uMSV[ch, 6];
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_DATAREADY) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_OK");
                                        }
                                        else
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_NO");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_STABLE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_STABLE");
                                        }
                                        else
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_MOTION");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_NET_GROSS_FLAG) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET");
                                        }
                                        else
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_AD_OVERRANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_AD_OVERRANGE");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_AD_HARDWARE_FAIL) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_AD_HARDWARE_FAIL");
                                        }
                                        if ((diagStatus & Giant522DataModel.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE) != 0)
                                        {
                                            statusText += Res.ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE");
                                        }
                                        // With j equal to 6, j+1 writes the text into sub-item 7.
                                        listView.Items[ch].SubItems[j + 1].Text = statusText;
                                    }
                                    else
                                    {
                                        // Columns 0 to 5 are shown as decimal numbers. Column 0 is
                                        // also the value copied into msv.
                                        listView.Items[ch].SubItems[j+1].Text = Convert.ToString(uMSV[ch, j]);
                                    }

                                }
                            }
                        }
                        // The other channel's item is set back to white and the selected one is
                        // marked blue.
                        listView.Items[1 - currWeighChnl].BackColor
                            = Color.White;
                        // Together with the 1 - currWeighChnl index above, this assumes
                        // currWeighChnl holds 0 or 1. With 0, row 1 turns white and row 0 light
                        // blue; with 1, it is the reverse.
                        listView.Items[(int)currWeighChnl].BackColor
                            = Color.LightBlue;
                        // Closes the batch opened by BeginUpdate above, so the list repaints once
                        // with all new cells.
                        this.listView.EndUpdate();

                        string info;
                        // The OK text is followed by a tab and errorText, the same format every
                        // other case uses.
                        info = ResMain.ResourceManager.GetString("INFO_GET_MEASVALUE_OK");
                        SetCurrentStatus(info + "\t" + response.errorText);

                        // Running extremes: a value replaces msvMax[0] only when larger and
                        // msvMin[0] only when smaller, so the boxes show the widest range since
                        // those fields were last set. For example, readings 120, 95 and 130 leave
                        // max 130 and min 95, provided the stored bounds did not already lie
                        // outside that range.
                        if ( msv[0] > msvMax[0] )
                        {
                            msvMax[0] = msv[0];
                        }
                        if ( msv[0] < msvMin[0] )
                        {
                            msvMin[0] = msv[0];
                        }
                        // Channel 0 boxes show the current value and the bounds after the update
                        // above.
                        textBoxCurveMSVChnl0.Text = msv[0].ToString();
                        textBoxMSVMaxCnnl0.Text = msvMax[0].ToString();
                        textBoxMSVMinChnl0.Text = msvMin[0].ToString();

                        // Channel 1 extremes are tracked the same way and independently of channel
                        // 0.
                        if (msv[1] > msvMax[1])
                        {
                            msvMax[1] = msv[1];
                        }
                        if (msv[1] < msvMin[1])
                        {
                            msvMin[1] = msv[1];
                        }
                        // Channel 1 boxes show the current value and the bounds after the update
                        // above.
                        textBoxCurveMSVChnl1.Text = msv[1].ToString();
                        textBoxMSVMaxCnnl1.Text = msvMax[1].ToString();
                        textBoxMSVMinChnl1.Text = msvMin[1].ToString();

                        // Settling time in ms, per channel: from leaving the stable state until
                        // it is stable again. The status word is column 1 of the short layout and
                        // column 6 of the full one.
                        TextBox[] textBoxStableTime = { textBoxStableTimeChnl0, textBoxStableTimeChnl1 };
                        // Both channels are checked on every successful measurement reply,
                        // whichever channel is currently highlighted.
                        for (int ch = 0; ch < 2; ch++)
                        {
                            // Only the stable bit is kept, so the stored value is either 0 or the
                            // flag's value. The tests below compare only against 0.
                            currStableStatus[ch] = (ushort)(uMSV[ch, response.channel == 1 ? 1 : 6] & Giant522DataModel.CHNLSTATUS_WEIGH_STABLE);
                            // A change from stable to moving takes the time of this reply as the
                            // start. A later change from stable to moving restarts it.
                            if ((prevStableStatus[ch] != 0) && (currStableStatus[ch] == 0))
                            {
                                // The start time comes from the local clock when the reply is
                                // handled, not from the device.
                                dtStart[ch] = DateTime.Now;
                            }
                            // A change from moving to stable shows the elapsed time, but only if
                            // dtStart no longer holds DateTime.MinValue, meaning a start has been
                            // recorded. Because times come from reply handling, the resolution is
                            // bounded by how often measurements arrive.
                            if ((prevStableStatus[ch] == 0) && (currStableStatus[ch] != 0) && (dtStart[ch] != DateTime.MinValue))
                            {
                                dtEnd[ch] = DateTime.Now;
                                // The cast to int truncates: 350.9 ms is shown as 350. For
                                // example, a start taken at time T and stability seen at T plus
                                // 0.35 s gives "350".
                                textBoxStableTime[ch].Text = ((int)(dtEnd[ch] - dtStart[ch]).TotalMilliseconds).ToString();
                            }
                            // Saving the current state lets the next reply detect a transition.
                            // Without this, every reply would be compared with an old state.
                            prevStableStatus[ch] = currStableStatus[ch];
                        }
                    }
                    break;
                // Diagnostics reply: one count per channel, in data[0] and data[1].
                case ENUM_COMMAND_GIANT522.GET_DIAG:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        string timeInfo;
                        // This case takes its status strings from the Giant522 resource set (Res).
                        timeInfo = Res.ResourceManager.GetString("INFO_GET_WEIGHT_DIAG_FAIL");
                        SetCurrentStatus(timeInfo + "\t" + response.errorText);
                    }
                    else
                    {
                        // Each channel has a diagnostic box, so the loop bound of 2 must match
                        // the length of this array.
                        TextBox[] textBoxChnl0 = { textBoxChnl0ADTimeoutCnt, textBoxChnl1ADTimeoutCnt };
                        // Batch update as for measurements. Only sub-item 8 of each row is
                        // written, so rows need at least nine sub-items.
                        this.listView.BeginUpdate();
                        for (int i = 0; i < 2 ; i++ )
                        {
                            // The same count goes both to the row's ninth column and to that
                            // channel's text box.
                            listView.Items[i].SubItems[8]
                                .Text = response.data[i].INT32.ToString();
                            textBoxChnl0[i].Text = response.data[i].INT32.ToString();
                        }
                        // The channel highlight is reapplied exactly as after a measurement reply.
                        listView.Items[1 - currWeighChnl].BackColor
                            = Color.White;
                        listView.Items[(int)currWeighChnl].BackColor
                            = Color.LightBlue;
                        this.listView.EndUpdate();
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_DIAG_OK") + "\t" + response.errorText);
                    }
                    break;
                // System status reply: four words, each shown in its own text box.
                case ENUM_COMMAND_GIANT522.GET_SYSTEMSTATUS:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_SYSSTATUS_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        TextBox[] textBoxSystemStatus = { textBoxSystemStatus0, textBoxSystemStatus1 ,
                                                  textBoxSystemStatus2, textBoxSystemStatus3 };
                        // Box i shows word i. The loop bound of 4 must match the array length and
                        // the number of entries the reply carries.
                        for (int i = 0; i < 4; i++)
                        {
                            textBoxSystemStatus[i].Text = response.data[i].USHORT16_0.ToString();
                        }
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_SYSSTATUS_OK") + "\t" + response.errorText);
                    }
                    break;
                // Numeric parameter reads (LDW, LWT, NOV, FUS and TAV) show data[0].INT32 as
                // decimal in a text box. On success they call the matching enable method with
                // true.
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_LDW:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_LDW_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        // Only the first data entry is read; any further entries are ignored.
                        textBoxLDW.Text = Convert.ToString(response.data[0].INT32);
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_LDW_OK") + "\t" + response.errorText);
                        // Reached only after a value was read and shown. A failed read does not
                        // call the enable method here.
                        enableLDW(true);
                    }
                    break;
                // Every write reply goes through SetCurrentStatusAndShowMessage, for success and
                // for failure. Each then requests fresh values whether or not the write worked, so
                // the boxes end up with what the device reports.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_LDW:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_LDW_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_LDW_OK") + "\t" + response.errorText);
                    }
                    // Besides LDW, TAV and TAS are requested again for the current channel after
                    // this write.
                    GetLDW( currWeighChnl );
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                // LWT read: same steps as the LDW read, into textBoxLWT.
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_LWT:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_LWT_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        textBoxLWT.Text = Convert.ToString(response.data[0].INT32);
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_LWT_OK") + "\t" + response.errorText);
                        enableLWT(true);
                    }
                    break;
                // LWT write: LWT is requested again, followed by TAV and TAS, as after the LDW
                // write.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_LWT:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_LWT_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_LWT_OK") + "\t" + response.errorText);
                    }
                    GetLWT( currWeighChnl );
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                // NOV read: the value goes to textBoxNOV, and the status text uses the CWT
                // resource keys.
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_NOV:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_CWT_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        textBoxNOV.Text = Convert.ToString(response.data[0].INT32);
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_CWT_OK") + "\t" + response.errorText);
                        enableNOV(true);
                    }
                    break;
                // NOV write: NOV, TAV and TAS are requested again for the current channel.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_NOV:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_CWT_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_CWT_OK") + "\t" + response.errorText);
                    }
                    GetNOV( currWeighChnl );
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                // FUS read: the value goes to textBoxFUS, and the status text uses the NOV
                // resource keys.
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_FUS:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_NOV_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        textBoxFUS.Text = Convert.ToString(response.data[0].INT32);
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_NOV_OK") + "\t" + response.errorText);
                        enableFUS(true);
                    }
                    break;
                // FUS write: FUS, TAV and TAS are requested again for the current channel.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_FUS:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_NOV_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_NOV_OK") + "\t" + response.errorText);
                    }
                    GetFUS(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                // Combo-box parameter reads, from GAIN on, take data[0].USHORT16_0 and set
                // SelectedValue. The int cast matters because SelectedValue is matched through
                // Equals on boxed values, and a boxed ushort never equals a boxed int. The cast
                // type must therefore match the type of the combo's item values.
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_GAIN:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_GAIN_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort sens = response.data[0].USHORT16_0;
                        // After the cast, the combo selects the item whose value equals the number
                        // read.
                        comboBoxGAIN.SelectedValue = (int)sens;
                        // GAIN differs from the other combo reads: on success it calls no enable
                        // method.
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_GAIN_OK") + "\t" + response.errorText);
                    }
                    break;
                // GAIN write: the follow-up GetGAIN takes no channel argument, unlike the other
                // follow-up reads.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_GAIN:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_GAIN_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_GAIN_OK") + "\t" + response.errorText);
                    }
                    GetGAIN();
                    break;

                // UBS read: shown in comboBoxUBS, then enableUBS(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_UBS:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_UBS_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort ubs = response.data[0].USHORT16_0;
                        comboBoxUBS.SelectedValue = (int)ubs;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_UBS_OK") + "\t" + response.errorText);
                        enableUBS(true);
                    }
                    break;
                // UBS write: only UBS is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_UBS:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_UBS_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_UBS_OK") + "\t" + response.errorText);
                    }
                    GetUBS(currWeighChnl);
                    break;

                // ICR read: shown in comboBoxICR, then enableICR(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_ICR:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ICR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort icr = response.data[0].USHORT16_0;
                        comboBoxICR.SelectedValue = (int)icr;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ICR_OK") + "\t" + response.errorText);
                        enableICR(true);
                    }
                    break;
                // ICR write: only ICR is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_ICR:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ICR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ICR_OK") + "\t" + response.errorText);
                    }
                    GetICR(currWeighChnl);
                    break;
                // FMD read: shown in comboBoxFMD, then enableFMD(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_FMD:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_FMD_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort fmd = response.data[0].USHORT16_0;
                        comboBoxFMD.SelectedValue = (int)fmd;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_FMD_OK") + "\t" + response.errorText);
                        enableFMD(true);
                    }
                    break;
                // FMD write: only FMD is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_FMD:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_FMD_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_FMD_OK") + "\t" + response.errorText);
                    }
                    GetFMD(currWeighChnl);
                    break;
                // FILTER1 read: shown in comboBoxFILTER1, and the status text uses the FTR1 keys.
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_FILTER1:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_FTR1_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort filter1 = response.data[0].USHORT16_0;
                        comboBoxFILTER1.SelectedValue = (int)filter1;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_FTR1_OK") + "\t" + response.errorText);
                        enableFILTER1(true);
                    }
                    break;
                // FILTER1 write: only FILTER1 is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_FILTER1:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_FTR1_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_FTR1_OK") + "\t" + response.errorText);
                    }
                    GetFILTER1(currWeighChnl);
                    break;
                // FILTER2 read: shown in comboBoxFILTER2, and the status text uses the FTR2 keys.
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_FILTER2:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_FTR2_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort filter2 = response.data[0].USHORT16_0;
                        comboBoxFILTER2.SelectedValue = (int)filter2;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_FTR2_OK") + "\t" + response.errorText);
                        enableFILTER2(true);
                    }
                    break;
                // FILTER2 write: only FILTER2 is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_FILTER2:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_FTR2_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_FTR2_OK") + "\t" + response.errorText);
                    }
                    GetFILTER2(currWeighChnl);
                    break;
                // The switch has no GET case for TDD. After this write, on success or failure,
                // RefreshDeviceParams is called instead of a single read.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_TDD:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_TDD_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_TDD_OK") + "\t" + response.errorText);
                    }
                    RefreshDeviceParams();

                    break;
                // COC read: shown in comboBoxCOC, and the status text uses the ADI resource keys.
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_COC:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ADI_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort coc = response.data[0].USHORT16_0;
                        comboBoxCOC.SelectedValue = (int)coc;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ADI_OK") + "\t" + response.errorText);
                        enableCOC(true);
                    }
                    break;
                // COC write: only COC is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_COC:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ADI_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ADI_OK") + "\t" + response.errorText);
                    }
                    GetCOC(currWeighChnl);
                    break;
                // DIV read: shown in comboBoxDIV, then enableDIV(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_DIV:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_DIV_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort div = response.data[0].USHORT16_0;
                        comboBoxDIV.SelectedValue = (int)div;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_DIV_OK") + "\t" + response.errorText);
                        enableDIV(true);
                    }
                    break;
                // DIV write: only DIV is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_DIV:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_DIV_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_DIV_OK") + "\t" + response.errorText);
                    }
                    GetDIV(currWeighChnl);
                    break;
                // ZSE read: shown in comboBoxZSE, then enableZSE(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_ZSE:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ZSE_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort zse = response.data[0].USHORT16_0;
                        comboBoxZSE.SelectedValue = (int)zse;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ZSE_OK") + "\t" + response.errorText);
                        enableZSE(true);
                    }
                    break;
                // ZSE write: only ZSE is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_ZSE:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ZSE_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ZSE_OK") + "\t" + response.errorText);
                    }
                    GetZSE(currWeighChnl);
                    break;
                // ZCR read: shown in comboBoxZCR, then enableZCR(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_ZCR:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ZCR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort zcr = response.data[0].USHORT16_0;
                        comboBoxZCR.SelectedValue = (int)zcr;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ZCR_OK") + "\t" + response.errorText);
                        enableZCR(true);
                    }
                    break;
                // ZCR write: unlike the other zero settings, this is followed by reads of TAV and
                // TAS as well as ZCR.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_ZCR:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ZCR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ZCR_OK") + "\t" + response.errorText);
                    }
                    GetZCR(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                // ZTR read: shown in comboBoxZTR, then enableZTR(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_ZTR:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ZTR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort ztr = response.data[0].USHORT16_0;
                        comboBoxZTR.SelectedValue = (int)ztr;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ZTR_OK") + "\t" + response.errorText);
                        enableZTR(true);
                    }
                    break;
                // ZTR write: only ZTR is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_ZTR:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ZTR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ZTR_OK") + "\t" + response.errorText);
                    }
                    GetZTR(currWeighChnl);
                    break;
                // ZTS read: shown in comboBoxZTS, then enableZTS(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_ZTS:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ZTS_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort zts = response.data[0].USHORT16_0;
                        comboBoxZTS.SelectedValue = (int)zts;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_ZTS_OK") + "\t" + response.errorText);
                        enableZTS(true);
                    }
                    break;
                // ZTS write: only ZTS is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_ZTS:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ZTS_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_ZTS_OK") + "\t" + response.errorText);
                    }
                    GetZTS(currWeighChnl);
                    break;
                // TAS read: shown in comboBoxTAS, then enableTAS(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_TAS:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_TAS_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort tas = response.data[0].USHORT16_0;
                        comboBoxTAS.SelectedValue = (int)tas;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_TAS_OK") + "\t" + response.errorText);
                        enableTAS(true);
                    }
                    break;
                // TAS write: only TAS is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_TAS:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_TAS_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_TAS_OK") + "\t" + response.errorText);
                    }
                    GetTAS(currWeighChnl);
                    break;
                // TAV read: a numeric value in textBoxTAV. On success it calls enableTAR(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_TAV:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_TAV_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        textBoxTAV.Text = Convert.ToString(response.data[0].INT32);
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_TAV_OK") + "\t" + response.errorText);
                        enableTAR(true);
                    }
                    break;
                // TAV write: TAV and then TAS are requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_TAV:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_TAV_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_TAV_OK") + "\t" + response.errorText);
                    }
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                // The switch has no read case for UNTARTAR. After this write, TAV and TAS are
                // requested for the current channel.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_UNTARTAR:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_UNTARTAR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_UNTARTAR_OK") + "\t" + response.errorText);
                    }
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                // VSR read: shown in comboBoxVSR, then enableVSR(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_VSR:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_VSR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort vsr = response.data[0].USHORT16_0;
                        comboBoxVSR.SelectedValue = (int)vsr;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_VSR_OK") + "\t" + response.errorText);
                        enableVSR(true);
                    }
                    break;
                // VSR write: only VSR is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_VSR:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_VSR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_VSR_OK") + "\t" + response.errorText);
                    }
                    GetVSR(currWeighChnl);
                    break;
                // VST read: shown in comboBoxVST, then enableVST(true).
                case ENUM_COMMAND_GIANT522.GET_WEIGHT_VST:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_VST_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort vst = response.data[0].USHORT16_0;
                        comboBoxVST.SelectedValue = (int)vst;
                        SetCurrentStatus(Res.ResourceManager.GetString("INFO_GET_WEIGHT_VST_OK") + "\t" + response.errorText);
                        enableVST(true);
                    }
                    break;
                // VST write: only VST is requested again.
                case ENUM_COMMAND_GIANT522.SET_WEIGHT_VST:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_VST_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Res.ResourceManager.GetString("INFO_SET_WEIGHT_VST_OK") + "\t" + response.errorText);
                    }
                    GetVST(currWeighChnl);
                    break;
                // Device name and version reply. Its words are read as signed 16-bit values by
                // position.
                case ENUM_COMMAND_GIANT522.GET_DEVICE_NAMEVERSION:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(ResMain.ResourceManager.GetString("INFO_GET_DEVICE_NAMEVERSION_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        // Unlike the other OK messages, this one omits errorText.
                        SetCurrentStatus(ResMain.ResourceManager.GetString("INFO_GET_DEVICE_NAMEVERSION_OK"));
                        // The array is sized by MBR_DEVICE_NAMEVERSION_NUM. Positions the reply
                        // does not fill stay 0, and a reply longer than the array would throw.
                        // Indexes 0 to 3 are read below, so the array needs at least four
                        // positions.
                        short[] tempShort = new short[(int)Giant522DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        for (int i = 0; i < response.data.Count; i++ )
                        {
                            tempShort[i] = response.data[i].SHORT16_0;
                        }
                        // Word positions: 0 is the series, 1 the device, 2 the version, 3 the
                        // release info.
                        short series = tempShort[0];
                        short device = tempShort[1];
                        short version = tempShort[2];
                        short releaseInfo = tempShort[3];
                        string verStr;
                        string subStr;

                        // The device name is shown only when both the series and the device number
                        // match. device is cast to ushort before the comparison with 522, which
                        // leaves non-negative values unchanged.
                        if ( series == Giant522DataModel.MODULEINFO_PRODUCT_SERIES
                                && (ushort)device == 522 )
                        {
                            verStr = Com.DrasaRen.GiantOneSet.Common.Constant.CONST_DEVICE_GIANT522;
                        }
                        else
                        {
                            // An unknown device still gets the version and release parts appended.
                            verStr = ResMain.ResourceManager.GetString("INFO_UNKNOWN_DEVICE");
                        }
                        verStr += " ";
                        verStr += "Ver";
                        // The version is split into high and low byte with /256 and %256, so 513
                        // gives "2.1". C# integer division truncates toward zero, so a negative
                        // word yields negative parts: -257 gives "-1.-1".
                        subStr = string.Format("{0}.{1}", version / 256, version % 256);
                        verStr += subStr;
                        verStr+=" ";
                        // The release info is split the same way: 258 gives "1.2", so the box
                        // reads the name or unknown text, then " Ver2.1 1.2".
                        subStr = string.Format("{0}.{1}", releaseInfo / 256, releaseInfo % 256);
                        verStr += subStr;
                        textBoxDeviceInfo.Text = verStr;
                    }
                    break;
                // Module info reply: words 0 to 3 are read as signed 16-bit values.
                case ENUM_COMMAND_GIANT522.GET_MODINFO:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(ResMain.ResourceManager.GetString("INFO_GET_MODINFO_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(ResMain.ResourceManager.GetString("INFO_GET_MODINFO_OK") + "\t" + response.errorText);
                        // The array is sized MBR_D_MODINFO_NUM+1, and entries not sent stay 0.
                        // Indexes 0 to 3 are read below.
                        short[] tempShort = new short[Giant522DataModel.MBR_D_MODINFO_NUM+1];
                        for ( int i = 0; i < response.data.Count; i++ )
                        {
                            tempShort[i] = response.data[i].SHORT16_0;
                        }
                        string verStr;
                        // Word 0 is shown as is, and word 1 is split into high and low byte with
                        // dashes between. Word 1 = 1286 gives "5" and "6", with no zero padding.
                        verStr = string.Format("{0}-{1}-{2}", tempShort[0],
                                                            tempShort[1]/256,
                                                            tempShort[1]%256);
                        textBoxDeviceManuDate.Text = verStr;
                        // Word 2 is split the same way with a colon: 2309 gives "9:5", and the 5
                        // is not padded to 05.
                        verStr = string.Format("{0}:{1}", tempShort[2]/256,
                                                        tempShort[2]%256);
                        textBoxDeviceManuTime.Text = verStr;
                        // The serial number is shown as a signed short, so values above 32767 as
                        // sent appear negative.
                        short serNo = tempShort[3];
                        textBoxDeviceSerNo.Text = serNo.ToString();
                    }
                    break;
                // Module info write: GetModInfo is called on success and on failure, so the boxes
                // show what the device holds.
                case ENUM_COMMAND_GIANT522.SET_MODINFO:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(ResMain.ResourceManager.GetString("INFO_SET_MODINFO_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResMain.ResourceManager.GetString("INFO_SET_MODINFO_OK") + "\t" + response.errorText);
                    }
                    GetModInfo();
                    break;
                // USART settings reply: eight words read by position.
                case ENUM_COMMAND_GIANT522.GET_USART:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(ResMain.ResourceManager.GetString("INFO_GET_USART_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(ResMain.ResourceManager.GetString("INFO_GET_USART_OK") + "\t" + response.errorText);
                        // The array is sized MBR_USART_NUM+1. Indexes 0 to 7 are read below, so
                        // the array needs at least eight positions, and missing entries read as 0.
                        short[] tempShort = new short[Giant522DataModel.MBR_USART_NUM+1];
                        for (int i = 0; i < response.data.Count; i++)
                        {
                            tempShort[i] = response.data[i].SHORT16_0;
                        }
                        // Word 0 is the address, shown as text. Words 1 to 5 select combo items
                        // through int SelectedValue, as in the parameter reads. Words 6 and 7 go
                        // to the delay and interval text boxes.
                        textBoxUsartAddress.Text = tempShort[0].ToString();
                        comboBoxUsartBaudrate.SelectedValue = (int)tempShort[1];
                        comboBoxUsartProtocol.SelectedValue = (int)tempShort[2];
                        comboBoxUsartParity.SelectedValue = (int)tempShort[3];
                        comboBoxUsartDataBits.SelectedValue = (int)tempShort[4];
                        comboBoxUsartStopBits.SelectedValue = (int)tempShort[5];
                        textBoxUsartResponseDelay.Text = tempShort[6].ToString();
                        textBoxUsartActiveOutputInterval.Text = tempShort[7].ToString();

                    }
                    break;
                // USART write: both the settings and the address switch are requested again, on
                // success and on failure.
                case ENUM_COMMAND_GIANT522.SET_USART:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatusAndShowMessage(ResMain.ResourceManager.GetString("INFO_SET_USART_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResMain.ResourceManager.GetString("INFO_SET_USART_OK") + "\t" + response.errorText);
                    }
                    GetUsart();
                    GetUsartAddressSwitch();
                    break;
                // Address switch reply: a single word.
                case ENUM_COMMAND_GIANT522.GET_USARTADDRESSSWITCH:
                    if (response.errorCode != (int)Giant522ErrorCodeEnum.GIANT522ERRCODE_NOERROR)
                    {
                        SetCurrentStatus(ResMain.ResourceManager.GetString("INFO_GET_SWITCHADDR_FAIL") + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(ResMain.ResourceManager.GetString("INFO_GET_SWITCHADDR_OK") + "\t" + response.errorText);
                        // One-element array: this case expects at most one entry. A second entry
                        // would throw, and with no entries the box shows 0.
                        short[] tempShort = new short[1];
                        for (int i = 0; i < response.data.Count; i++)
                        {
                            tempShort[i] = response.data[i].SHORT16_0;
                        }
                        textBoxUsartAddressSwitch.Text = tempShort[0].ToString();
                    }
                    break;
            }
        }
    }
}
