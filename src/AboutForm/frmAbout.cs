/*
 * Shows the program name from App.AppName and the executing assembly's version in a fixed dialog,
 * whose only button, OK, both accepts and cancels.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Core;

namespace AboutForm
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class frmAbout : Form
    {
        private Label lblName;
        private Label lblVersion;
        private Button cmdOK;

        public frmAbout()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblVersion = new Label();
            this.cmdOK = new Button();
            this.SuspendLayout();
            this.lblName.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.lblName.Location = new Point(20, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(340, 30);
            this.lblName.Text = App.AppName;
            this.lblVersion.Location = new Point(22, 60);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(340, 20);
            this.lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            this.cmdOK.DialogResult = DialogResult.OK;
            this.cmdOK.Location = new Point(280, 100);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(80, 28);
            this.cmdOK.Text = "OK";
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new Size(380, 145);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + App.AppName;
            this.ResumeLayout(false);
        }
    }
}
