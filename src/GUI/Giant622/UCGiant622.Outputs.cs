/*
 * Handles the DQ output panel of this control: it queues configuration, setpoint and deadband
 * requests to the device and toggles related groups of controls on or off. Each Set button handler
 * first checks IsRunning. It then passes its channel index 0–3 to three helpers, each of which
 * reads that index's controls from small arrays and queues one CommRequest through
 * commService.AddUserRequest. The Get handlers queue three read commands with no channel.
 * GetDQStatus uses AddCommonRequest instead.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Properties;
using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    public partial class UCGiant622 : UserControl, ICommController
    {
        /// <summary>
        /// Switches the TAV get/set buttons, the TAV text box and the TAR/Untar buttons together,
        /// so one call locks or unlocks the whole group.
        /// </summary>
        private void enableTAR(bool b)
        {
            buttonGetTAV.Enabled = b;
            buttonSetTAV.Enabled = b;
            textBoxTAV.Enabled = b;
            buttonSetTAR.Enabled = b;
            buttonSetUntar.Enabled = b;
        }

        private void enableVSR(bool b)
        {
            buttonGetVSR.Enabled = b;
            buttonSetVSR.Enabled = b;
            comboBoxVSR.Enabled = b;
        }

        private void enableVST(bool b)
        {
            buttonGetVST.Enabled = b;
            buttonSetVST.Enabled = b;
            comboBoxVST.Enabled = b;
        }

        private void buttonSetDQ0Cfg_Click(object sender, EventArgs e)
        {
            // Nothing is queued while communication is stopped. The user only gets the localized
            // notice, and none of the channel's three requests is sent.
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // Three separate requests are queued in this order: config, setpoint, deadband. Each
            // helper validates its own input, so an unparsable setpoint skips only SET_DQ_SP
            // while the config and deadband requests still go out.
            SetDQCfg(0);
            SetDQSP(0);
            SetDQDB(0);
        }

        /// <summary>
        /// Same sequence as channel 0. Index 1 makes each helper pick the second entry of its
        /// control arrays and sets req.channel to 1.
        /// </summary>
        private void buttonSetDQ1Cfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetDQCfg(1);
            SetDQSP(1);
            SetDQDB(1);
        }

        private void buttonSetDQ2Cfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetDQCfg(2);
            SetDQSP(2);
            SetDQDB(2);
        }

        private void buttonSetDQ3Cfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            SetDQCfg(3);
            SetDQSP(3);
            SetDQDB(3);
        }

        /// <summary>
        /// Builds the SET_DQ_CFG request for one channel from five combo boxes. dqChnl must be 0–3,
        /// or the array lookups throw IndexOutOfRangeException before anything is queued.
        /// </summary>
        private void SetDQCfg(int dqChnl)
        {
            ComboBox[] configArray =
                {
                comboBoxDQ0Cfg,
                comboBoxDQ1Cfg,
                comboBoxDQ2Cfg,
                comboBoxDQ3Cfg,
                };

            ComboBox[] channelArray =
                {
                comboBoxDQ0Chnl,
                comboBoxDQ1Chnl,
                comboBoxDQ2Chnl,
                comboBoxDQ3Chnl,
                };

            ComboBox[] valueTypeArray =
                {
                comboBoxDQ0ValueType,
                comboBoxDQ1ValueType,
                comboBoxDQ2ValueType,
                comboBoxDQ3ValueType,
                };


            ComboBox[] dgCtrlLogic =
            {
                comboBoxDICtrlLogic0,
                comboBoxDICtrlLogic1,
                comboBoxDICtrlLogic2,
                comboBoxDICtrlLogic3,
            };

            ComboBox[] dgCtrlInput =
            {
                comboBoxDICtrlInput0,
                comboBoxDICtrlInput1,
                comboBoxDICtrlInput2,
                comboBoxDICtrlInput3,
            };

            ushort configChoice = 0;
            ushort channelChoice = 0;
            ushort valueTypeChoice = 0;
            ushort logicValue = 0;
            ushort inputValue = 0;

            // SelectedValue is unboxed straight to int. Each combo box must therefore be bound to
            // int values and have an item selected; a null or non-int value throws here, and no
            // config request goes out.
            configChoice = (ushort)(int)configArray[dqChnl].SelectedValue;
            channelChoice = (ushort)(int)channelArray[dqChnl].SelectedValue;
            valueTypeChoice = (ushort)(int)valueTypeArray[dqChnl].SelectedValue;
            logicValue = (ushort)(int)dgCtrlLogic[dqChnl].SelectedValue;
            inputValue = (ushort)(int)dgCtrlInput[dqChnl].SelectedValue;

            DataUnion du;
            du = new DataUnion();
            // Packs the five choices into one word: channel in bits 12–15, value type in bits
            // 8–11, logic in bits 6–7, input in bits 4–5, config in bits 0–3. Example: channel 2,
            // type 1, logic 1, input 2, config 3 gives 0x2000|0x0100|0x0040|0x0020|0x0003 =
            // 0x2163. Nothing masks the values, so each must fit its field width or it overlaps
            // the next field.
            du.USHORT16_0 = (ushort)((ushort)(channelChoice << 12) | 
                (ushort)(valueTypeChoice << 8) |
                (ushort)(logicValue << 6) | 
                (ushort)(inputValue << 4) |
                (ushort)configChoice);

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_DQ_CFG;
            // The channel index travels in the request itself, so one command code serves all the
            // channels.
            req.channel = dqChnl;
            req.data.Add(du);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Parses the channel's setpoint text as a signed decimal Int32 after trimming, and queues
        /// SET_DQ_SP with the value in the INT32 member of a single DataUnion.
        /// </summary>
        private void SetDQSP(int dqChnl)
        {
            string val = null;
            int intVal = 0;

            TextBox[] spArray =
            {
                textBoxDQ0SP,
                textBoxDQ1SP,
                textBoxDQ2SP,
                textBoxDQ3SP,
            };

            val = spArray[dqChnl].Text.Trim().ToLower();
            try
            {
                // Empty text, non-numeric text and values outside the Int32 range all throw here.
                // The catch reports the bad value and returns, so only this request is skipped.
                intVal = int.Parse(val);
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            DataUnion du;
            du = new DataUnion();
            du.INT32 = intVal;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_DQ_SP;
            req.channel = dqChnl;
            req.data.Add(du);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Same parsing and error path as SetDQSP, but it reads the channel's deadband text box and
        /// queues SET_DQ_DB.
        /// </summary>
        private void SetDQDB(int dqChnl)
        {
            string val = null;
            int intVal = 0;

            TextBox[] dbArray =
            {
                textBoxDQ0DB,
                textBoxDQ1DB,
                textBoxDQ2DB,
                textBoxDQ3DB,
            };

            val = dbArray[dqChnl].Text.Trim().ToLower();
            try
            {
                intVal = int.Parse(val);
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            DataUnion du;
            du = new DataUnion();
            du.INT32 = intVal;

            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.SET_DQ_DB;
            req.channel = dqChnl;
            req.data.Add(du);

            commService.AddUserRequest(req);
        }

        /// <summary>
        /// The Get handlers for every channel queue the same three requests and never set
        /// req.channel, so the button pressed does not change what is sent.
        /// </summary>
        private void buttonGetDQ0Cfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            // Reads are queued in the same config, setpoint, deadband order as the Set path.
            GetDQCfg();
            GetDQSP();
            GetDQDB();
        }

        private void buttonGetDQ1Cfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetDQCfg();
            GetDQSP();
            GetDQDB();
        }

        private void buttonGetDQ2Cfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetDQCfg();
            GetDQSP();
            GetDQDB();
        }

        private void buttonGetDQ3Cfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }

            GetDQCfg();
            GetDQSP();
            GetDQDB();
        }

        /// <summary>
        /// Carries only the command code, with an empty data list and the request's default
        /// channel.
        /// </summary>
        private void GetDQCfg()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_DQ_CFG;
            commService.AddUserRequest(req);
        }

        private void GetDQSP()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_DQ_SP;
            commService.AddUserRequest(req);
        }

        private void GetDQDB()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_DQ_DB;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Goes through AddCommonRequest rather than the AddUserRequest queue used by every other
        /// DQ request here.
        /// </summary>
        private void GetDQStatus()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT622.GET_DQ_STATUS;
            commService.AddCommonRequest(req);
        }

        private void buttonShowDQCfg_Click(object sender, EventArgs e)
        {
            // The group box is moved to the parent's top-left corner before it is toggled, so it
            // shows there as an overlay and a second click hides it again.
            groupBoxDQ.Location = new System.Drawing.Point(0, 0);
            groupBoxDQ.Visible = !groupBoxDQ.Visible;
        }

        private void buttonHideDQCfg_Click(object sender, EventArgs e)
        {
            // Only hides the group box. Its location stays as set, and the controls keep their
            // values for the next show.
            groupBoxDQ.Visible = false;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only when disposal is explicit, not
            // from a finalizer. The base call then releases the control's own handles.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
