/*
 * Presets two radio buttons from the stored LANGUAGE_IDX setting. On OK it writes the choice back,
 * saves it at once and tells the user, then closes with DialogResult OK. Cancel closes without
 * touching the setting.
 */
using System;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Properties;

namespace Com.DrasaRen.GiantOneSet.GUI
{
    /// <summary>
    /// Chooses the language: 0 is Chinese, any other value English. On OK the choice is saved in
    /// the settings and takes effect at the next start.
    /// </summary>
    public class FormLanguageSelect : Form
    {
        private RadioButton radioButtonChinese;
        private RadioButton radioButtonEnglish;
        private Button buttonOK;
        private Button buttonCancel;

        public FormLanguageSelect()
        {
            this.radioButtonChinese = new RadioButton();
            this.radioButtonChinese.Text = "中文";
            this.radioButtonChinese.SetBounds(12, 12, 200, 22);
            this.radioButtonEnglish = new RadioButton();
            this.radioButtonEnglish.Text = "English";
            this.radioButtonEnglish.SetBounds(12, 40, 200, 22);
            // Any stored value other than 0, such as 2 or -1, preselects the second button, so
            // exactly one button starts checked.
            this.radioButtonChinese.Checked = Settings.Default.LANGUAGE_IDX == 0;
            this.radioButtonEnglish.Checked = Settings.Default.LANGUAGE_IDX != 0;
            // Both radio buttons sit directly on the form, so they form one group and checking one
            // clears the other.
            this.Controls.Add(this.radioButtonChinese);
            this.Controls.Add(this.radioButtonEnglish);

            this.buttonOK = new Button();
            this.buttonOK.Text = "确定";
            this.buttonOK.SetBounds(70, 75, 80, 26);
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel = new Button();
            this.buttonCancel.Text = "取消";
            this.buttonCancel.SetBounds(160, 75, 80, 26);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(250, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "语言";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only 0 or 1 is ever written, so a stored value such as 2 becomes 1 after OK even if
            // English was already chosen.
            Settings.Default.LANGUAGE_IDX = this.radioButtonChinese.Checked ? 0 : 1;
            // Save persists the change; without it the new value would last only until the program
            // exits.
            Settings.Default.Save();
            MessageBox.Show("语言设置将在程序下次启动时生效。");
            this.DialogResult = DialogResult.OK;
        }
    }
}
