/*
 * Builds a fixed-size dialog entirely in code, with one label and one button and no designer file.
 * The text is read from the assembly metadata at run time, so the version shown always matches the
 * running build.
 */
using System;
using System.Windows.Forms;

namespace Com.DrasaRen.GiantOneSet.GUI
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class FormAboutUs : Form
    {
        private Label labelText;
        private Button buttonOK;

        public FormAboutUs()
        {
            System.Reflection.AssemblyName name = typeof(FormAboutUs).Assembly.GetName();
            this.labelText = new Label();
            this.labelText.Text = name.Name + "\n版本 " + name.Version;
            this.labelText.SetBounds(12, 15, 316, 40);
            this.Controls.Add(this.labelText);

            this.buttonOK = new Button();
            this.buttonOK.Text = "确定";
            this.buttonOK.SetBounds(240, 65, 80, 26);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.Controls.Add(this.buttonOK);

            this.AcceptButton = this.buttonOK;
            // Enter and Esc both click the same button, and its DialogResult is OK, so the dialog
            // closes with OK either way.
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(340, 105);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
        }
    }
}
