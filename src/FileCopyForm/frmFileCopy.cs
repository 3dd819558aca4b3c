/*
 * Copies one file on a background thread in 80 KB blocks while a 100 ms UI timer polls the byte
 * count into a progress bar. Set source and dest, call StartCopy, then show the form. The tick
 * closes the form once the worker marks itself done, showing any copy error first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Core;

namespace FileCopyForm
{
    /// <summary>
    /// Copies source to dest in the background, shows the progress and closes when the copy is
    /// done. StartCopy starts the copy; the form then shows it.
    /// </summary>
    public class frmFileCopy : Form
    {
        public string source = "";
        public string dest = "";

        private long _copied;
        /// <summary>
        /// Starts at 1 so a tick before the worker reads the length does not divide by zero;
        /// Math.Max keeps an empty file from setting zero.
        /// </summary>
        private long _total = 1;
        private volatile bool _done;
        private Exception _error;

        private Label lblFile;
        private ProgressBar prgCopy;
        private System.Windows.Forms.Timer tmrProgress;

        public frmFileCopy()
        {
            InitializeComponent();
        }

        public void StartCopy()
        {
            lblFile.Text = "Copying " + Path.GetFileName(source) + " to " + dest;
            Thread worker = new Thread(() =>
            {
                try
                {
                    using (FileStream input = File.OpenRead(source))
                    using (FileStream output = File.Create(dest))
                    {
                        _total = Math.Max(1, input.Length);
                        byte[] buffer = new byte[81920];
                        int read;
                        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, read);
                            Interlocked.Add(ref _copied, read);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is stored before the volatile _done is set, so the tick that sees
                    // done also sees the error.
                    _error = ex;
                }
                _done = true;
            });
            worker.IsBackground = true;
            worker.Start();
            tmrProgress.Enabled = true;
        }

        private void tmrProgress_Tick(object sender, EventArgs e)
        {
            // Interlocked.Read gives a whole 64-bit count; 40 MB copied of 80 MB gives 50.
            prgCopy.Value = (int)(100 * Interlocked.Read(ref _copied) / _total);
            if (!_done)
                return;
            tmrProgress.Enabled = false;
            if (_error != null)
                MessageBox.Show(Funs.AddExceptionToLog(_error), "Copy");
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblFile = new Label();
            this.prgCopy = new ProgressBar();
            this.tmrProgress = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            this.lblFile.Location = new Point(12, 12);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(420, 36);
            this.prgCopy.Location = new Point(12, 54);
            this.prgCopy.Name = "prgCopy";
            this.prgCopy.Size = new Size(420, 23);
            this.tmrProgress.Interval = 100;
            this.tmrProgress.Tick += new EventHandler(this.tmrProgress_Tick);
            this.ClientSize = new Size(444, 92);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.prgCopy);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileCopy";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Save As";
            this.ResumeLayout(false);
        }
    }
}
