/*
 * Turns clicks on the Giant204 parameter panel into queued device requests for the selected
 * weighing channel. Each click handler first calls IsRunning. When communication is not running,
 * it shows a notice and sends nothing. Otherwise it calls a Get helper, which queues a read
 * command with no payload, or a Set helper, which reads a text box or combo box, packs the value
 * into a DataUnion and queues the matching write. Every request goes through
 * commService.AddUserRequest and addresses currWeighChnl as it stands at click time. Nothing here
 * waits for or handles a reply.
 */
using System;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant204
{
    /// <summary>
    /// Giant204设备特有的人机界面时时状态视图
    /// </summary>
    public partial class UCGiant204 : UserControl, ICommController
    {
        #region 单击事件响应函数
        #region 灵敏度
        /// <summary>
        /// 读取灵敏度的值
        /// </summary>
        private void buttonGetLDW_Click(object sender, EventArgs e)
        {
            // The guard runs before any control is read or any request is built. When
            // communication is stopped, nothing is parsed, no input error is shown and nothing is
            // queued. The same check opens every click handler in this file.
            if (!IsRunning())
            {
                // The click is dropped, not held for later, so the user must click again once
                // communication has started.
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Read helpers take the channel as an argument, while Set helpers read currWeighChnl
            // themselves. Both address the same channel for a given click.
            GetLDW(currWeighChnl);
        }

        /// <summary>
        /// 设置灵敏度的值
        /// </summary>
        private void buttonSetLDW_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetLDW can still stop with an input error after this guard has passed. A write is
            // queued only when the text box parses.
            SetLDW();
        }
        #endregion 灵敏度

        #region 精度为 d/N
        /// <summary>
        /// 读取精度为 d/N的值
        /// </summary>
        private void buttonGetLWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Only queues GET_WEIGHT_LWT. This handler does not update any control with the
            // returned value itself.
            GetLWT(currWeighChnl);
        }

        /// <summary>
        /// 设置精度为 d/N的值
        /// </summary>
        private void buttonSetLWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetLWT accepts the same input forms as SetLDW, including the ffffffff shortcut for
            // -1.
            SetLWT();
        }
        #endregion 精度

        #region 灵敏度标定 精度为 d/N的标定

        /// <summary>
        /// 进入标定状态 灵敏度 d  INT32
        /// </summary>
        private void buttonLDWCalib_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            int data = 0;
            // Unlike SetLDW, the text box is ignored here. The payload is always Int32.MaxValue,
            // 2147483647, the largest value INT32 can hold, and the command and channel match an
            // ordinary LDW write.
            data = Int32.MaxValue;
            DataUnion value = new DataUnion();
            value.INT32 = data;

            // Because this is the ordinary LDW write, typing 2147483647 into textBoxLDW and
            // pressing the Set button queues an identical request.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_LDW;
            request.channel = currWeighChnl;
            request.data.Add(value);
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 进入标定状态 精度为 d/N INT32
        /// </summary>
        private void buttonLWTCalib_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Same pattern as the LDW calibration: SET_WEIGHT_LWT, shared with SetLWT, carrying
            // Int32.MaxValue (2147483647) instead of the textbox value.
            int data = 0;
            data = Int32.MaxValue;
            DataUnion value = new DataUnion();
            value.INT32 = data;

            // There is no parse step, so this path has no error branch. Once the guard passes, a
            // request is always queued.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_LWT;
            request.channel = currWeighChnl;
            request.data.Add(value);
            commService.AddUserRequest(request);
        }

        #endregion 灵敏度标定 精度为 d/N的标定

        #region 容量
        /// <summary>
        /// 读取容量的值
        /// </summary>
        private void buttonGetCWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // The read carries no payload. The command code alone selects the capacity parameter.
            GetCWT(currWeighChnl);
        }

        /// <summary>
        /// 设置容量的值
        /// </summary>
        private void buttonSetCWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetCWT parses plain decimal only. It has no ffffffff shortcut like LDW, LWT and TAV,
            // so that text is rejected as invalid instead of becoming -1.
            SetCWT();
        }
        #endregion 容量

        #region 稳定判断范围
        /// <summary>
        /// 读取稳定判断范围的值
        /// </summary>
        private void buttonGetFUS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // The read and the write use separate command codes, GET_WEIGHT_FUS and
            // SET_WEIGHT_FUS, on the same channel.
            GetFUS(currWeighChnl);
        }

        /// <summary>
        /// 设置稳定判断范围的值
        /// </summary>
        private void buttonSetFUS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetFUS takes its value from comboBoxFUS, not free text, so there is no parse step
            // and no INFO_VALUE_INCORRECT message on this path.
            SetFUS();
        }
        #endregion 稳定判断范围

        #region 稳定判断范围的个数
        /// <summary>
        /// 读取稳定判断范围的个数
        /// </summary>
        private void buttonGetFUSDIGI_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Reads the count that SetFUSDIGI writes as a 32-bit value.
            GetFUSDIGI(currWeighChnl);
        }

        /// <summary>
        /// 设置稳定判断范围的个数
        /// </summary>
        private void buttonSetFUSDIGI_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetFUSDIGI sends a 32-bit INT32 payload, whereas the related FUS setting goes out as
            // a 16-bit word from a combo box.
            SetFUSDIGI();
        }
        #endregion 稳定判断范围的个数

        #region 输入码范围
        /// <summary>
        /// 读取输入码范围的值
        /// </summary>
        private void buttonGetSENDIGI_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Queues GET_WEIGHT_SENDIGI for the current channel. No payload is attached.
            GetSENDIGI(currWeighChnl);
        }

        /// <summary>
        /// 设置输入码范围的值
        /// </summary>
        private void buttonSetSENDIGI_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetSENDIGI follows the SetCWT rules: decimal text with an optional sign, from
            // -2147483648 to 2147483647, with no hex form.
            SetSENDIGI();
        }
        #endregion 输入码范围

        #region A/D转换器输出数据速率
        /// <summary>
        /// 读取A/D转换器输出数据速率的值
        /// </summary>
        private void buttonGetFMD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Reads the A/D output data rate that SetFMD writes from comboBoxFMD.
            GetFMD(currWeighChnl);
        }

        /// <summary>
        /// 设置A/D转换器输出数据速率的值
        /// </summary>
        private void buttonSetFMD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // The rate comes from a combo box and is sent as one 16-bit word, so only values the
            // list offers can be written.
            SetFMD();
        }
        #endregion A/D转换器输出数据速率

        #region 数字滤波参数1
        /// <summary>
        /// 读取数字滤波参数1的值
        /// </summary>
        private void buttonGetFILTER1_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Reads filter parameter 1. The reply is not consumed here.
            GetFILTER1(currWeighChnl);
        }

        /// <summary>
        /// 设置数字滤波参数1的值
        /// </summary>
        private void buttonSetFILTER1_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetFILTER1 sends the combo selection as a 16-bit word, in the same way as
            // SetFILTER2.
            SetFILTER1();
        }
        #endregion 数字滤波参数1

        #region 数字滤波参数2
        /// <summary>
        /// 读取数字滤波参数2的值
        /// </summary>
        private void buttonGetFILTER2_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Reads filter parameter 2 for the current channel.
            GetFILTER2(currWeighChnl);
        }

        /// <summary>
        /// 设置数字滤波参数2的值
        /// </summary>
        private void buttonSetFILTER2_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetFILTER2 follows the SetFILTER1 pattern with comboBoxFILTER2 and
            // SET_WEIGHT_FILTER2.
            SetFILTER2();
        }
        #endregion 数字滤波参数2

        #region TDD
        /// <summary>
        /// 设置TDD的值
        /// </summary>
        private void buttonSetTDD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // TDD is write-only on this panel. The click sends the comboBoxTDD selection through
            // SetTDD.
            SetTDD();
        }
        #endregion TDD

        #region ADI
        /// <summary>
        /// 读取ADI的值
        /// </summary>
        private void buttonGetADI_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Queues GET_WEIGHT_ADI with no payload.
            GetADI(currWeighChnl);
        }

        /// <summary>
        /// 设置ADI的值
        /// </summary>
        private void buttonSetADI_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetADI packs the combo selection as a 16-bit word.
            SetADI();
        }
        #endregion ADI

        #region DIV
        /// <summary>
        /// 读取DIV的值
        /// </summary>
        private void buttonGetDIV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Queues GET_WEIGHT_DIV with no payload.
            GetDIV(currWeighChnl);
        }

        /// <summary>
        /// 设置DIV的值
        /// </summary>
        private void buttonSetDIV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetDIV packs the comboBoxDIV selection as a 16-bit word.
            SetDIV();
        }
        #endregion DIV

        #region 置零运行是否启用
        /// <summary>
        /// 读取置零运行是否启用的值
        /// </summary>
        private void buttonGetZSE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Reads the enable flag that SetZSE writes from comboBoxZSE.
            GetZSE(currWeighChnl);
        }

        /// <summary>
        /// 设置置零运行是否启用的值
        /// </summary>
        private void buttonSetZSE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // The flag is chosen from a combo box, so no free-text parsing is involved.
            SetZSE();
        }
        #endregion 置零运行是否启用

        #region 零位跟踪范围
        /// <summary>
        /// 读取零位跟踪范围的值
        /// </summary>
        private void buttonGetZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Reads the zero tracking range for the current channel.
            GetZCR(currWeighChnl);
        }

        /// <summary>
        /// 设置零位跟踪范围的值
        /// </summary>
        private void buttonSetZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetZCR sends the comboBoxZCR selection as a 16-bit word.
            SetZCR();
        }
        #endregion 零位跟踪范围

        #region 零位跟踪范围的时间差
        /// <summary>
        /// 读取零位跟踪范围的时间差
        /// </summary>
        private void buttonZCL_Click(object sender, EventArgs e)
        {
            // This handler builds its request inline rather than through a helper. It still
            // depends on the same running check.
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Zero-clear write (SET_WEIGHT_ZCL) with no payload. There is no matching read on this
            // panel.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_ZCL;
            request.channel = currWeighChnl;
            commService.AddUserRequest(request);
        }
        #endregion 零位跟踪范围的时间差

        #region 零位跟踪范围
        /// <summary>
        /// 读取去皮范围的值
        /// </summary>
        private void buttonGetZTR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Reads the value that SetZTR writes with SET_WEIGHT_ZTR.
            GetZTR(currWeighChnl);
        }

        /// <summary>
        /// 设置去皮范围的值
        /// </summary>
        private void buttonSetZTR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetZTR packs the comboBoxZTR selection as a 16-bit word.
            SetZTR();
        }
        #endregion 零位跟踪范围

        #region 跟踪零位的时间间隔
        /// <summary>
        /// 读取跟踪零位的时间间隔的值
        /// </summary>
        private void buttonTAS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Queues GET_WEIGHT_TAS. The reply is not consumed in this handler.
            GetTAS(currWeighChnl);
        }

        /// <summary>
        /// 设置跟踪零位的时间间隔的值
        /// </summary>
        private void buttonSetTAS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetTAS sends the comboBoxTAS selection as a 16-bit word.
            SetTAS();
        }
        #endregion 跟踪零位的时间间隔

        #region 跟踪零位的时间间隔的个数
        /// <summary>
        /// 读取跟踪零位的时间间隔的个数
        /// </summary>
        private void buttonGetTAV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Queues GET_WEIGHT_TAV for the current channel.
            GetTAV(currWeighChnl);
        }

        /// <summary>
        /// 设置跟踪零位的时间间隔的个数
        /// </summary>
        private void buttonSetTAV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // SetTAV uses the same ffffffff shortcut as SetLDW and SetLWT before falling back to
            // decimal parsing.
            SetTAV();
        }
        #endregion 跟踪零位的时间间隔的个数

        #region 皮重模式查看
        /// <summary>
        /// 设置皮重模式为皮重
        /// </summary>
        private void buttonSetTAR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // The mode constant from Giant204DataModel goes through SetWeightTAR. The Untar button
            // below differs only in the constant it passes.
            SetWeightTAR(Giant204DataModel.WEIGHT_TAR_TAR);
        }

        /// <summary>
        /// 设置皮重模式为去皮
        /// </summary>
        private void buttonSetUntar_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Both tare buttons share one command code, SET_WEIGHT_UNTARTAR. Only the payload
            // value tells the two modes apart.
            SetWeightTAR(Giant204DataModel.WEIGHT_TAR_UNTAR);
        }

        /// <summary>
        /// Queues one tare-mode write (SET_WEIGHT_UNTARTAR) for the current channel. The mode code goes out
        /// as a single unsigned 16-bit word, so a caller must pass a value in the UInt16 range; the
        /// cast keeps only the low 16 bits of anything larger.
        /// </summary>
        private void SetWeightTAR(int tarCommand)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_UNTARTAR;
            request.channel = currWeighChnl;
            request.data.Add(new DataUnion() { USHORT16_0 = (UInt16)tarCommand });
            commService.AddUserRequest(request);
        }

        #endregion 皮重模式查看

        #region 信号强度
        /// <summary>
        /// 读取信号强度的值
        /// </summary>
        private void buttonGetVSR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // Queues GET_WEIGHT_VSR with no payload.
            GetVSR(currWeighChnl);
        }

        /// <summary>
        /// 设置信号强度的值
        /// </summary>
        private void buttonSetVSR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            // The write is delegated to SetVSR after the same running check as the other Set
            // buttons.
            SetVSR();
        }
        #endregion 信号强度
        #endregion 单击事件响应函数

        #region 通信服务请求函数
        #region 灵敏度
        /// <summary>
        /// 读取灵敏度的值
        /// </summary>
        private void GetLDW(int chnl)
        {
            // A read request carries no data. The command code alone selects the parameter, and
            // chnl selects the channel.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_LDW;
            request.channel = chnl;
            // The method returns as soon as the request is handed to commService. Nothing here
            // waits for the reply.
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置灵敏度的值
        /// </summary>
        private void SetLDW()
        {
            string data;
            int intData = 0;

            // Trim removes surrounding spaces, and ToLower lets upper-case input such as FFFFFFFF
            // or 0XFFFFFFFF match the sentinel check below.
            data = textBoxLDW.Text.Trim().ToLower();
            // All-ones hex is handled by hand because Int32.Parse with default styles rejects hex
            // text and rejects 4294967295 as too large. 0xFFFFFFFF read as a signed 32-bit value
            // is -1, so every bit of the sent word is set.
            if (data == "ffffffff" || data == "0xffffffff")
            {
                intData = -1;
            }
            else
            {
                try
                {
                    // Int32.Parse uses the current culture and the default integer style.
                    // Surrounding whitespace and a leading sign are allowed; hex and thousands
                    // separators are not. For example, "-5" gives -5, while "1,000" and "abc" fail
                    // and "2147483648" overflows.
                    intData = Int32.Parse(data);
                }
                catch (System.Exception exp)
                {
                    // Empty text, bad format and overflow all end here with one generic message.
                    // Nothing is queued for that click.
                    MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                    return;
                }
            }


            // The parsed int is stored in the INT32 member of DataUnion. Its byte layout on the
            // wire is left to DataUnion and the comm service.
            DataUnion value = new DataUnion();
            value.INT32 = intData;

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_LDW;
            // currWeighChnl is read at call time, so changing the channel between clicks redirects
            // the write.
            request.channel = currWeighChnl;
            request.data.Add(value);
            commService.AddUserRequest(request);
        }

        #endregion 灵敏度

        #region 精度为 d/N
        /// <summary>
        /// 读取精度为 d/N
        /// </summary>
        private void GetLWT(int chnl)
        {
            // Same shape as GetLDW, with GET_WEIGHT_LWT as the command code.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_LWT;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置精度为 d/N
        /// </summary>
        private void SetLWT()
        {
            string data;
            int intData = 0;

            data = textBoxLWT.Text.Trim().ToLower();
            // Same sentinel rule as SetLDW: "ffffffff", "0xFFFFFFFF" and " FFFFFFFF " all become
            // -1 after Trim and ToLower.
            if (data == "ffffffff" || data == "0xffffffff")
            {
                intData = -1;
            }
            else
            {
                try
                {
                    // Any other text must be a decimal Int32. For example, "100" queues 100, while
                    // "0x10" is rejected.
                    intData = Int32.Parse(data);
                }
                catch (System.Exception exp)
                {
                    // The method returns before any request is built, so a rejected value leaves
                    // the queue unchanged.
                    MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                    return;
                }
            }


            DataUnion value = new DataUnion();
            value.INT32 = intData;

            CommRequest request = new CommRequest();
            // LWT writes share this command with buttonLWTCalib_Click. Only the payload differs.
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_LWT;
            request.channel = currWeighChnl;
            request.data.Add(value);
            commService.AddUserRequest(request);
        }

        #endregion 精度为 d/N

        #region 容量
        /// <summary>
        /// 读取容量
        /// </summary>
        private void GetCWT(int chnl)
        {
            // Queues GET_WEIGHT_CWT with no payload for the given channel.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_CWT;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置容量
        /// </summary>
        private void SetCWT()
        {
            string data;
            int intData = 0;

            data = textBoxCWT.Text.Trim().ToLower();
            try
            {
                // There is no hex sentinel here, so "ffffffff" throws FormatException and shows
                // the error instead of sending -1.
                intData = Int32.Parse(data);
            }
            catch (System.Exception exp)
            {
                // All parse failures share this one message, and the method stops before building
                // a request.
                MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                return;
            }


            DataUnion value = new DataUnion();
            value.INT32 = intData;

            CommRequest request = new CommRequest();
            // The capacity is sent as a full 32-bit INT32, so any Int32 the parser accepts,
            // including negatives, is passed through unchanged.
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_CWT;
            request.channel = currWeighChnl;
            request.data.Add(value);
            commService.AddUserRequest(request);
        }
        #endregion 容量

        #region 稳定判断范围
        /// <summary>
        /// 读取稳定判断范围的值
        /// </summary>
        private void GetFUS(int chnl)
        {
            // Queues GET_WEIGHT_FUS with no payload.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_FUS;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置稳定判断范围的值
        /// </summary>
        private void SetFUS()
        {
            UInt16 value = 0;
            // SelectedValue must hold a boxed int and a selection must exist, because the (int)
            // unbox runs first. The (UInt16) cast then keeps the low 16 bits, so 65537 would
            // become 1.
            value = (UInt16)(int)comboBoxFUS.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_FUS;
            request.channel = currWeighChnl;
            request.data.Add(data);
            // Exactly one DataUnion is queued, carrying the 16-bit value in USHORT16_0.
            commService.AddUserRequest(request);
        }

        #endregion 稳定判断范围

        #region 稳定判断范围的个数
        /// <summary>
        /// 读取稳定判断范围的个数
        /// </summary>
        private void GetFUSDIGI(int chnl)
        {
            // Queues GET_WEIGHT_FUSDIGI with no payload.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_FUSDIGI;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置稳定判断范围的个数
        /// </summary>
        private void SetFUSDIGI()
        {
            string data;
            int intData = 0;

            data = textBoxFUSDIGI.Text.Trim().ToLower();
            try
            {
                // Decimal only, with no sentinel. The result goes out as a 32-bit INT32 rather
                // than as the 16-bit word used by the combo-driven setters.
                intData = Int32.Parse(data);
            }
            catch (System.Exception exp)
            {
                // A failed parse shows the generic message and queues nothing.
                MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                return;
            }

            DataUnion value = new DataUnion();
            value.INT32 = intData;

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_FUSDIGI;
            request.channel = currWeighChnl;
            request.data.Add(value);
            commService.AddUserRequest(request);
        }

        #endregion 稳定判断范围的个数

        #region 输入码范围
        /// <summary>
        /// 读取输入码范围的值
        /// </summary>
        private void GetSENDIGI(int chnl)
        {
            // Queues GET_WEIGHT_SENDIGI with no payload.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_SENDIGI;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置输入码范围的值
        /// </summary>
        private void SetSENDIGI()
        {
            string data;
            int intData = 0;

            data = textBoxSENDIGI.Text.Trim().ToLower();
            try
            {
                // Same rules as SetCWT: decimal text in the Int32 range, optional sign, and no
                // hex.
                intData = Int32.Parse(data);
            }
            catch (System.Exception exp)
            {
                MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                return;
            }

            DataUnion value = new DataUnion();
            value.INT32 = intData;

            CommRequest request = new CommRequest();
            // The parsed value is sent whole as INT32 with SET_WEIGHT_SENDIGI.
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_SENDIGI;
            request.channel = currWeighChnl;
            request.data.Add(value);
            commService.AddUserRequest(request);
        }

        #endregion 输入码范围

        #region A/D转换器输出数据速率
        /// <summary>
        /// 读取参数的值
        /// </summary>
        private void GetFMD(int chnl)
        {
            CommRequest request = new CommRequest();
            // Reads the data rate for the given channel. No payload is attached.
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_FMD;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置参数的值
        /// </summary>
        private void SetFMD()
        {
            UInt16 value = 0;
            // The combo box must supply a boxed int. Only its low 16 bits are sent, so a list
            // value above 65535 would wrap.
            value = (UInt16)(int)comboBoxFMD.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_FMD;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion A/D转换器输出数据速率

        #region 数字滤波参数1
        /// <summary>
        /// 读取取滤波参数1的值
        /// </summary>
        private void GetFILTER1(int chnl)
        {
            // Queues GET_WEIGHT_FILTER1 with no payload.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_FILTER1;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置滤波参数1的值
        /// </summary>
        private void SetFILTER1()
        {
            UInt16 value = 0;
            // Same unbox-then-truncate rule as SetFMD, applied to comboBoxFILTER1.
            value = (UInt16)(int)comboBoxFILTER1.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_FILTER1;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion 数字滤波参数1

        #region 数字滤波参数2
        /// <summary>
        /// 读取取滤波参数2的值
        /// </summary>
        private void GetFILTER2(int chnl)
        {
            // Queues GET_WEIGHT_FILTER2 with no payload.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_FILTER2;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置滤波参数2的值
        /// </summary>
        private void SetFILTER2()
        {
            UInt16 value = 0;
            // Same unbox-then-truncate rule, applied to comboBoxFILTER2.
            value = (UInt16)(int)comboBoxFILTER2.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_FILTER2;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion 数字滤波参数2

        #region TDD
        /// <summary>
        /// 设置TDD的值
        /// </summary>
        private void SetTDD()
        {
            UInt16 value = 0;
            // Same unbox-then-truncate rule, applied to comboBoxTDD. The value travels as a single
            // 16-bit word.
            value = (UInt16)(int)comboBoxTDD.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_TDD;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion TDD

        #region ADI
        /// <summary>
        /// 读取ADI的值
        /// </summary>
        private void GetADI(int chnl)
        {
            // Queues GET_WEIGHT_ADI with no payload.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_ADI;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置ADI的值
        /// </summary>
        private void SetADI()
        {
            UInt16 value = 0;
            // ADI value from the combo box, sent as one 16-bit word with SET_WEIGHT_ADI.
            value = (UInt16)(int)comboBoxADI.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_ADI;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion ADI

        #region DIV
        /// <summary>
        /// 读取DIV的值
        /// </summary>
        private void GetDIV(int chnl)
        {
            // Queues GET_WEIGHT_DIV with no payload.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_DIV;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置DIV的值
        /// </summary>
        private void SetDIV()
        {
            UInt16 value = 0;
            // DIV value from the combo box, sent as one 16-bit word with SET_WEIGHT_DIV. The
            // matching read is GET_WEIGHT_DIV.
            value = (UInt16)(int)comboBoxDIV.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_DIV;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion DIV

        #region 置零运行是否启用
        /// <summary>
        /// 读取置零运行是否启用的值
        /// </summary>
        private void GetZSE(int chnl)
        {
            CommRequest request = new CommRequest();
            // This read's code, 1316, lies outside the 261..313 range that every other command
            // here falls in. The matching write, SET_WEIGHT_ZSE, is 293.
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_ZSE;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置置零运行是否启用的值
        /// </summary>
        private void SetZSE()
        {
            UInt16 value = 0;
            // Same unbox-then-truncate rule, applied to comboBoxZSE.
            value = (UInt16)(int)comboBoxZSE.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_ZSE;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion 置零运行是否启用

        #region 零位跟踪范围
        /// <summary>
        /// 读取零位跟踪范围的值
        /// </summary>
        private void GetZCR(int chnl)
        {
            CommRequest request = new CommRequest();
            // Queues GET_WEIGHT_ZCR with no payload for the given channel.
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_ZCR;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置零位跟踪范围的值
        /// </summary>
        private void SetZCR()
        {
            UInt16 value = 0;
            // Same unbox-then-truncate rule, applied to comboBoxZCR.
            value = (UInt16)(int)comboBoxZCR.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_ZCR;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion 零位跟踪范围

        #region 零位跟踪范围
        /// <summary>
        /// 读取去皮范围的值
        /// </summary>
        private void GetZTR(int chnl)
        {
            CommRequest request = new CommRequest();
            // Queues GET_WEIGHT_ZTR with no payload.
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_ZTR;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置去皮范围的值
        /// </summary>
        private void SetZTR()
        {
            UInt16 value = 0;
            // Same unbox-then-truncate rule, applied to comboBoxZTR.
            value = (UInt16)(int)comboBoxZTR.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_ZTR;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion 零位跟踪范围

        #region 跟踪零位的时间间隔
        /// <summary>
        /// 读取跟踪零位的时间间隔的值
        /// </summary>
        private void GetTAS(int chnl)
        {
            CommRequest request = new CommRequest();
            // Queues GET_WEIGHT_TAS with no payload.
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_TAS;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置跟踪零位的时间间隔的值
        /// </summary>
        private void SetTAS()
        {
            UInt16 value = 0;
            // Same unbox-then-truncate rule, applied to comboBoxTAS.
            value = (UInt16)(int)comboBoxTAS.SelectedValue;
            DataUnion data = new DataUnion();
            data.USHORT16_0 = value;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_TAS;
            request.channel = currWeighChnl;
            request.data.Add(data);
            commService.AddUserRequest(request);
        }
        #endregion 跟踪零位的时间间隔

        #region 跟踪零位的时间间隔的个数
        /// <summary>
        /// 读取跟踪零位的时间间隔的个数
        /// </summary>
        private void GetTAV(int chnl)
        {
            CommRequest request = new CommRequest();
            // Queues GET_WEIGHT_TAV with no payload.
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_TAV;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 设置跟踪零位的时间间隔的个数
        /// </summary>
        private void SetTAV()
        {
            string data;
            int intData = 0;

            data = textBoxTAV.Text.Trim().ToLower();
            // The same all-ones shortcut as SetLDW maps "ffffffff" or "0xffffffff", in any letter
            // case, to -1.
            if (data == "ffffffff" || data == "0xffffffff")
            {
                intData = -1;
            }
            else
            {
                try
                {
                    // Other text must be a decimal Int32. For example, " 12 " gives 12 after
                    // trimming.
                    intData = Int32.Parse(data);
                }
                catch (System.Exception exp)
                {
                    MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                    return;
                }
            }
            // The value is sent as a 32-bit INT32, so -1 from the sentinel reaches the request
            // with all bits set.
            DataUnion value = new DataUnion();
            value.INT32 = intData;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_TAV;
            request.channel = currWeighChnl;
            request.data.Add(value);
            commService.AddUserRequest(request);

        }
        #endregion 跟踪零位的时间间隔的个数

        #region 信号强度
        /// <summary>
        /// 读取信号强度的值
        /// </summary>
        private void GetVSR(int chnl)
        {
            CommRequest request = new CommRequest();
            // Queues GET_WEIGHT_VSR for the given channel. The read carries no payload.
            request.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_VSR;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }
        #endregion 信号强度
        #endregion 通信服务请求函数
    }
}
