using System;
using System.Windows.Forms;

namespace Com.DrasaRen.GiantOneSet.GUI
{
    /// <summary>
    /// Asks whether to stop all communication before a search. OK lets the search go on.
    /// </summary>
    public class FormStopComm : Form
    {
        private Label labelText;
        private Button buttonOK;
        private Button buttonCancel;

        public FormStopComm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelText = new Label();
            this.labelText.Text = "The search stops all communication. Stop it and search?";
            this.labelText.SetBounds(12, 15, 316, 40);
            this.Controls.Add(this.labelText);

            this.buttonOK = new Button();
            this.buttonOK.Text = "OK";
            this.buttonOK.SetBounds(150, 65, 80, 26);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonCancel = new Button();
            this.buttonCancel.Text = "Cancel";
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
            this.Text = "Search devices";
        }
    }
}
