/*
 * Handles one response from the Giant622 device link and shows its result in this control. It
 * colours the status box by the error code, then switches on the command code. A read response
 * decodes the values in the response's DataUnion list into text boxes, combo boxes, labels or the
 * measurement list view. A read usually also calls the matching enable method. A write response
 * reports success or failure in a modal dialog and the status line, then calls the Get methods for
 * the values the write may have changed. The shared field currWeighChnl picks the channel for
 * those follow-up reads and the list view row that is highlighted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    /// <summary>
    /// Giant622用户界面
    /// </summary>
    public partial class UCGiant622 : UserControl, ICommController
    {
        /// <summary>
        /// 响应
        /// </summary>
        /// <param name="e"></param>
        public void Message(MessageEventArgs e)
        {
            // Everything this method uses comes from the response carried by the event: the
            // command code, errorCode, errorText and the data list.
            CommResponse commRespose = e.commRespose;
            // The raw command number is cast straight to the Giant622 enum. A code with no
            // matching case below skips the switch, so only the colour change that follows happens
            // for it.
            ENUM_COMMAND_GIANT622 command = (ENUM_COMMAND_GIANT622)commRespose.command;

            // The colour is set for every response before dispatch, including commands the switch
            // does not handle. In every case below, a nonzero errorCode means failure and zero
            // means success.
            if (commRespose.errorCode != 0)
            {
                textBoxCurrentStatus.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                textBoxCurrentStatus.BackColor = System.Drawing.Color.Green;
            }
            // Most cases follow one pattern. A GET case writes the value on success and leaves the
            // control untouched on failure, writing only the status line. A SET case shows the
            // same text in a dialog and in the status line, then asks for fresh values.
            switch (command)
            {
                // Live measurement readout: the data list fills a two-row, seven-column list view,
                // one row per weighing channel.
                case ENUM_COMMAND_GIANT622.GET_MEASVALUE:
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取称重值失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // The matrix matches the list view's two rows and seven value columns.
                            // Cells the response does not supply keep their default of zero and
                            // show as "0".
                            int[,] data = new int[2, 7];
                            // BeginUpdate holds back repainting until EndUpdate below, so the
                            // fourteen cell writes redraw the list once instead of fourteen times.
                            listView.BeginUpdate();
                            int i = 0;
                            while (i < commRespose.data.Count)
                            {
                                // Entries are laid out row by row. Row is i / 7 and column is i %
                                // 7: entry 9 lands at row 1, column 2, and entry 6 is row 0's last
                                // column.
                                data[i / 7, i % 7] = commRespose.data[i].INT32;
                                i++;
                            }
                            for (int j = 0; j < 2; j++)
                            {
                                for (int k = 0; k < 7; k++)
                                {
                                    // The seventh column (k == 6) holds a status word, not a
                                    // number, and only bit 0 is tested. A value of 5 shows 静态 and
                                    // a value of 4 shows 动态.
                                    if (k + 1 == 7)
                                    {
                                        if ((data[j, k] & 1) != 0) //静态
                                            listView.Items[j].SubItems[k + 1].Text = "静态";
                                        else //动态
                                            listView.Items[j].SubItems[k + 1].Text = "动态";
                                    }
                                    else
                                        listView.Items[j].SubItems[k + 1].Text = data[j, k].ToString();
                                }
                            }
                            // Ends the batch begun at BeginUpdate. Every cell is written by now,
                            // so the list repaints with the complete readout.
                            listView.EndUpdate();
                            // Both rows are reset to white before one is highlighted, so only the
                            // current channel stays blue after the channel changes.
                            listView.Items[0].BackColor =
                                listView.Items[1].BackColor =
                                System.Drawing.Color.White;
                            // currWeighChnl is cast to int and used as the row index, so it must
                            // be 0 or 1 to address one of the two rows.
                            listView.Items[(int)(currWeighChnl)].BackColor =
                                System.Drawing.Color.LightBlue;
                            // The success text is written only after the list is fully updated and
                            // the highlight is applied.
                            SetCurrentStatus("读取称重值成功\t" + commRespose.errorText);
                        }
                    }
                    break;
                // Read of the user calibration zero point. On success, the first entry's INT32
                // view goes into its text box.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_LDW: //用户标定零点值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取用户标定零点值失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // Only data[0] is read, so a successful response must carry at least
                            // one entry.
                            int nValue = commRespose.data[0].INT32;
                            textBoxLDW.Text = nValue.ToString();
                            SetCurrentStatus("读取用户标定零点值成功\t" + commRespose.errorText);
                            // enableLDW(true) runs only on success, so after a failed read the
                            // control keeps whatever enabled state it had.
                            enableLDW(true);
                        }
                    }
                    break;
                // Write of the zero point. MessageBox.Show is modal, so the follow-up reads below
                // are issued only after the user closes the dialog.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_LDW: //用户标定零点值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            // One string feeds both the dialog and the status line, so the two
                            // always show identical text.
                            string strMessage = "设置用户标定零点值失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置用户标定零点值成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // The zero point, tare value and gross/net selection are re-read for the
                        // current channel whether the write succeeded or failed. The same
                        // LWT/NOV/FUS-plus-TAV/TAS trio follows the LWT, NOV, FUS and ZCR writes.
                        GetLDW(currWeighChnl);
                        GetTAV(currWeighChnl);
                        GetTAS(currWeighChnl);

                    }
                    break;
                // Read of the user calibration load value: INT32 of the first entry into
                // textBoxLWT.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_LWT: //用户标定加载值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取用户标定加载值失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // As with the zero point, data[0] must be present for a successful
                            // response.
                            int nValue = commRespose.data[0].INT32;
                            textBoxLWT.Text = nValue.ToString();
                            SetCurrentStatus("读取用户标定加载值成功\t" + commRespose.errorText);
                            // The LWT input is enabled only after a successful read.
                            enableLWT(true);
                        }
                    }
                    break;
                // Write of the calibration load value: modal dialog, status, then re-read of LWT
                // with TAV and TAS.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_LWT: //用户标定加载值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置用户标定加载值失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置用户标定加载值成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // The follow-up reads run after either outcome, so the field returns to
                        // the device's value even if the write was rejected.
                        GetLWT(currWeighChnl);
                        GetTAV(currWeighChnl);
                        GetTAS(currWeighChnl);
                    }
                    break;
                // Read of the calibration load weight: INT32 of the first entry into textBoxNOV.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_NOV: //用户标定加载值重量
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取用户标定加载值重量失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // Same single-entry INT32 decode used by the other integer calibration
                            // fields.
                            int nValue = commRespose.data[0].INT32;
                            textBoxNOV.Text = nValue.ToString();
                            SetCurrentStatus("读取用户标定加载值重量成功\t" + commRespose.errorText);
                            // The NOV input is enabled only on a successful read.
                            enableNOV(true);
                        }
                    }
                    break;
                // Write of the calibration load weight, followed by NOV, TAV and TAS reads after
                // either outcome.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_NOV: //用户标定加载值重量
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置用户标定加载值重量失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置用户标定加载值重量成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // The order matters only in that NOV is asked for first. All three are
                        // requested for the same currWeighChnl.
                        GetNOV(currWeighChnl);
                        GetTAV(currWeighChnl);
                        GetTAS(currWeighChnl);
                    }
                    break;
                // Read of the full-scale capacity: INT32 of the first entry into textBoxFUS.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_FUS: //最大称量
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取最大称量失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // data[0] is required on success.
                            int nValue = commRespose.data[0].INT32;
                            textBoxFUS.Text = nValue.ToString();
                            SetCurrentStatus("读取最大称量成功\t" + commRespose.errorText);
                            // The FUS input is enabled only on success.
                            enableFUS(true);
                        }
                    }
                    break;
                // Write of the full-scale capacity, followed by FUS, TAV and TAS reads after
                // either outcome.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_FUS: //最大称量
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置最大称量失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置最大称量成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-reads for the current channel.
                        GetFUS(currWeighChnl);
                        GetTAV(currWeighChnl);
                        GetTAS(currWeighChnl);
                    }
                    break;
                // Read of the sensor sensitivity. Combo box fields take the USHORT16_0 view of the
                // first entry instead of INT32.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_GAIN: //传感器灵敏度
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取传感器灵敏度失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // The 16-bit field is read from data[0], so a successful response must
                            // carry at least one entry.
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            // The value is boxed as an int before being assigned to SelectedValue,
                            // which selects the item whose value equals it. If no item matches,
                            // the combo box is not set to the device's value.
                            comboBoxGAIN.SelectedValue = (int)nValue;
                            // Unlike most combo box reads, this case calls no enable method after
                            // success.
                            SetCurrentStatus("读取传感器灵敏度成功\t" + commRespose.errorText);
                        }
                    }
                    break;
                // Write of the sensor sensitivity: dialog and status, then one re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_GAIN: //传感器灵敏度
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置传感器灵敏度失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置传感器灵敏度成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // GetGAIN is called with no channel argument, unlike the per-channel
                        // re-reads in the other cases.
                        GetGAIN();
                    }
                    break;
                // Read of the unipolar/bipolar mode into comboBoxUBS by value.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_UBS: //单双极性
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取单双极性失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0], cast to int before selection.
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxUBS.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取单双极性成功\t" + commRespose.errorText);
                            // comboBoxUBS is enabled only on success.
                            enableUBS(true);
                        }
                    }
                    break;
                // Write of the polarity mode, followed by a single UBS re-read for the current
                // channel.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_UBS: //单双极性
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置单双极性失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置单双极性成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Only UBS is re-read; tare values are not asked for after this write.
                        GetUBS(currWeighChnl);
                    }
                    break;
                // Read of the sampling rate into comboBoxICR by value.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_ICR: //采样频率
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取采样频率失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxICR.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取采样频率成功\t" + commRespose.errorText);
                            // The ICR control is enabled only on success.
                            enableICR(true);
                        }
                    }
                    break;
                // Write of the sampling rate, then an ICR re-read after either outcome.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_ICR: //采样频率
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置采样频率失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置采样频率成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-reads for the current channel.
                        GetICR(currWeighChnl);
                    }
                    break;
                // Read of the filter mode into comboBoxFMD by value.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_FMD: //滤波方式
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取滤波方式失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxFMD.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取滤波方式成功\t" + commRespose.errorText);
                            // The FMD control is enabled only on success.
                            enableFMD(true);
                        }
                    }
                    break;
                // Write of the filter mode, then an FMD re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_FMD: //滤波方式
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置滤波方式失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置滤波方式成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetFMD(currWeighChnl);
                    }
                    break;
                // Read of the filter strength into comboBoxFILTER1.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_FILTER1: //滤波强度
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取滤波强度失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxFILTER1.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取滤波强度成功\t" + commRespose.errorText);
                            // FILTER1 is enabled only on success.
                            enableFILTER1(true);
                        }
                    }
                    break;
                // Write of the filter strength, then a FILTER1 re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_FILTER1: //滤波强度
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置滤波强度失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置滤波强度成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetFILTER1(currWeighChnl);
                    }
                    break;
                // Read of the anti-jitter strength into comboBoxFILTER2.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_FILTER2: //防抖动强度
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取防抖动强度失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxFILTER2.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取防抖动强度成功\t" + commRespose.errorText);
                            // FILTER2 is enabled only on success.
                            enableFILTER2(true);
                        }
                    }
                    break;
                // Write of the anti-jitter strength, then a FILTER2 re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_FILTER2: //防抖动强度
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置防抖动强度失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置防抖动强度成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetFILTER2(currWeighChnl);
                    }
                    break;
                // Save/restore of parameters. Unlike the single-field writes, it is followed by
                // RefreshDeviceParams instead of one Get call, since a restore can change any
                // parameter.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_TDD: //掉电参数保存/恢复
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置参数保存/恢复失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置参数保存/恢复成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Runs after both outcomes, once the user has closed the dialog.
                        RefreshDeviceParams();
                    }
                    break;
                // Read of the convergence constant into comboBoxCOC.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_COC: //收敛常数
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取收敛常数失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxCOC.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取收敛常数成功\t" + commRespose.errorText);
                            // COC is enabled only on success.
                            enableCOC(true);
                        }
                    }
                    break;
                // Write of the convergence constant, then a COC re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_COC: //收敛常数
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置收敛常数失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置收敛常数成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetCOC(currWeighChnl);
                    }
                    break;
                // Read of the division value into comboBoxDIV.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_DIV: //分度/分辩力
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取分度值失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxDIV.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取分度值成功\t" + commRespose.errorText);
                            // DIV is enabled only on success.
                            enableDIV(true);
                        }
                    }
                    break;
                // Write of the division value, then a DIV re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_DIV: //分度/分辩力
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置分度值失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置分度值成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetDIV(currWeighChnl);
                    }
                    break;
                // Read of the power-on auto-zero range into comboBoxZSE.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_ZSE: //开机自动清零范围
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取开机自动清零范围失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxZSE.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取开机自动清零范围成功\t" + commRespose.errorText);
                            // ZSE is enabled only on success.
                            enableZSE(true);
                        }
                    }
                    break;
                // Write of the power-on auto-zero range, then a ZSE re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_ZSE: //开机自动清零范围
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置开机自动清零范围失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置开机自动清零范围成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetZSE(currWeighChnl);
                    }
                    break;
                // Read of the manual zero range into comboBoxZCR.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_ZCR: //手动清零范围
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取手动清零范围失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxZCR.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取手动清零范围成功\t" + commRespose.errorText);
                            // ZCR is enabled only on success.
                            enableZCR(true);
                        }
                    }
                    break;
                // Write of the manual zero range. Unlike the other range writes, it is followed by
                // TAV and TAS reads as well as ZCR.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_ZCR: //手动清零范围
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置手动清零范围失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置手动清零范围成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Three reads for the current channel, issued whether or not the write
                        // succeeded.
                        GetZCR(currWeighChnl);
                        GetTAV(currWeighChnl);
                        GetTAS(currWeighChnl);
                    }
                    break;
                // Read of the zero tracking range into comboBoxZTR.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_ZTR: //零点跟踪范围
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取零点跟踪范围失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxZTR.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取零点跟踪范围成功\t" + commRespose.errorText);
                            // ZTR is enabled only on success.
                            enableZTR(true);
                        }
                    }
                    break;
                // Write of the zero tracking range, then a ZTR re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_ZTR: //零点跟踪范围
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置零点跟踪范围失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置零点跟踪范围成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetZTR(currWeighChnl);
                    }
                    break;
                // Read of the zero tracking rate into comboBoxZTS.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_ZTS: //零点跟踪速率
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取零点跟踪速率失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxZTS.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取零点跟踪速率成功\t" + commRespose.errorText);
                            // ZTS is enabled only on success.
                            enableZTS(true);
                        }
                    }
                    break;
                // Write of the zero tracking rate, then a ZTS re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_ZTS: //零点跟踪速率
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置零点跟踪速率失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置零点跟踪速率成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetZTS(currWeighChnl);
                    }
                    break;
                // Read of the gross/net selection into comboBoxTAS.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_TAS: //毛重/净重选择
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取毛重/净重选择失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxTAS.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取毛重/净重选择成功\t" + commRespose.errorText);
                            // TAS is enabled only on success.
                            enableTAS(true);
                        }
                    }
                    break;
                // Write of the gross/net selection, followed by a TAS re-read only.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_TAS: //毛重/净重选择
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置毛重/净重选择失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置毛重/净重选择成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetTAS(currWeighChnl);
                    }
                    break;
                // Read of the tare value: INT32 of data[0] into textBoxTAV.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_TAV: //皮重值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取皮重值失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // The tare is a signed 32-bit value, unlike the 16-bit combo box
                            // fields.
                            int nValue = commRespose.data[0].INT32;
                            textBoxTAV.Text = nValue.ToString();
                            SetCurrentStatus("读取皮重值成功\t" + commRespose.errorText);
                            // A successful tare read calls enableTAR, not an enableTAV method.
                            enableTAR(true);
                        }
                    }
                    break;
                // Write of the tare value, followed by TAV and TAS reads.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_TAV: //皮重值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置皮重值失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置皮重值成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // TAV is asked for before TAS. Both run after either outcome.
                        GetTAV(currWeighChnl);
                        GetTAS(currWeighChnl);
                    }
                    break;
                // Tare/clear-tare command. It has no matching GET case and is followed by the same
                // TAV and TAS reads as a tare write.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_UNTARTAR: //设置去皮/清除皮重
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置去皮/清除皮重失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置去皮/清除皮重成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-reads tare value and gross/net selection for the current channel.
                        GetTAV(currWeighChnl);
                        GetTAS(currWeighChnl);
                    }
                    break;
                // Read of the stability range into comboBoxVSR.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_VSR: //稳定判别范围
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取稳定判别范围失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxVSR.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取稳定判别范围成功\t" + commRespose.errorText);
                            // VSR is enabled only on success.
                            enableVSR(true);
                        }
                    }
                    break;
                // Write of the stability range, then a VSR re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_VSR: //稳定判别范围
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置稳定判别范围失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置稳定判别范围成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetVSR(currWeighChnl);
                    }
                    break;
                // Read of the stability time into comboBoxVST.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_VST: //稳定判别时间
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取稳定判别时间失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0].
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxVST.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取稳定判别时间成功\t" + commRespose.errorText);
                            // VST is enabled only on success.
                            enableVST(true);
                        }
                    }
                    break;
                // Write of the stability time, then a VST re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_VST: //稳定判别时间
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置稳定判别时间失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置稳定判别时间成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetVST(currWeighChnl);
                    }
                    break;
                // Read of the multi-point linear calibration enable flag into comboBoxLIE.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_LIE: //多点线性标定使能/禁止
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取多点线性标定使能/禁止失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0]. This case calls no enable method after
                            // success.
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxLIE.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取多点线性标定使能/禁止成功\t" + commRespose.errorText);
                        }
                    }
                    break;
                // Write of the multi-point enable flag, then an LIE re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_LIE: //多点线性标定使能/禁止
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置多点线性标定使能/禁止失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置多点线性标定使能/禁止成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetLIE(currWeighChnl);
                    }
                    break;
                // Read of the calibration point count into comboBoxLIN.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_LIN: //标定点个数
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取标定点个数失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // 16-bit view of data[0]. As with LIE, no enable method is called.
                            ushort nValue = commRespose.data[0].USHORT16_0;
                            comboBoxLIN.SelectedValue = (int)nValue;
                            SetCurrentStatus("读取标定点个数成功\t" + commRespose.errorText);
                        }
                    }
                    break;
                // Write of the point count, then an LIN re-read.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_LIN: //标定点个数
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置标定点个数失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置标定点个数成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Re-read after either outcome.
                        GetLIN(currWeighChnl);
                    }
                    break;
                // Read of the multi-point calibration table. Each point is a pair of INT32
                // entries.
                case ENUM_COMMAND_GIANT622.GET_WEIGHT_LIV: //多点标定值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取多点标定值失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // The array length is MBR_WEIGHT_LIC_NUM / 2, and the sixteen
                            // assignments below need that to be at least 16.
                            TextBox[] txtValues = new TextBox[Giant622DataModel.MBR_WEIGHT_LIC_NUM / 2];
                            // Even slots hold the LIVE box and odd slots hold the LIVA box of each
                            // point, so point k uses indices 2k and 2k+1. For example, index 3 is
                            // textBoxLIVA1.
                            txtValues[0] = textBoxLIVE0;
                            txtValues[1] = textBoxLIVA0;
                            txtValues[2] = textBoxLIVE1;
                            txtValues[3] = textBoxLIVA1;
                            txtValues[4] = textBoxLIVE2;
                            txtValues[5] = textBoxLIVA2;
                            txtValues[6] = textBoxLIVE3;
                            txtValues[7] = textBoxLIVA3;
                            txtValues[8] = textBoxLIVE4;
                            txtValues[9] = textBoxLIVA4;
                            txtValues[10] = textBoxLIVE5;
                            txtValues[11] = textBoxLIVA5;
                            txtValues[12] = textBoxLIVE6;
                            txtValues[13] = textBoxLIVA6;
                            txtValues[14] = textBoxLIVE7;
                            txtValues[15] = textBoxLIVA7;

                            // The response list is indexed in step with txtValues, so its Count
                            // must not exceed the array length.
                            IList<DataUnion> datas = commRespose.data;
                            // When checkBoxFixedLIVE is checked, only odd indices are written.
                            // With 16 entries, indices 1, 3, …, 15 update the eight LIVA boxes,
                            // and the LIVE boxes keep their current text.
                            if (checkBoxFixedLIVE.Checked)
                            {
                                for (int i = 0; i < datas.Count; i++)
                                {
                                    if (i % 2 != 0)//只筛选重量
                                    {
                                        DataUnion uData = datas[i];
                                        txtValues[i].Text = uData.INT32.ToString();
                                    }
                                }
                            }
                            else
                            {
                                // Unchecked: every entry is written in order, filling LIVE and
                                // LIVA boxes alternately.
                                for (int i = 0; i < datas.Count; i++)
                                {
                                    DataUnion uData = datas[i];
                                    txtValues[i].Text = uData.INT32.ToString();
                                }
                            }
                            // The status is set only after all boxes are filled.
                            SetCurrentStatus("读取多点标定值成功\t" + commRespose.errorText);
                        }
                    }
                    break;
                // Write of a LIVE value. On success, only the status line is updated and no dialog
                // is shown; a failure still shows a dialog.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_LIVE: //多点标定值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置多点标定值失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置多点标定值成功\t" + commRespose.errorText;
                            SetCurrentStatus(strMessage);
                        }
                        // The whole table is re-read after either outcome.
                        GetLIV(currWeighChnl);
                    }
                    break;
                // Write of a LIVA value. Unlike LIVE, it shows a dialog on success as well as on
                // failure.
                case ENUM_COMMAND_GIANT622.SET_WEIGHT_LIVA: //多点标定值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置多点标定值失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置多点标定值成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // The table is re-read after either outcome.
                        GetLIV(currWeighChnl);
                    }
                    break;

                // Read of the device identity and version. Four signed 16-bit words are decoded
                // into a single description line.
                case ENUM_COMMAND_GIANT622.GET_DEVICE_NAMEVERSION://硬件版本信息
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取硬件版本信息失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // The success status is written before decoding and carries no
                            // errorText.
                            SetCurrentStatus("读取硬件版本信息成功");

                            // The buffer is sized by MBR_DEVICE_NAMEVERSION_NUM. Indices 0 to 3
                            // are read below, and words the response omits stay 0.
                            short[] nValues = new short[(int)Giant622DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                            IList<DataUnion> datas = commRespose.data;
                            for (int i = 0; i < datas.Count; i++)
                            {
                                DataUnion uData = datas[i];
                                // The signed SHORT16_0 view is used for each entry.
                                nValues[i] = uData.SHORT16_0;
                            }

                            string strInfo;
                            // Word 0 is the series ID, word 1 the model ID, word 2 the software
                            // version and word 3 the hardware version.
                            short nProductSeriesID = nValues[0];
                            short nProductModelID = nValues[1];
                            short nSoftVersion = nValues[2];
                            short nHardVersion = nValues[3];

                            // The device name is recognised only if the series word equals
                            // MODULEINFO_PRODUCT_SERIES and the model, taken as unsigned, is 622.
                            // Any other pair gives 不可识别的设备.
                            if (nProductSeriesID == Giant622DataModel.MODULEINFO_PRODUCT_SERIES)
                            {
                                // The cast to ushort compares the model as unsigned, so a word
                                // with its top bit set does not turn negative.
                                switch ((ushort)nProductModelID)
                                {
                                    case 622:
                                        strInfo = Constant.CONST_DEVICE_GIANT622;
                                        break;
                                    default:
                                        strInfo = "不可识别的设备";
                                        break;
                                }
                            }
                            else
                            {
                                strInfo = "不可识别的设备";
                            }
                            // Builds "<name> Ver<soft> <hard>" by appending pieces in order.
                            strInfo += " ";
                            strInfo += "Ver";
                            // The high byte is shown before the dot and the low byte after it. For
                            // example, 258 gives 258 / 256 = 1 and 258 % 256 = 2, so "1.2".
                            strInfo += string.Format("{0}.{1}", nValues[2] / 256, nValues[2] % 256);
                            strInfo += " ";
                            // The hardware version is split the same way, separated from the
                            // software version by one space.
                            strInfo += string.Format("{0}.{1}", nValues[3] / 256, nValues[3] % 256);

                            textBoxDeviceInfo.Text = strInfo;
                        }
                    }
                    break;
                // Read of the module information: manufacture date fields, time and serial number
                // from four 16-bit words.
                case ENUM_COMMAND_GIANT622.GET_MODINFO: //系统信息
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取系统信息失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // The success status carries no errorText.
                            SetCurrentStatus("读取系统信息成功");

                            // The buffer is sized MBR_D_MODINFO_NUM + 1. Indices 0 to 3 are read
                            // below.
                            short[] nValues = new short[Giant622DataModel.MBR_D_MODINFO_NUM + 1];
                            IList<DataUnion> datas = commRespose.data;
                            for (int i = 0; i < datas.Count; i++)
                            {
                                DataUnion uData = datas[i];
                                nValues[i] = uData.SHORT16_0;
                            }
                            string strInfo;
                            // Word 0 is printed whole, then word 1 is split into its high and low
                            // bytes. For example, word 1 = 773 (0x0305) gives "…-3-5", with no
                            // zero padding.
                            strInfo = string.Format("{0}-{1}-{2}", nValues[0], nValues[1] / 256, nValues[1] % 256);
                            textBoxDeviceManuDate.Text = strInfo;
                            // Word 2 is split the same way into "high:low". For example, 773 gives
                            // "3:5", not "03:05".
                            strInfo = string.Format("{0}:{1}", nValues[2] / 256, nValues[2] % 256);
                            textBoxDeviceManuTime.Text = strInfo;
                            // Word 3 is shown as a signed short.
                            short iValue = nValues[3];
                            textBoxDeviceSerNo.Text = iValue.ToString();
                        }
                    }
                    break;
                // Write of the module information, then GetModInfo after either outcome.
                case ENUM_COMMAND_GIANT622.SET_MODINFO: //系统信息
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置系统信息失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置系统信息成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        GetModInfo();
                    }
                    break;
                // Read of the serial port configuration: eight 16-bit words spread over text boxes
                // and combo boxes.
                case ENUM_COMMAND_GIANT622.GET_USART: //通信配置
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取通信配置失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // The success status carries no errorText.
                            SetCurrentStatus("读取通信配置成功");

                            // The buffer is sized MBR_USART_NUM + 1. Indices 0 to 7 are read
                            // below, and missing words stay 0.
                            short[] nValues = new short[Giant622DataModel.MBR_USART_NUM + 1];
                            IList<DataUnion> datas = commRespose.data;
                            for (int i = 0; i < datas.Count; i++)
                            {
                                DataUnion uData = datas[i];
                                nValues[i] = uData.SHORT16_0;
                            }
                            // Index layout: 0 is the address, 1 baud rate, 2 protocol, 3 parity, 4
                            // data bits, 5 stop bits, 6 response delay and 7 active output
                            // interval.
                            textBoxUsartAddress.Text = nValues[0].ToString();
                            // The combo box fields receive the raw codes as int and select the
                            // item whose value equals the code.
                            comboBoxUsartBaudrate.SelectedValue =
                                (int)nValues[1];
                            comboBoxUsartProtocol.SelectedValue =
                                (int)nValues[2];
                            comboBoxUsartParity.SelectedValue =
                                (int)nValues[3];
                            comboBoxUsartDataBits.SelectedValue =
                                (int)nValues[4];
                            comboBoxUsartStopBits.SelectedValue =
                                (int)nValues[5];
                            // The delay and interval are shown as plain signed numbers.
                            textBoxUsartResponseDelay.Text = nValues[6].ToString();
                            textBoxUsartActiveOutputInterval.Text = nValues[7].ToString();
                        }
                    }
                    break;
                // Write of the serial settings. It is followed by a re-read of both the settings
                // and the DIP switch address.
                case ENUM_COMMAND_GIANT622.SET_USART: //通信配置
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置串口通信参数失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置串口通信参数成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // GetUsart is called before GetUsartAddressSwitch after either outcome.
                        GetUsart();
                        GetUsartAddressSwitch();
                    }
                    break;
                // Read of the DIP switch address. The failure text is the same as for the
                // communication settings read.
                case ENUM_COMMAND_GIANT622.GET_USARTADDRESSSWITCH://拨码开关地址
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取通信配置失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            SetCurrentStatus("读取拨码开关地址成功");
                            // The buffer holds one word, so a successful response must carry
                            // exactly one entry.
                            short[] nValues = new short[1];
                            IList<DataUnion> datas = commRespose.data;
                            for (int i = 0; i < datas.Count; i++)
                            {
                                DataUnion uData = datas[i];
                                nValues[i] = uData.SHORT16_0;
                            }
                            // Only word 0 is shown.
                            textBoxUsartAddressSwitch.Text = nValues[0].ToString();
                        }
                    }
                    break;
                // Read of the switch output configuration: four packed 16-bit words, one for each
                // output DQ0 to DQ3.
                case ENUM_COMMAND_GIANT622.GET_DQ_CFG: //开关量输出配置
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取开关量输出配置失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // The five combo box arrays are parallel. Index i of each belongs to
                            // output i, matching data[i].
                            ComboBox[] cbDQCfg = new ComboBox[]
                            {
                            comboBoxDQ0Cfg, comboBoxDQ1Cfg, comboBoxDQ2Cfg, comboBoxDQ3Cfg 
                            };
                            ComboBox[] cbDQChnl = new ComboBox[]
                            {
                            comboBoxDQ0Chnl,  comboBoxDQ1Chnl,  comboBoxDQ2Chnl,  comboBoxDQ3Chnl 
                            };
                            ComboBox[] cbDQValueType = new ComboBox[]
                            {
                            comboBoxDQ0ValueType,  comboBoxDQ1ValueType,  comboBoxDQ2ValueType,  comboBoxDQ3ValueType 
                            };
                            ComboBox[] cbDICtrlLogic = new ComboBox[]
                            {
                            comboBoxDICtrlLogic0,  comboBoxDICtrlLogic1,  comboBoxDICtrlLogic2,  comboBoxDICtrlLogic3 
                            };
                            ComboBox[] cbDICtrlInput = new ComboBox[]
                            {
                            comboBoxDICtrlInput0,  comboBoxDICtrlInput1,  comboBoxDICtrlInput2,  comboBoxDICtrlInput3 
                            };
                            // Four entries are read unconditionally, so a successful response must
                            // carry at least four.
                            for (int i = 0; i < 4; i++)
                            {
                                ushort nValue = commRespose.data[i].USHORT16_0;
                                // Bit layout: bits 15–12 are the channel, 11–8 the value type, 7–4
                                // a nibble split further below, and 3–0 the configuration.
                                ushort chnl = (ushort)((nValue >> 12) & 0x0f);
                                ushort valueType = (ushort)((nValue >> 8) & 0x0f);
                                ushort cfg = (ushort)(nValue & 0x0f);
                                // Within the bits 7–4 nibble, the upper two bits give the input
                                // control logic and the lower two give the input selector. For
                                // example, 0x1234 gives channel 1, value type 2, logic 0, input 3
                                // and configuration 4.
                                ushort nTemp = (ushort)((nValue >> 4) & 0x0f);
                                ushort DICtrlLogic = (ushort)(nTemp >> 2);
                                ushort DICtrlInput = (ushort)(nTemp & 0x03);

                                // Every field is boxed as int before selecting by value.
                                cbDQCfg[i].SelectedValue = (int)cfg;
                                cbDQChnl[i].SelectedValue = (int)chnl;
                                cbDQValueType[i].SelectedValue = (int)valueType;
                                cbDICtrlLogic[i].SelectedValue = (int)DICtrlLogic;
                                cbDICtrlInput[i].SelectedValue = (int)DICtrlInput;
                            }
                            SetCurrentStatus("读取开关量输出配置成功\t" + commRespose.errorText);
                        }
                    }
                    break;
                // Write of the output configuration. It is followed by reads of the configuration,
                // set points and hysteresis values.
                case ENUM_COMMAND_GIANT622.SET_DQ_CFG: //开关量输出配置
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置开关量输出配置失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置开关量输出配置成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Configuration, set points and hysteresis are all asked for after either
                        // outcome.
                        GetDQCfg();
                        GetDQSP();
                        GetDQDB();
                    }
                    break;

                // Read of the four set points as INT32, one for each output, in order.
                case ENUM_COMMAND_GIANT622.GET_DQ_SP: //开关量设定值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取重量设定值失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            TextBox[] txtSPValues = new TextBox[]
                            {
                            textBoxDQ0SP,textBoxDQ1SP,textBoxDQ2SP,textBoxDQ3SP
                            };
                            for (int i = 0; i < 4; i++)
                            {
                                // data[0] to data[3] must all be present on success.
                                int nValue = commRespose.data[i].INT32;
                                txtSPValues[i].Text = nValue.ToString();
                            }
                            SetCurrentStatus("读取重量设定值成功\t" + commRespose.errorText);
                        }
                    }
                    break;
                // Write of the set points. After either outcome, only GetDQDB is called, not
                // GetDQSP.
                case ENUM_COMMAND_GIANT622.SET_DQ_SP: //开关量设定值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置重量设定值失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置重量设定值成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Asks for the hysteresis values.
                        GetDQDB();
                    }
                    break;
                // Read of the four hysteresis values as INT32, one for each output.
                case ENUM_COMMAND_GIANT622.GET_DQ_DB: //开关量回差值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取重量回差值失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            TextBox[] txtDBValues = new TextBox[]
                            {
                            textBoxDQ0DB,textBoxDQ1DB,textBoxDQ2DB,textBoxDQ3DB
                            };
                            for (int i = 0; i < 4; i++)
                            {
                                // data[0] to data[3] must all be present on success.
                                int nValue = commRespose.data[i].INT32;
                                txtDBValues[i].Text = nValue.ToString();
                            }
                            SetCurrentStatus("读取重量回差值成功\t" + commRespose.errorText);
                        }
                    }
                    break;
                // Write of the hysteresis values. After either outcome, only GetDQSP is called,
                // not GetDQDB.
                case ENUM_COMMAND_GIANT622.SET_DQ_DB: //开关量回差值
                    {
                        if (commRespose.errorCode != 0)
                        {
                            string strMessage = "设置重量回差值失败\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        else
                        {
                            string strMessage = "设置重量回差值成功\t" + commRespose.errorText;
                            MessageBox.Show(strMessage);
                            SetCurrentStatus(strMessage);
                        }
                        // Asks for the set points.
                        GetDQSP();
                    }
                    break;
                // Read of the live output states. Each output's label shows ON or OFF.
                case ENUM_COMMAND_GIANT622.GET_DQ_STATUS: //开关量状态
                    {
                        if (commRespose.errorCode != 0)
                        {
                            SetCurrentStatus("读取开关量输出失败\t" + commRespose.errorText);
                        }
                        else
                        {
                            // The labels are indexed by output number, matching data[i].
                            System.Windows.Forms.Label[] lbDQs = new System.Windows.Forms.Label[]
                            {
                            labelDQ0,labelDQ1, labelDQ2, labelDQ3
                            };
                            for (int i = 0; i < 4; i++)
                            {
                                // Only the UBYTE8_0 view is checked. Any nonzero byte counts as ON
                                // and shows yellow; zero shows OFF in light grey.
                                byte nValue = commRespose.data[i].UBYTE8_0;
                                if (nValue != 0)
                                {
                                    lbDQs[i].Text = "ON";
                                    lbDQs[i].BackColor = System.Drawing.Color.Yellow;
                                }
                                else
                                {
                                    lbDQs[i].Text = "OFF";
                                    lbDQs[i].BackColor = System.Drawing.Color.LightGray;
                                }
                            }
                            // The status is written after all four labels are updated.
                            SetCurrentStatus("读取开关量输出成功\t" + commRespose.errorText);
                        }
                    }
                    break;
            }
        }
    }
}
