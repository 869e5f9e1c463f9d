/*
 * Builds a fixed-size dialog with a label above a progress bar; a caller updates both through
 * SetNotifyInfo.
 */
using System;
using System.Windows.Forms;

namespace Com.DrasaRen.GiantOneSet.GUI
{
    /// <summary>
    /// Shows the progress of a device search. Closing it early cancels the search.
    /// </summary>
    public class FormProgress : Form
    {
        private Label labelText;
        private ProgressBar progressBar;

        public FormProgress()
        {
            this.labelText = new Label();
            this.labelText.SetBounds(12, 12, 316, 40);
            this.progressBar = new ProgressBar();
            this.progressBar.SetBounds(12, 60, 316, 22);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.progressBar);

            this.ClientSize = new System.Drawing.Size(340, 95);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "搜索设备";
        }

        /// <summary>
        /// percent goes straight to ProgressBar.Value, whose default range is 0 to 100, so a value
        /// such as 101 or -1 throws ArgumentOutOfRangeException. This method touches controls, so
        /// it must run on the thread that created the form.
        /// </summary>
        public void SetNotifyInfo(int percent, string text)
        {
            this.progressBar.Value = percent;
            this.labelText.Text = text;
        }
    }
}
