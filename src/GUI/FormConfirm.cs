/*
 * Builds a fixed-size question box in code, with the title and message supplied by the caller. A
 * caller using ShowDialog reads the answer from the returned DialogResult: OK for the first button
 * or Enter, and Cancel for the second button, Esc or closing the window.
 */
using System;
using System.Windows.Forms;

namespace Com.DrasaRen.GiantOneSet.GUI
{
    /// <summary>
    /// Shows a question with OK and Cancel.
    /// </summary>
    public class FormConfirm : Form
    {
        private Label labelText;
        private Button buttonOK;
        private Button buttonCancel;

        public FormConfirm(string title, string text)
        {
            this.labelText = new Label();
            // The label is fixed at 316 by 40 pixels and does not resize, so longer text wraps and
            // then is clipped; the dialog does not grow.
            this.labelText.Text = text;
            this.labelText.SetBounds(12, 15, 316, 40);
            this.Controls.Add(this.labelText);

            this.buttonOK = new Button();
            this.buttonOK.Text = "确定";
            this.buttonOK.SetBounds(150, 65, 80, 26);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonCancel = new Button();
            this.buttonCancel.Text = "取消";
            this.buttonCancel.SetBounds(240, 65, 80, 26);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(340, 105);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
        }
    }
}
