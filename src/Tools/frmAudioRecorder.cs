/*
 * Records one input device to a file at a time. On load it fills the combos from the recorder
 * control and the Options file. Record parses the combo texts into the recorder's settings, builds
 * the file name from the destination patterns and starts recording; Pause then toggles, and Stop
 * ends the recording. The Record button comes back only when the recorder raises RecordDone, which
 * also shows the registration reminder to unregistered users. AddToLog writes each line both to
 * the box on the form and to the file log.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Core;
using CSAudioConverter;

namespace Tools
{
    /// <summary>
    /// Records from an input device into a file in the chosen format and quality, named by the
    /// Options' destination path and patterns.
    /// </summary>
    public class frmAudioRecorder : Form
    {
        private CSAudioRecorder.AudioRecorder audioRecorder1;
        private ComboBox cboDevice;
        private ComboBox cboDestinationFormat;
        private ComboBox cboQuality;
        private ComboBox cboBitrate;
        private ComboBox cboSamplerate;
        private ComboBox cboChannels;
        private ComboBox cboBits;
        private TextBox txtDestinationPath;
        private Button cmdRecord;
        private Button cmdPause;
        private Button cmdStop;
        private Label lblElapsed;
        private TextBox txtLog;
        private Timer tmrElapsed;

        public frmAudioRecorder()
        {
            InitializeComponent();
        }

        private void frmAudioRecorder_Load(object sender, EventArgs e)
        {
            try
            {
                // The combo keeps the order GetDevices returns, because Record passes the selected
                // index as AudioDevice.
                cboDevice.Items.AddRange(audioRecorder1.GetDevices().ToArray());
                if (cboDevice.Items.Count > 0)
                    cboDevice.SelectedIndex = 0;
                cboDestinationFormat.Items.AddRange(new object[] { "AAC", "MP2", "MP3", "OGG", "WAV", "WMA" });
                foreach (Bitrate b in Enum.GetValues(typeof(Bitrate)))
                    cboBitrate.Items.Add(audioRecorder1.GetEnumValue(b));
                foreach (Samplerate s in Enum.GetValues(typeof(Samplerate)))
                    cboSamplerate.Items.Add(audioRecorder1.GetEnumValue(s));
                foreach (Channels c in Enum.GetValues(typeof(Channels)))
                    cboChannels.Items.Add(audioRecorder1.GetEnumValue(c));
                foreach (Bits b in Enum.GetValues(typeof(Bits)))
                    cboBits.Items.Add(audioRecorder1.GetEnumValue(b));
                // Selecting Best fires SelectedIndexChanged, which fills the four combos from the
                // 192, 44100, 2, 16 preset; the stored options below then override it.
                cboQuality.SelectedIndex = 3;

                XElement x = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml");
                cboDestinationFormat.Text = x.Element("General").Element("DestinationFormat").Value;
                // When the stored format matches no item, nothing is selected, so MP3 is chosen.
                if (cboDestinationFormat.SelectedIndex < 0)
                    cboDestinationFormat.Text = "MP3";
                cboBitrate.Text = x.Element("General").Element("Bitrate").Value;
                cboSamplerate.Text = x.Element("General").Element("Samplerate").Value;
                cboChannels.Text = x.Element("General").Element("Channels").Value;
                cboBits.Text = x.Element("General").Element("Bits").Value;
                txtDestinationPath.Text = x.Element("General").Element("DestinationPath").Value;
                AddToLog(cboDevice.Items.Count + " input devices.");
            }
            catch (Exception ex)
            {
                // A missing or unreadable Options file stops the fill at that point and is written
                // to the file log only.
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cboQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[][] presets = { new[] { "32", "8000", "1", "8" }, new[] { "64", "11025", "2", "16" }, new[] { "128", "22050", "2", "16" }, new[] { "192", "44100", "2", "16" }, new[] { "320", "48000", "2", "32" } };
            // Presets follow the order of cboQuality's items: Medium, index 2, gives 128, 22050, 2
            // and 16, and no selection falls back to the lowest preset.
            string[] preset = presets[Math.Max(0, cboQuality.SelectedIndex)];
            cboBitrate.Text = preset[0];
            cboSamplerate.Text = preset[1];
            cboChannels.Text = preset[2];
            cboBits.Text = preset[3];
        }

        private void AddToLog(string str)
        {
            txtLog.AppendText(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ":" + str + Environment.NewLine);
            // Funs writes the line to the file log only while logging is turned on.
            Funs.AddStringToLog(str);
        }

        /// <summary>
        /// DestinationPath + the directory pattern + the file pattern, the device standing for the
        /// source file. The folder is created.
        /// </summary>
        private string GetDestinationFileName()
        {
            XElement x = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml");
            PatternMaker pm = new PatternMaker();
            pm.format = cboDestinationFormat.Text;
            // The appended .wav makes [file_name] the device name and [source_format] "wav", since
            // no row is given to the pattern maker.
            pm.source = cboDevice.Text + ".wav";
            // TrimEnd on both parts keeps a single separator between path, folder and file,
            // whether or not the inputs end in one.
            string folder = txtDestinationPath.Text.TrimEnd('\\') + "\\" + pm.replacer(x.Element("General").Element("DestinationDirectoryPattern").Value).TrimEnd('\\') + "\\";
            Directory.CreateDirectory(folder);
            // With DestinationPath C:\Music\, directory pattern [program_name], file pattern
            // [file_name].[destination_format], device Line In and format MP3, the result is
            // C:\Music\Audio CD Ripper\Line In.mp3.
            return folder + pm.replacer(x.Element("General").Element("DestinationFilePattern").Value);
        }

        private void cmdRecord_Click(object sender, EventArgs e)
        {
            try
            {
                audioRecorder1.AudioDevice = cboDevice.SelectedIndex;
                // A combo text that Enum.Parse cannot read throws here, before the buttons change,
                // and the catch writes the message to both logs.
                audioRecorder1.Format = (Format)Enum.Parse(typeof(Format), cboDestinationFormat.Text);
                audioRecorder1.Bitrate = (Bitrate)Enum.Parse(typeof(Bitrate), cboBitrate.Text);
                audioRecorder1.Samplerate = (Samplerate)Enum.Parse(typeof(Samplerate), cboSamplerate.Text);
                audioRecorder1.Channels = (Channels)Enum.Parse(typeof(Channels), cboChannels.Text);
                audioRecorder1.Bits = (Bits)Enum.Parse(typeof(Bits), cboBits.Text);
                audioRecorder1.DestinatioFile = GetDestinationFileName();
                audioRecorder1.Record();
                AddToLog("Recording " + cboDevice.Text + " to " + Path.GetFileName(audioRecorder1.DestinatioFile));
                cmdRecord.Enabled = false;
                cmdPause.Enabled = true;
                cmdStop.Enabled = true;
                tmrElapsed.Enabled = true;
            }
            catch (Exception ex)
            {
                AddToLog(Funs.AddExceptionToLog(ex));
            }
        }

        private void cmdPause_Click(object sender, EventArgs e)
        {
            // The button's own text holds the paused state.
            if (cmdPause.Text == "Pause")
            {
                audioRecorder1.PauseRecording();
                cmdPause.Text = "Resume";
                AddToLog("Paused.");
            }
            else
            {
                audioRecorder1.ResumeRecording();
                cmdPause.Text = "Pause";
                AddToLog("Recording...");
            }
        }

        private void cmdStop_Click(object sender, EventArgs e)
        {
            tmrElapsed.Enabled = false;
            cmdPause.Enabled = false;
            cmdStop.Enabled = false;
            // Resets the caption so the next recording starts with Pause.
            cmdPause.Text = "Pause";
            // The elapsed time and file name are read before StopRecording is called.
            AddToLog("Writing " + audioRecorder1.Elapsed.ToString(@"hh\:mm\:ss") + " to " + Path.GetFileName(audioRecorder1.DestinatioFile));
            audioRecorder1.StopRecording();
        }

        private void audioRecorder1_RecordError(object sender, MessageArgs e)
        {
            AddToLog(e.String + "(" + e.Number + ")");
        }

        private void audioRecorder1_RecordDone(object sender, EventArgs e)
        {
            AddToLog("Done.");
            // Record is enabled again only here, once the recorder reports it is done, not when
            // Stop is clicked.
            cmdRecord.Enabled = true;
            // The true flag skips the reminder when CheckLic passes.
            License.License.DisplayRegistration(this, License.Description.Recorder, true);
        }

        private void tmrElapsed_Tick(object sender, EventArgs e)
        {
            // Runs every 200 ms while recording, to show the recorder's elapsed time.
            lblElapsed.Text = audioRecorder1.Elapsed.ToString(@"hh\:mm\:ss");
        }

        private ComboBox AddCombo(string name, string caption, int x, int y, int width)
        {
            Label label = new Label();
            label.Location = new Point(x, y + 3);
            label.AutoSize = true;
            label.Text = caption;
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            // Captions sit at x with their combos 80 pixels to the right, and each label sits 3
            // pixels lower so its text lines up with the combo's.
            combo.Location = new Point(x + 80, y);
            combo.Name = name;
            combo.Size = new Size(width, 21);
            this.Controls.Add(label);
            this.Controls.Add(combo);
            return combo;
        }

        private Button AddButton(string name, string text, int x)
        {
            Button button = new Button();
            // All buttons share the row at y 140; only x differs.
            button.Location = new Point(x, 140);
            button.Name = name;
            button.Size = new Size(90, 30);
            button.Text = text;
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// The recorder is built first and hidden, and its RecordDone and RecordError events feed
        /// the log; Pause and Stop start disabled until a recording begins.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.audioRecorder1 = new CSAudioRecorder.AudioRecorder();
            this.audioRecorder1.Name = "audioRecorder1";
            this.audioRecorder1.Visible = false;
            this.audioRecorder1.RecordDone += new EventHandler(this.audioRecorder1_RecordDone);
            this.audioRecorder1.RecordError += new EventHandler<MessageArgs>(this.audioRecorder1_RecordError);
            this.Controls.Add(this.audioRecorder1);
            this.cboDevice = AddCombo("cboDevice", "Input device:", 12, 12, 400);
            this.cboDestinationFormat = AddCombo("cboDestinationFormat", "Format:", 12, 44, 100);
            this.cboQuality = AddCombo("cboQuality", "Quality:", 220, 44, 192);
            this.cboQuality.Items.AddRange(new object[] { "Lowest (Mono)", "Low", "Medium", "Best (Default)", "Highest" });
            this.cboQuality.SelectedIndexChanged += new EventHandler(this.cboQuality_SelectedIndexChanged);
            this.cboBitrate = AddCombo("cboBitrate", "Bitrate:", 12, 76, 100);
            this.cboSamplerate = AddCombo("cboSamplerate", "Samplerate:", 220, 76, 100);
            this.cboChannels = AddCombo("cboChannels", "Channels:", 12, 108, 100);
            this.cboBits = AddCombo("cboBits", "Bits:", 220, 108, 100);
            this.cmdRecord = AddButton("cmdRecord", "Record", 92);
            this.cmdPause = AddButton("cmdPause", "Pause", 188);
            this.cmdStop = AddButton("cmdStop", "Stop", 284);
            this.cmdRecord.Click += new EventHandler(this.cmdRecord_Click);
            this.cmdPause.Click += new EventHandler(this.cmdPause_Click);
            this.cmdStop.Click += new EventHandler(this.cmdStop_Click);
            this.cmdPause.Enabled = false;
            this.cmdStop.Enabled = false;
            this.lblElapsed = new Label();
            this.lblElapsed.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblElapsed.Location = new Point(390, 145);
            this.lblElapsed.Name = "lblElapsed";
            this.lblElapsed.Size = new Size(100, 24);
            this.lblElapsed.Text = "00:00:00";
            this.txtDestinationPath = new TextBox();
            this.txtDestinationPath.Location = new Point(12, 180);
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.Size = new Size(480, 20);
            this.txtLog = new TextBox();
            this.txtLog.Location = new Point(12, 210);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = ScrollBars.Vertical;
            this.txtLog.Size = new Size(480, 120);
            this.tmrElapsed = new Timer();
            this.tmrElapsed.Interval = 200;
            this.tmrElapsed.Tick += new EventHandler(this.tmrElapsed_Tick);
            this.Controls.Add(this.lblElapsed);
            this.Controls.Add(this.txtDestinationPath);
            this.Controls.Add(this.txtLog);
            this.ClientSize = new Size(504, 342);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAudioRecorder";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Audio Recorder";
            this.Load += new EventHandler(this.frmAudioRecorder_Load);
            this.ResumeLayout(false);
        }
    }
}
