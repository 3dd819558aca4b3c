/*
 * Joins a list of audio files into one output file through the CSAudioConverter AudioConverter
 * component. On load, the format, bitrate, samplerate, bits, channel and decode-mode combos are
 * filled from the converter's enums and then overridden from Options.xml in the user's application
 * data folder. Join asks for a target path, and join builds a new converter from the combo texts,
 * calls Convert and pumps the message loop until the ConvertDone handler sets a local flag or Stop
 * is pressed. The Pause and Stop buttons only set the _pause and _stop fields, which that loop
 * polls every 50 ms and turns into Pause, Resume or Cancel calls. After the run, tags from the
 * first source file's list row are written to the output and the configured end events run.
 */
using CSAudioConverter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Tools
{
    public class frmAudioJoiner : Form
    {
        /// <summary>
        /// License state, read once when the form is built and read again at the start of every
        /// join.
        /// </summary>
        private bool _Registred = License.License.CheckLic();

        private bool _DisplayRegistrationWindow;

        /// <summary>
        /// The files to join, in order. The constructor replaces this default instance with the
        /// caller's set, so Files and TotalTime always come from the caller.
        /// </summary>
        private Core.SourceFiles _sourceFiles = new Core.SourceFiles();

        /// <summary>
        /// Set by the Pause button and polled by the wait loop in join, which calls Pause or Resume
        /// on the converter; join resets it to false before each run.
        /// </summary>
        private bool _pause;

        /// <summary>
        /// Set by the Stop button and polled by the wait loop in join, which calls Cancel and
        /// leaves the loop; it is reset before and after each run.
        /// </summary>
        private bool _stop;

        private string _destinationDirectory = "";

        /// <summary>
        /// Path chosen in the save dialog; DoEndEvents opens its directory when the open-folder
        /// option is checked.
        /// </summary>
        private string _destinationPath = "";

        /// <summary>
        /// Converter for the current run only: join creates it, then disposes it and sets it to
        /// null at the end or on error. FormClosing treats a non-null, Busy instance as a live run.
        /// </summary>
        private AudioConverter audioConverter;

        /// <summary>
        /// Caller's list view, read only by SetID3Tags to find the tag columns of the first source
        /// file.
        /// </summary>
        private ListView _listView;

        private IContainer components;

        private Panel pnlConvert;

        private ToolStrip toolConverter;

        private ToolStripButton cmdJoin;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripButton cmdPause;

        private ToolStripSeparator toolStripSeparator6;

        private ToolStripButton cmdStop;

        private StatusStrip statusStrip1;

        private TabControl tabControl1;

        private TabPage tabJoiner;

        private GroupBox grpProgress;

        private Label lblProgressCurrent;

        private ProgressBar prgCurrent;

        private GroupBox grpSource;

        private Label lblTotalLengthTitle;

        private Label lblTotalFilesTitle;

        private GroupBox grpDestination;

        private ComboBox cboDestinationFormat;

        private Panel pnlACM;

        internal ComboBox cboACMFormats;

        internal ComboBox cboACMTags;

        internal Label lblACMTag;

        internal Label lblACMFormats;

        private ComboBox cboChannels;

        private ComboBox cboBitrate;

        private Label lblBitrate;

        private ComboBox cboSamplerate;

        private Label lblSamplerate;

        private ComboBox cboBits;

        private Label lblDecodeMode;

        private Label lblBits;

        private ComboBox cboDecodeMode;

        private Label label1;

        private Label lblDestinationFormat;

        private TabPage tabLog;

        private TextBox txtLog;

        private ImageList imageList2;

        private Panel pnlLogTools;

        private ToolStrip toolLogTools;

        private ToolStripButton cmdLogSaveAs;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton cmdClear;

        private ToolStripSeparator toolStripSeparator2;

        private ImageList imageList1;

        private Panel panel1;

        private TabPage tabEvents;

        private GroupBox grpEvents;

        private CheckBox chkOpenDestinationFolderWhenFinished;

        private Label lblProgressTotalItems;

        private ProgressBar prgTotal;

        private Label lblTotalLength;

        private Label lblTotalFiles;

        private Label lblProgressTotalPercent;

        private GroupBox grpPCOperations;

        private ComboBox cboPCOperations;

        /// <summary>
        /// Designer-placed converter that this form uses only for enum display texts, default
        /// settings and ACM tag and format lists; join never converts with it.
        /// </summary>
        private AudioConverter audioConverter1;
        private Label lblQuality;
        private ComboBox cboQuality;

        /// <summary>
        /// Keeps the caller's file set and list view for Load and join. InitializeComponent runs
        /// first so every designer control and event hook exists before these fields are used.
        /// </summary>
        public frmAudioJoiner(Core.SourceFiles source_files, ListView listView)
        {
            InitializeComponent();
            _sourceFiles = source_files;
            _listView = listView;
        }
        /// <summary>
        /// The order of steps matters here: each selection made below fires a handler that
        /// InitializeComponent already attached, and LoadDefaultOptions runs last so saved settings
        /// win over these built-in defaults.
        /// </summary>
        private void frmAudioJoiner_Load(object sender, EventArgs e)
        {
            try
            {
                // DisplayMember and ValueMember are set before DataSource, so binding uses Text
                // for display and Value for SelectedValue, which join and the format handler
                // compare against "ACM" and "WAV".
                cboDestinationFormat.DisplayMember = "Text";
                cboDestinationFormat.ValueMember = "Value";
                var list = new[]
                {
                    new { Text = "AAC - Advanced Audio Coding", Value = "AAC" },
                    new { Text = "ACM - Audio Compression Manager", Value = "ACM" },
                    new { Text = "APE - Monkey's Audio", Value = "APE" },
                    new { Text = "MP2 - MPEG Audio Layer II", Value = "MP2" },
                    new { Text = "MP3 - MPEG Audio Layer III", Value = "MP3" },
                    new { Text = "OGG - Vorbis Compressed", Value = "OGG" },
                    new { Text = "WAV - Waveform Audio Format", Value = "WAV" },
                    new { Text = "WMA - Windows Media Audio", Value = "WMA" }
                };
                cboDestinationFormat.DataSource = list;
                // Selecting MP3 fires cboDestinationFormat_SelectedIndexChanged, which hides the
                // ACM panel and the bit-depth controls.
                cboDestinationFormat.SelectedValue = "MP3";
                // join reads these texts back with Enum.Parse, so each text shown here must be an
                // enum name or a numeric value that Enum.Parse accepts.
                foreach (Bitrate bitrate in Enum.GetValues(typeof(Bitrate)))
                {
                    cboBitrate.Items.Add(audioConverter1.GetEnumValue(bitrate));
                }
                cboBitrate.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Bitrate);

                foreach (Samplerate samplerate in Enum.GetValues(typeof(Samplerate)))
                {
                    cboSamplerate.Items.Add(audioConverter1.GetEnumValue(samplerate));
                }

                cboSamplerate.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Samplerate);

                foreach (Bits bits in Enum.GetValues(typeof(Bits)))
                {
                    cboBits.Items.Add(audioConverter1.GetEnumValue(bits));
                }

                cboBits.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Bits);

                foreach (Channels channel in Enum.GetValues(typeof(Channels)))
                {
                    cboChannels.Items.Add(audioConverter1.GetEnumValue(channel));
                }

                cboChannels.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Channels);

                foreach (DecodeMode decodeMode in Enum.GetValues(typeof(DecodeMode)))
                {
                    cboDecodeMode.Items.Add(audioConverter1.GetEnumValue(decodeMode));
                }

                cboDecodeMode.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.DecodeMode);

                // The tag list is fetched once with fixed arguments, so it does not follow later
                // samplerate, channel or bit changes.
                foreach (string tag in audioConverter1.GetACMTags(ACM_FORMAT.ACM_FORMATENUMF_CONVERT, 1, 44100, 2, 16))
                {
                    cboACMTags.Items.Add(tag);
                }

                // When a tag with this text exists, it becomes selected and
                // cboACMTags_SelectedIndexChanged fills the ACM format list.
                cboACMTags.Text = "PCM";
                // Quality
                cboQuality.SelectedIndex = 3; // Best Quality

                LoadDefaultOptions();
                AddToLog(txtLog, "Ready to join " + _sourceFiles.Files.Count + " items.");
                lblTotalFiles.Text = _sourceFiles.Files.Count.ToString();
                lblTotalLength.Text = _sourceFiles.TotalTime.ToString("hh\\:mm\\:ss");
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Settings are applied one at a time. A missing file or element throws, the exception is
        /// logged, and every later setting keeps its earlier value. For example, with no ACMTag
        /// element, ACMFormat, Bitrate and the rest stay unchanged.
        /// </summary>
        private void LoadDefaultOptions()
        {
            try
            {
                XElement xElement = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml");
                cboDecodeMode.Text = xElement.Element("General").Element("DecodeMode").Value;
                // The format is set before the ACM tag, and the tag is set before the ACM format,
                // because selecting a tag refills the format list and would wipe a format chosen
                // earlier.
                cboDestinationFormat.SelectedValue = xElement.Element("General").Element("DestinationFormat").Value;
                cboACMTags.Text = xElement.Element("General").Element("ACMTag").Value;
                cboACMFormats.Text = xElement.Element("General").Element("ACMFormat").Value;
                cboBitrate.Text = xElement.Element("General").Element("Bitrate").Value;
                cboSamplerate.Text = xElement.Element("General").Element("Samplerate").Value;
                cboChannels.Text = xElement.Element("General").Element("Channels").Value;
                cboBits.Text = xElement.Element("General").Element("Bits").Value;
                // Only the exact lowercase text "true" checks the box; "True" or an empty value
                // leaves it unchecked.
                chkOpenDestinationFolderWhenFinished.Checked = xElement.Element("Events").Element("OpenDestinationFolderWhenFinished").Value == "true";
                cboPCOperations.Text = xElement.Element("Events").Element("PCOperations").Value;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Hides the ACM panel and the bit-depth controls first, then shows only what the chosen
        /// format uses: the ACM panel for ACM and bit depth for WAV. Every other format shows
        /// neither.
        /// </summary>
        private void cboDestinationFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblBits.Visible = (cboBits.Visible = (pnlACM.Visible = false));
                if (cboDestinationFormat.SelectedValue.ToString() == "ACM")
                {
                    pnlACM.Visible = true;
                }
                if (cboDestinationFormat.SelectedValue.ToString() == "WAV")
                {
                    lblBits.Visible = true;
                    cboBits.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Rebuilds the format list for the tag now selected and selects its first entry. When the
        /// tag has no formats, SelectedIndex = 0 throws, and the exception is logged with the list
        /// left empty.
        /// </summary>
        private void cboACMTags_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboACMFormats.Items.Clear();
                foreach (string item in audioConverter1.GetACMFormats(cboACMTags.Text))
                {
                    cboACMFormats.Items.Add(item);
                }

                cboACMFormats.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// FilterIndex is 1-based, so index + 1 picks the filter at the same position as the format
        /// combo; the filters from OutFormats must keep the combo's order. Cancelling the dialog
        /// leaves FileName empty, and nothing runs.
        /// </summary>
        private void cmdJoin_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = Core.SupportedFormats.OutFormats();
                saveFileDialog.FilterIndex = cboDestinationFormat.SelectedIndex + 1;
                saveFileDialog.Title = "Save an audio file";
                saveFileDialog.ShowDialog();
                if (saveFileDialog.FileName != "")
                {
                    _destinationPath = saveFileDialog.FileName;
                    join(_destinationPath);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Marks every typed character as handled, so the log cannot be typed into while it can
        /// still be scrolled and selected.
        /// </summary>
        private void txtLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Appends a "date time:message" line by reassigning the whole Text, and also passes the
        /// bare message to the application log.
        /// </summary>
        private void AddToLog(TextBox textBox, string str)
        {
            try
            {
                string time = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                textBox.Text = textBox.Text + time + ":" + str + Environment.NewLine;
                Core.Funs.AddStringToLog(str);
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// FindItemWithText can match on a text prefix, so the File column's Tag is compared with
        /// the full path before any tag is used. With no exact match, nothing is written. A missing
        /// column key gives index -1 and throws, and the exception is logged.
        /// </summary>
        private void SetID3Tags(string SourceMediaFile, string DestinationFile, AudioConverter audioConverter, XElement xml)
        {
            try
            {
                ListViewItem listViewItem = _listView.FindItemWithText(SourceMediaFile);
                if (listViewItem != null && listViewItem.SubItems[_listView.Columns.IndexOfKey("File")].Tag.ToString() == SourceMediaFile)
                {
                    audioConverter.TagTitle = listViewItem.SubItems[_listView.Columns.IndexOfKey("TagTitle")].Tag.ToString();
                    audioConverter.TagComment = listViewItem.SubItems[_listView.Columns.IndexOfKey("TagComment")].Tag.ToString();
                    // An empty or non-numeric track number writes no track number.
                    audioConverter.TagTrack = uint.TryParse(listViewItem.SubItems[_listView.Columns.IndexOfKey("TagNum")].Tag.ToString(), out uint track) ? track : 0;
                    audioConverter.TagAlbum = listViewItem.SubItems[_listView.Columns.IndexOfKey("TagAlbum")].Tag.ToString();
                    audioConverter.TagArtists.Add(listViewItem.SubItems[_listView.Columns.IndexOfKey("TagArtist")].Tag.ToString());
                    audioConverter.TagYear = listViewItem.SubItems[_listView.Columns.IndexOfKey("TagYear")].Tag.ToString();
                    audioConverter.TagCopyright = listViewItem.SubItems[_listView.Columns.IndexOfKey("TagCopyright")].Tag.ToString();
                    audioConverter.SetID3Tags(DestinationFile);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Runs the whole join on the UI thread: start events, settings from the combos, Convert,
        /// then a DoEvents loop until ConvertDone or Stop, then tags, a reset to the finished state
        /// and end events.
        /// </summary>
        private void join(string DestinationFile)
        {
            try
            {
                _Registred = License.License.CheckLic();
                _DisplayRegistrationWindow = false;
                DoStartEvents();
                bool done = false;
                XElement options = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml");
                // Each file gets 100 progress units; three files give a maximum of 300.
                prgTotal.Maximum = _sourceFiles.Files.Count * 100;
                prgTotal.Visible = true;
                _stop = false;
                _pause = false;
                audioConverter = new AudioConverter();
                audioConverter.UserName = "user@user";
                audioConverter.UserKey = "YOUR_USER_KEY";

                // With an ACM target and AddWavExtToAcm set, ".wav" is appended to the chosen
                // path, so "mix" becomes "mix.wav". SetID3Tags receives the extended path too.
                bool AddWavExtToAcm = options.Element("Advanced").Element("AddWavExtToAcm").Value == "true";
                if (cboDestinationFormat.SelectedValue.ToString() == "ACM" && AddWavExtToAcm)
                {
                    DestinationFile += ".wav";
                }
                Console.WriteLine("DestinationFile");
                Console.WriteLine(DestinationFile);

                audioConverter.DestinatioFile = DestinationFile;
                // An empty or unmatched combo text makes Enum.Parse throw ArgumentException, and
                // the catch ends the run before Convert starts.
                audioConverter.DecodeMode = (DecodeMode)Enum.Parse(typeof(DecodeMode), cboDecodeMode.Text);
                audioConverter.Format = (Format)Enum.Parse(typeof(Format), cboDestinationFormat.SelectedValue.ToString());
                if (cboDestinationFormat.SelectedValue.ToString() == "ACM")
                {
                    audioConverter.ACMTag = cboACMTags.Text;
                    audioConverter.ACMFormat = cboACMFormats.Text;
                }
                audioConverter.Bitrate = (Bitrate)Enum.Parse(typeof(Bitrate), cboBitrate.Text);
                audioConverter.Samplerate = (Samplerate)Enum.Parse(typeof(Samplerate), cboSamplerate.Text);
                // Bits is parsed even when its controls are hidden, so the combo must still hold a
                // parseable text for formats other than WAV.
                audioConverter.Bits = (Bits)Enum.Parse(typeof(Bits), cboBits.Text);
                audioConverter.Channels = (Channels)Enum.Parse(typeof(Channels), cboChannels.Text);
                // The converter's list is cleared and refilled in _sourceFiles order, and that
                // order is the join order.
                audioConverter.SourceFiles.Clear();
                foreach (string file in _sourceFiles.Files)
                {
                    audioConverter.SourceFiles.Add(new Options.Core.SourceFile(file));
                }
                // Track is treated as a zero-based file index and Number as that file's percent.
                // With 3 files, Track 1 and Number 40, the total bar is 140 of 300, the label
                // reads "Item 2 / 3" and the percent is round(14000 / 300) = 47%.
                audioConverter.ConvertProgress += delegate (object s, PercentArgs e)
                {
                    prgTotal.Value = e.Number + e.Track * 100;
                    lblProgressTotalItems.Text = "Item " + (e.Track + 1) + " / " + prgTotal.Maximum / 100;
                    lblProgressTotalPercent.Text = Math.Round((double)(100 * prgTotal.Value) / prgTotal.Maximum) + "%";
                    // After Stop, the current-file bar stops moving, while the total bar keeps
                    // following late progress events.
                    if (!_stop)
                    {
                        prgCurrent.Value = e.Number;
                    }
                };
                // Setting the captured local done ends the wait loop below.
                audioConverter.ConvertDone += delegate
                {
                    done = true;
                    lblProgressCurrent.Text = "Done.";
                    prgCurrent.Value = 100;
                    AddToLog(txtLog, "Done.");
                };
                // Shows the message and its number in the total label and logs it. It does not set
                // done, so the loop keeps waiting for ConvertDone or Stop.
                audioConverter.ConvertError += delegate (object s, MessageArgs e)
                {
                    lblProgressTotalItems.Text = e.String + "(" + e.Number + ")";
                    Core.Funs.AddStringToLog(lblProgressTotalItems.Text);
                };
                done = false;
                
                audioConverter.Convert();
                // Join is disabled before the loop because DoEvents still handles clicks, and a
                // second click would otherwise start a nested join.
                cmdJoin.Enabled = false;
                // DoEvents keeps the UI and converter events moving, and the 50 ms sleep keeps the
                // loop from spinning. The button text doubles as the paused state: "Resume" means
                // the run is paused.
                while (!done)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                    // While _pause stays true, Pause is called again on every pass; Resume is
                    // called once, when _pause clears and the text still reads "Resume".
                    if (_pause)
                    {
                        audioConverter.Pause();
                        cmdPause.Text = "Resume";
                    }
                    if (!_pause && cmdPause.Text == "Resume")
                    {
                        audioConverter.Resume();
                        cmdPause.Text = "Pause";
                    }
                    if (_stop)
                    {
                        // A paused run is resumed before Cancel, and the button text is restored,
                        // before the loop is left with done possibly still false.
                        if (cmdPause.Text == "Resume")
                        {
                            audioConverter.Resume();
                            cmdPause.Text = "Pause";
                        }
                        audioConverter.Cancel();
                        break;
                    }
                }
                // Tags always come from the first source file, even after a Stop.
                SetID3Tags(_sourceFiles.Files[0], DestinationFile, audioConverter, options);
                audioConverter.Dispose();
                audioConverter = null;
                // _stop still holds the Stop request here, because it is reset only below.
                if (_stop)
                {
                    AddToLog(txtLog, "Canceled.");
                }
                // Whether the run finished or was stopped, the form returns to a finished state:
                // both bars full, "100%" shown and Join enabled again.
                _destinationDirectory = "";
                _stop = false;
                _pause = false;
                done = true;
                lblProgressCurrent.Text = "Done.";
                prgCurrent.Value = 100;
                prgTotal.Value = 100;
                lblProgressTotalPercent.Text = "100%";
                prgTotal.Value = prgTotal.Maximum;
                lblProgressTotalPercent.Text = "100%";
                cmdJoin.Enabled = true;
                DoEndEvents();
            }
            catch (Exception ex)
            {
                // Any failure during setup, conversion or cleanup lands here, skipping tags and
                // end events.
                Core.Funs.AddExceptionToLog(ex);
                // A run that ends in an error releases its converter and can be started again.
                if (audioConverter != null)
                    audioConverter.Dispose();
                audioConverter = null;
                cmdJoin.Enabled = true;
            }
        }

        /// <summary>
        /// Only sets the flag, and join acts on it. The button text changes only inside join's
        /// loop, so a click with no run active sets _pause, which the next join clears.
        /// </summary>
        private void cmdPause_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmdPause.Text == "Pause")
                {
                    _pause = true;
                }
                if (cmdPause.Text == "Resume")
                {
                    _pause = false;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Only sets the flag, which join's loop reads within 50 ms. A click with no run active is
        /// cleared when the next join starts.
        /// </summary>
        private void cmdStop_Click(object sender, EventArgs e)
        {
            try
            {
                _stop = true;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Runs the configured start command through Process.Start when EventWhenStart is "true".
        /// Any failure, including a missing options file, is logged and the join continues.
        /// </summary>
        private void DoStartEvents()
        {
            try
            {
                XElement xElement = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml");
                bool eventWhenStart = xElement.Element("Events").Element("EventWhenStart").Value == "true";
                string eventWhenStartCommand = xElement.Element("Events").Element("EventWhenStartCommand").Value;
                _ = xElement.Element("Events").Element("PCOperations").Value;
                if (eventWhenStart)
                {
                    Process.Start(eventWhenStartCommand);
                }


            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Reads the finish settings from Options.xml, but the open-folder choice comes from the
        /// checkbox on this form.
        /// </summary>
        private void DoEndEvents()
        {
            try
            {
                XElement xElement = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml");
                bool eventWhenFinished = xElement.Element("Events").Element("EventWhenFinished").Value == "true";
                string eventWhenFinishedCommand = xElement.Element("Events").Element("EventWhenFinishedCommand").Value;
                bool openDestinationFolderWhenFinished = chkOpenDestinationFolderWhenFinished.Checked;
                _ = xElement.Element("Events").Element("PCOperations").Value;
                if (openDestinationFolderWhenFinished)
                {
                    // The directory is quoted so paths with spaces reach explorer as one argument.
                    Process.Start("explorer.exe", "\"" + Path.GetDirectoryName(_destinationPath) + "\"");
                }
                if (eventWhenFinished)
                {
                    Process.Start(eventWhenFinishedCommand);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Writes the whole log text to the chosen file with File.WriteAllText, replacing any file
        /// already there. Cancelling leaves FileName empty, and nothing is written.
        /// </summary>
        private void cmdLogSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Text File|*.txt";
                saveFileDialog.Title = "Save the log to a file";
                saveFileDialog.ShowDialog();
                if (saveFileDialog.FileName != "")
                {
                    File.WriteAllText(saveFileDialog.FileName, txtLog.Text);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Every answer other than No clears the log.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Clear the log?                             ", "Clear the log.", MessageBoxButtons.YesNo) != DialogResult.No)
                {
                    txtLog.Text = "";
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        private void frmAudioJoiner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing waits until the converter reports Ready after Cancel. DoEvents keeps its
            // events flowing in the meantime.
            if (audioConverter != null && audioConverter.OperationState == OperationState.Busy)
            {
                audioConverter.Cancel();
                while (audioConverter.OperationState != OperationState.Ready)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Setting Text on these drop-down lists selects the item with that text, so each argument
        /// must match a text that Load added from GetEnumValue.
        /// </summary>
        private void SetQuality(string bitrate, string samplerate, string channels, string bits)
        {
            cboBitrate.Text = bitrate;
            cboSamplerate.Text = samplerate;
            cboChannels.Text = channels;
            cboBits.Text = bits;
        }

        /// <summary>
        /// Maps each preset index to bitrate, samplerate, channels and bits. For example, index 0
        /// gives 32, 8000, 1 (mono) and 8, and index 4 gives 320, 48000, 2 and 32. Any other index,
        /// including -1, falls back to the index 3 preset.
        /// </summary>
        private void cboQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboQuality.SelectedIndex)
            {
                case 0:
                    SetQuality("32", "8000", "1", "8");
                    break;
                case 1:
                    SetQuality("64", "11025", "2", "16");
                    break;
                case 2:
                    SetQuality("128", "22050", "2", "16");
                    break;
                case 3:
                    SetQuality("192", "44100", "2", "16");
                    break;
                case 4:
                    SetQuality("320", "48000", "2", "32");
                    break;
                default:
                    SetQuality("192", "44100", "2", "16");
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the two image lists, and then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and attaches their events. Because the
        /// SelectedIndexChanged, Load and FormClosing handlers are hooked here, the selections made
        /// later in Load already fire them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAudioJoiner));
            this.pnlConvert = new System.Windows.Forms.Panel();
            this.toolConverter = new System.Windows.Forms.ToolStrip();
            this.cmdJoin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdStop = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabJoiner = new System.Windows.Forms.TabPage();
            this.grpSource = new System.Windows.Forms.GroupBox();
            this.audioConverter1 = new CSAudioConverter.AudioConverter();
            this.lblTotalLength = new System.Windows.Forms.Label();
            this.lblTotalFiles = new System.Windows.Forms.Label();
            this.lblTotalLengthTitle = new System.Windows.Forms.Label();
            this.lblTotalFilesTitle = new System.Windows.Forms.Label();
            this.grpDestination = new System.Windows.Forms.GroupBox();
            this.cboQuality = new System.Windows.Forms.ComboBox();
            this.lblQuality = new System.Windows.Forms.Label();
            this.pnlACM = new System.Windows.Forms.Panel();
            this.cboACMFormats = new System.Windows.Forms.ComboBox();
            this.cboACMTags = new System.Windows.Forms.ComboBox();
            this.lblACMTag = new System.Windows.Forms.Label();
            this.lblACMFormats = new System.Windows.Forms.Label();
            this.cboDestinationFormat = new System.Windows.Forms.ComboBox();
            this.cboChannels = new System.Windows.Forms.ComboBox();
            this.cboBitrate = new System.Windows.Forms.ComboBox();
            this.lblBitrate = new System.Windows.Forms.Label();
            this.lblSamplerate = new System.Windows.Forms.Label();
            this.cboBits = new System.Windows.Forms.ComboBox();
            this.cboSamplerate = new System.Windows.Forms.ComboBox();
            this.lblDecodeMode = new System.Windows.Forms.Label();
            this.lblBits = new System.Windows.Forms.Label();
            this.cboDecodeMode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDestinationFormat = new System.Windows.Forms.Label();
            this.tabEvents = new System.Windows.Forms.TabPage();
            this.grpPCOperations = new System.Windows.Forms.GroupBox();
            this.cboPCOperations = new System.Windows.Forms.ComboBox();
            this.grpEvents = new System.Windows.Forms.GroupBox();
            this.chkOpenDestinationFolderWhenFinished = new System.Windows.Forms.CheckBox();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.pnlLogTools = new System.Windows.Forms.Panel();
            this.toolLogTools = new System.Windows.Forms.ToolStrip();
            this.cmdLogSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.grpProgress = new System.Windows.Forms.GroupBox();
            this.lblProgressTotalPercent = new System.Windows.Forms.Label();
            this.lblProgressTotalItems = new System.Windows.Forms.Label();
            this.lblProgressCurrent = new System.Windows.Forms.Label();
            this.prgTotal = new System.Windows.Forms.ProgressBar();
            this.prgCurrent = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlConvert.SuspendLayout();
            this.toolConverter.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabJoiner.SuspendLayout();
            this.grpSource.SuspendLayout();
            this.grpDestination.SuspendLayout();
            this.pnlACM.SuspendLayout();
            this.tabEvents.SuspendLayout();
            this.grpPCOperations.SuspendLayout();
            this.grpEvents.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.pnlLogTools.SuspendLayout();
            this.toolLogTools.SuspendLayout();
            this.grpProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConvert
            // 
            this.pnlConvert.Controls.Add(this.toolConverter);
            this.pnlConvert.Location = new System.Drawing.Point(12, 415);
            this.pnlConvert.Name = "pnlConvert";
            this.pnlConvert.Size = new System.Drawing.Size(604, 78);
            this.pnlConvert.TabIndex = 77;
            // 
            // toolConverter
            // 
            this.toolConverter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolConverter.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolConverter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdJoin,
            this.toolStripSeparator4,
            this.cmdPause,
            this.toolStripSeparator6,
            this.cmdStop});
            this.toolConverter.Location = new System.Drawing.Point(0, 0);
            this.toolConverter.Name = "toolConverter";
            this.toolConverter.Size = new System.Drawing.Size(604, 78);
            this.toolConverter.TabIndex = 4;
            // 
            // cmdJoin
            // 
            this.cmdJoin.AutoSize = false;
            this.cmdJoin.Image = ((System.Drawing.Image)(resources.GetObject("cmdJoin.Image")));
            this.cmdJoin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdJoin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdJoin.Name = "cmdJoin";
            this.cmdJoin.Size = new System.Drawing.Size(72, 75);
            this.cmdJoin.Text = "Join";
            this.cmdJoin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdJoin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdJoin.ToolTipText = "Join";
            this.cmdJoin.Click += new System.EventHandler(this.cmdJoin_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 78);
            // 
            // cmdPause
            // 
            this.cmdPause.AutoSize = false;
            this.cmdPause.Image = ((System.Drawing.Image)(resources.GetObject("cmdPause.Image")));
            this.cmdPause.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPause.Name = "cmdPause";
            this.cmdPause.Size = new System.Drawing.Size(72, 75);
            this.cmdPause.Text = "Pause";
            this.cmdPause.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPause.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdPause.ToolTipText = "Pause";
            this.cmdPause.Click += new System.EventHandler(this.cmdPause_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 78);
            // 
            // cmdStop
            // 
            this.cmdStop.AutoSize = false;
            this.cmdStop.Image = ((System.Drawing.Image)(resources.GetObject("cmdStop.Image")));
            this.cmdStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdStop.Name = "cmdStop";
            this.cmdStop.Size = new System.Drawing.Size(72, 75);
            this.cmdStop.Text = "Stop";
            this.cmdStop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdStop.ToolTipText = "Stop";
            this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 497);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(632, 22);
            this.statusStrip1.TabIndex = 85;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabJoiner);
            this.tabControl1.Controls.Add(this.tabEvents);
            this.tabControl1.Controls.Add(this.tabLog);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(608, 279);
            this.tabControl1.TabIndex = 0;
            // 
            // tabJoiner
            // 
            this.tabJoiner.Controls.Add(this.grpSource);
            this.tabJoiner.Controls.Add(this.grpDestination);
            this.tabJoiner.ImageIndex = 0;
            this.tabJoiner.Location = new System.Drawing.Point(4, 23);
            this.tabJoiner.Name = "tabJoiner";
            this.tabJoiner.Padding = new System.Windows.Forms.Padding(3);
            this.tabJoiner.Size = new System.Drawing.Size(600, 252);
            this.tabJoiner.TabIndex = 0;
            this.tabJoiner.Text = "Joiner";
            this.tabJoiner.UseVisualStyleBackColor = true;
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.audioConverter1);
            this.grpSource.Controls.Add(this.lblTotalLength);
            this.grpSource.Controls.Add(this.lblTotalFiles);
            this.grpSource.Controls.Add(this.lblTotalLengthTitle);
            this.grpSource.Controls.Add(this.lblTotalFilesTitle);
            this.grpSource.Location = new System.Drawing.Point(6, 6);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(588, 87);
            this.grpSource.TabIndex = 89;
            this.grpSource.TabStop = false;
            this.grpSource.Text = "Source";
            // 
            // audioConverter1
            // 
            this.audioConverter1.BitrateVal = 0;
            this.audioConverter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.audioConverter1.DestinatioFile = null;
            this.audioConverter1.Location = new System.Drawing.Point(445, 20);
            this.audioConverter1.Name = "audioConverter1";
            this.audioConverter1.RatingStars = 0F;
            this.audioConverter1.SamplerateVal = 0;
            this.audioConverter1.Size = new System.Drawing.Size(52, 52);
            this.audioConverter1.TabIndex = 84;
            this.audioConverter1.TagAlbum = null;
            this.audioConverter1.TagArtists = ((System.Collections.Generic.List<string>)(resources.GetObject("audioConverter1.TagArtists")));
            this.audioConverter1.TagComment = null;
            this.audioConverter1.TagComposers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioConverter1.TagComposers")));
            this.audioConverter1.TagCopyright = null;
            this.audioConverter1.TagGenres = ((System.Collections.Generic.List<string>)(resources.GetObject("audioConverter1.TagGenres")));
            this.audioConverter1.TagLyrics = null;
            this.audioConverter1.TagPerformers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioConverter1.TagPerformers")));
            this.audioConverter1.TagRating = ((short)(0));
            this.audioConverter1.TagTitle = null;
            this.audioConverter1.TagTrack = 0U;
            this.audioConverter1.TagYear = null;
            this.audioConverter1.UserKey = "YOUR_USER_KEY";
            this.audioConverter1.UserName = "user@user";
            // 
            // lblTotalLength
            // 
            this.lblTotalLength.AutoSize = true;
            this.lblTotalLength.Location = new System.Drawing.Point(105, 51);
            this.lblTotalLength.Name = "lblTotalLength";
            this.lblTotalLength.Size = new System.Drawing.Size(49, 13);
            this.lblTotalLength.TabIndex = 83;
            this.lblTotalLength.Text = "00:00:00";
            // 
            // lblTotalFiles
            // 
            this.lblTotalFiles.AutoSize = true;
            this.lblTotalFiles.Location = new System.Drawing.Point(104, 25);
            this.lblTotalFiles.Name = "lblTotalFiles";
            this.lblTotalFiles.Size = new System.Drawing.Size(13, 13);
            this.lblTotalFiles.TabIndex = 82;
            this.lblTotalFiles.Text = "0";
            // 
            // lblTotalLengthTitle
            // 
            this.lblTotalLengthTitle.AutoSize = true;
            this.lblTotalLengthTitle.Location = new System.Drawing.Point(18, 51);
            this.lblTotalLengthTitle.Name = "lblTotalLengthTitle";
            this.lblTotalLengthTitle.Size = new System.Drawing.Size(70, 13);
            this.lblTotalLengthTitle.TabIndex = 81;
            this.lblTotalLengthTitle.Text = "Total Length:";
            // 
            // lblTotalFilesTitle
            // 
            this.lblTotalFilesTitle.AutoSize = true;
            this.lblTotalFilesTitle.Location = new System.Drawing.Point(17, 25);
            this.lblTotalFilesTitle.Name = "lblTotalFilesTitle";
            this.lblTotalFilesTitle.Size = new System.Drawing.Size(58, 13);
            this.lblTotalFilesTitle.TabIndex = 80;
            this.lblTotalFilesTitle.Text = "Total Files:";
            // 
            // grpDestination
            // 
            this.grpDestination.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grpDestination.Controls.Add(this.pnlACM);
            this.grpDestination.Controls.Add(this.cboQuality);
            this.grpDestination.Controls.Add(this.lblQuality);
            this.grpDestination.Controls.Add(this.cboDestinationFormat);
            this.grpDestination.Controls.Add(this.cboChannels);
            this.grpDestination.Controls.Add(this.cboBitrate);
            this.grpDestination.Controls.Add(this.lblBitrate);
            this.grpDestination.Controls.Add(this.lblSamplerate);
            this.grpDestination.Controls.Add(this.cboBits);
            this.grpDestination.Controls.Add(this.cboSamplerate);
            this.grpDestination.Controls.Add(this.lblDecodeMode);
            this.grpDestination.Controls.Add(this.lblBits);
            this.grpDestination.Controls.Add(this.cboDecodeMode);
            this.grpDestination.Controls.Add(this.label1);
            this.grpDestination.Controls.Add(this.lblDestinationFormat);
            this.grpDestination.Location = new System.Drawing.Point(6, 99);
            this.grpDestination.Name = "grpDestination";
            this.grpDestination.Size = new System.Drawing.Size(588, 143);
            this.grpDestination.TabIndex = 88;
            this.grpDestination.TabStop = false;
            this.grpDestination.Text = "Destination Format";
            // 
            // cboQuality
            // 
            this.cboQuality.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuality.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboQuality.FormattingEnabled = true;
            this.cboQuality.Items.AddRange(new object[] {
            "Lowest (Mono)",
            "Low",
            "Medium",
            "Best (Default)",
            "Highest"});
            this.cboQuality.Location = new System.Drawing.Point(236, 44);
            this.cboQuality.Name = "cboQuality";
            this.cboQuality.Size = new System.Drawing.Size(209, 21);
            this.cboQuality.TabIndex = 2;
            this.cboQuality.SelectedIndexChanged += new System.EventHandler(this.cboQuality_SelectedIndexChanged);
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.Location = new System.Drawing.Point(233, 28);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(39, 13);
            this.lblQuality.TabIndex = 79;
            this.lblQuality.Text = "Quality";
            // 
            // pnlACM
            // 
            this.pnlACM.Controls.Add(this.cboACMFormats);
            this.pnlACM.Controls.Add(this.cboACMTags);
            this.pnlACM.Controls.Add(this.lblACMTag);
            this.pnlACM.Controls.Add(this.lblACMFormats);
            this.pnlACM.Location = new System.Drawing.Point(12, 71);
            this.pnlACM.Name = "pnlACM";
            this.pnlACM.Size = new System.Drawing.Size(437, 64);
            this.pnlACM.TabIndex = 75;
            // 
            // cboACMFormats
            // 
            this.cboACMFormats.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboACMFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMFormats.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboACMFormats.FormattingEnabled = true;
            this.cboACMFormats.Location = new System.Drawing.Point(221, 28);
            this.cboACMFormats.Name = "cboACMFormats";
            this.cboACMFormats.Size = new System.Drawing.Size(209, 21);
            this.cboACMFormats.TabIndex = 8;
            // 
            // cboACMTags
            // 
            this.cboACMTags.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboACMTags.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMTags.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboACMTags.FormattingEnabled = true;
            this.cboACMTags.Location = new System.Drawing.Point(6, 26);
            this.cboACMTags.Name = "cboACMTags";
            this.cboACMTags.Size = new System.Drawing.Size(209, 21);
            this.cboACMTags.TabIndex = 7;
            this.cboACMTags.SelectedIndexChanged += new System.EventHandler(this.cboACMTags_SelectedIndexChanged);
            // 
            // lblACMTag
            // 
            this.lblACMTag.AutoSize = true;
            this.lblACMTag.Location = new System.Drawing.Point(5, 10);
            this.lblACMTag.Name = "lblACMTag";
            this.lblACMTag.Size = new System.Drawing.Size(60, 13);
            this.lblACMTag.TabIndex = 69;
            this.lblACMTag.Text = "ACM Tags:";
            // 
            // lblACMFormats
            // 
            this.lblACMFormats.AutoSize = true;
            this.lblACMFormats.Location = new System.Drawing.Point(221, 13);
            this.lblACMFormats.Name = "lblACMFormats";
            this.lblACMFormats.Size = new System.Drawing.Size(73, 13);
            this.lblACMFormats.TabIndex = 71;
            this.lblACMFormats.Text = "ACM Formats:";
            // 
            // cboDestinationFormat
            // 
            this.cboDestinationFormat.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboDestinationFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDestinationFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboDestinationFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cboDestinationFormat.FormattingEnabled = true;
            this.cboDestinationFormat.Location = new System.Drawing.Point(18, 44);
            this.cboDestinationFormat.Name = "cboDestinationFormat";
            this.cboDestinationFormat.Size = new System.Drawing.Size(206, 21);
            this.cboDestinationFormat.TabIndex = 1;
            this.cboDestinationFormat.SelectedIndexChanged += new System.EventHandler(this.cboDestinationFormat_SelectedIndexChanged);
            // 
            // cboChannels
            // 
            this.cboChannels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannels.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboChannels.FormattingEnabled = true;
            this.cboChannels.Location = new System.Drawing.Point(233, 98);
            this.cboChannels.Name = "cboChannels";
            this.cboChannels.Size = new System.Drawing.Size(100, 21);
            this.cboChannels.TabIndex = 4;
            // 
            // cboBitrate
            // 
            this.cboBitrate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBitrate.FormattingEnabled = true;
            this.cboBitrate.Location = new System.Drawing.Point(18, 99);
            this.cboBitrate.Name = "cboBitrate";
            this.cboBitrate.Size = new System.Drawing.Size(100, 21);
            this.cboBitrate.TabIndex = 3;
            // 
            // lblBitrate
            // 
            this.lblBitrate.AutoSize = true;
            this.lblBitrate.Location = new System.Drawing.Point(15, 83);
            this.lblBitrate.Name = "lblBitrate";
            this.lblBitrate.Size = new System.Drawing.Size(37, 13);
            this.lblBitrate.TabIndex = 31;
            this.lblBitrate.Text = "Bitrate";
            // 
            // lblSamplerate
            // 
            this.lblSamplerate.AutoSize = true;
            this.lblSamplerate.Location = new System.Drawing.Point(121, 83);
            this.lblSamplerate.Name = "lblSamplerate";
            this.lblSamplerate.Size = new System.Drawing.Size(60, 13);
            this.lblSamplerate.TabIndex = 33;
            this.lblSamplerate.Text = "Samplerate";
            // 
            // cboBits
            // 
            this.cboBits.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBits.FormattingEnabled = true;
            this.cboBits.Location = new System.Drawing.Point(339, 97);
            this.cboBits.Name = "cboBits";
            this.cboBits.Size = new System.Drawing.Size(103, 21);
            this.cboBits.TabIndex = 6;
            // 
            // cboSamplerate
            // 
            this.cboSamplerate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboSamplerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSamplerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboSamplerate.FormattingEnabled = true;
            this.cboSamplerate.Location = new System.Drawing.Point(124, 99);
            this.cboSamplerate.Name = "cboSamplerate";
            this.cboSamplerate.Size = new System.Drawing.Size(100, 21);
            this.cboSamplerate.TabIndex = 5;
            // 
            // lblDecodeMode
            // 
            this.lblDecodeMode.AutoSize = true;
            this.lblDecodeMode.Location = new System.Drawing.Point(233, 28);
            this.lblDecodeMode.Name = "lblDecodeMode";
            this.lblDecodeMode.Size = new System.Drawing.Size(48, 13);
            this.lblDecodeMode.TabIndex = 41;
            this.lblDecodeMode.Text = "Decoder";
            this.lblDecodeMode.Visible = false;
            // 
            // lblBits
            // 
            this.lblBits.AutoSize = true;
            this.lblBits.Location = new System.Drawing.Point(336, 81);
            this.lblBits.Name = "lblBits";
            this.lblBits.Size = new System.Drawing.Size(49, 13);
            this.lblBits.TabIndex = 35;
            this.lblBits.Text = "Bit depth";
            // 
            // cboDecodeMode
            // 
            this.cboDecodeMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboDecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDecodeMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboDecodeMode.FormattingEnabled = true;
            this.cboDecodeMode.Location = new System.Drawing.Point(233, 44);
            this.cboDecodeMode.Name = "cboDecodeMode";
            this.cboDecodeMode.Size = new System.Drawing.Size(209, 21);
            this.cboDecodeMode.TabIndex = 9;
            this.cboDecodeMode.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Channels";
            // 
            // lblDestinationFormat
            // 
            this.lblDestinationFormat.AutoSize = true;
            this.lblDestinationFormat.Location = new System.Drawing.Point(17, 28);
            this.lblDestinationFormat.Name = "lblDestinationFormat";
            this.lblDestinationFormat.Size = new System.Drawing.Size(95, 13);
            this.lblDestinationFormat.TabIndex = 39;
            this.lblDestinationFormat.Text = "Destination Format";
            // 
            // tabEvents
            // 
            this.tabEvents.Controls.Add(this.grpPCOperations);
            this.tabEvents.Controls.Add(this.grpEvents);
            this.tabEvents.ImageIndex = 2;
            this.tabEvents.Location = new System.Drawing.Point(4, 23);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Size = new System.Drawing.Size(600, 252);
            this.tabEvents.TabIndex = 2;
            this.tabEvents.Text = "Events";
            this.tabEvents.UseVisualStyleBackColor = true;
            // 
            // grpPCOperations
            // 
            this.grpPCOperations.Controls.Add(this.cboPCOperations);
            this.grpPCOperations.Location = new System.Drawing.Point(6, 86);
            this.grpPCOperations.Name = "grpPCOperations";
            this.grpPCOperations.Size = new System.Drawing.Size(588, 80);
            this.grpPCOperations.TabIndex = 93;
            this.grpPCOperations.TabStop = false;
            this.grpPCOperations.Text = "PC Operations";
            // 
            // cboPCOperations
            // 
            this.cboPCOperations.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPCOperations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPCOperations.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPCOperations.FormattingEnabled = true;
            this.cboPCOperations.Items.AddRange(new object[] {
            "Do Nothing",
            "Shutdown",
            "Reboot",
            "Sleep",
            "Hibernate",
            "Logout"});
            this.cboPCOperations.Location = new System.Drawing.Point(22, 30);
            this.cboPCOperations.Name = "cboPCOperations";
            this.cboPCOperations.Size = new System.Drawing.Size(549, 21);
            this.cboPCOperations.TabIndex = 10;
            // 
            // grpEvents
            // 
            this.grpEvents.Controls.Add(this.chkOpenDestinationFolderWhenFinished);
            this.grpEvents.Location = new System.Drawing.Point(6, 6);
            this.grpEvents.Name = "grpEvents";
            this.grpEvents.Size = new System.Drawing.Size(588, 74);
            this.grpEvents.TabIndex = 92;
            this.grpEvents.TabStop = false;
            this.grpEvents.Text = "Ending Events";
            // 
            // chkOpenDestinationFolderWhenFinished
            // 
            this.chkOpenDestinationFolderWhenFinished.AutoSize = true;
            this.chkOpenDestinationFolderWhenFinished.Location = new System.Drawing.Point(20, 29);
            this.chkOpenDestinationFolderWhenFinished.Name = "chkOpenDestinationFolderWhenFinished";
            this.chkOpenDestinationFolderWhenFinished.Size = new System.Drawing.Size(153, 17);
            this.chkOpenDestinationFolderWhenFinished.TabIndex = 9;
            this.chkOpenDestinationFolderWhenFinished.Text = "Open the destination folder";
            this.chkOpenDestinationFolderWhenFinished.UseVisualStyleBackColor = true;
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.pnlLogTools);
            this.tabLog.Controls.Add(this.txtLog);
            this.tabLog.ImageIndex = 1;
            this.tabLog.Location = new System.Drawing.Point(4, 23);
            this.tabLog.Name = "tabLog";
            this.tabLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabLog.Size = new System.Drawing.Size(600, 252);
            this.tabLog.TabIndex = 1;
            this.tabLog.Text = "Log";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // pnlLogTools
            // 
            this.pnlLogTools.Controls.Add(this.toolLogTools);
            this.pnlLogTools.Location = new System.Drawing.Point(0, 3);
            this.pnlLogTools.Name = "pnlLogTools";
            this.pnlLogTools.Size = new System.Drawing.Size(608, 37);
            this.pnlLogTools.TabIndex = 78;
            // 
            // toolLogTools
            // 
            this.toolLogTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolLogTools.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolLogTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdLogSaveAs,
            this.toolStripSeparator1,
            this.cmdClear,
            this.toolStripSeparator2});
            this.toolLogTools.Location = new System.Drawing.Point(0, 0);
            this.toolLogTools.Name = "toolLogTools";
            this.toolLogTools.Size = new System.Drawing.Size(608, 37);
            this.toolLogTools.TabIndex = 4;
            // 
            // cmdLogSaveAs
            // 
            this.cmdLogSaveAs.AutoSize = false;
            this.cmdLogSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("cmdLogSaveAs.Image")));
            this.cmdLogSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdLogSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLogSaveAs.Name = "cmdLogSaveAs";
            this.cmdLogSaveAs.Size = new System.Drawing.Size(32, 32);
            this.cmdLogSaveAs.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdLogSaveAs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdLogSaveAs.ToolTipText = "Save the log to an external text file";
            this.cmdLogSaveAs.Click += new System.EventHandler(this.cmdLogSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // cmdClear
            // 
            this.cmdClear.AutoSize = false;
            this.cmdClear.Image = ((System.Drawing.Image)(resources.GetObject("cmdClear.Image")));
            this.cmdClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(32, 32);
            this.cmdClear.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdClear.ToolTipText = "Clear the log";
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // txtLog
            // 
            this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLog.Location = new System.Drawing.Point(6, 46);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(594, 200);
            this.txtLog.TabIndex = 11;
            this.txtLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLog_KeyPress);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "selection_replace.png");
            this.imageList1.Images.SetKeyName(1, "clipboard.png");
            this.imageList1.Images.SetKeyName(2, "flash.png");
            this.imageList1.Images.SetKeyName(3, "disk_blue.png");
            this.imageList1.Images.SetKeyName(4, "selection_delete.png");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "disk_blue_window.png");
            this.imageList2.Images.SetKeyName(1, "selection_delete.png");
            // 
            // grpProgress
            // 
            this.grpProgress.Controls.Add(this.lblProgressTotalPercent);
            this.grpProgress.Controls.Add(this.lblProgressTotalItems);
            this.grpProgress.Controls.Add(this.lblProgressCurrent);
            this.grpProgress.Controls.Add(this.prgTotal);
            this.grpProgress.Controls.Add(this.prgCurrent);
            this.grpProgress.Location = new System.Drawing.Point(12, 297);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new System.Drawing.Size(604, 116);
            this.grpProgress.TabIndex = 90;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = "Progress";
            // 
            // lblProgressTotalPercent
            // 
            this.lblProgressTotalPercent.Location = new System.Drawing.Point(534, 67);
            this.lblProgressTotalPercent.Name = "lblProgressTotalPercent";
            this.lblProgressTotalPercent.Size = new System.Drawing.Size(47, 13);
            this.lblProgressTotalPercent.TabIndex = 92;
            this.lblProgressTotalPercent.Text = "0%";
            this.lblProgressTotalPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProgressTotalItems
            // 
            this.lblProgressTotalItems.AutoSize = true;
            this.lblProgressTotalItems.Location = new System.Drawing.Point(19, 67);
            this.lblProgressTotalItems.Name = "lblProgressTotalItems";
            this.lblProgressTotalItems.Size = new System.Drawing.Size(31, 13);
            this.lblProgressTotalItems.TabIndex = 91;
            this.lblProgressTotalItems.Text = "Total";
            // 
            // lblProgressCurrent
            // 
            this.lblProgressCurrent.AutoSize = true;
            this.lblProgressCurrent.Location = new System.Drawing.Point(19, 30);
            this.lblProgressCurrent.Name = "lblProgressCurrent";
            this.lblProgressCurrent.Size = new System.Drawing.Size(41, 13);
            this.lblProgressCurrent.TabIndex = 78;
            this.lblProgressCurrent.Text = "Ready.";
            // 
            // prgTotal
            // 
            this.prgTotal.Location = new System.Drawing.Point(22, 83);
            this.prgTotal.Name = "prgTotal";
            this.prgTotal.Size = new System.Drawing.Size(556, 12);
            this.prgTotal.TabIndex = 90;
            // 
            // prgCurrent
            // 
            this.prgCurrent.Location = new System.Drawing.Point(22, 46);
            this.prgCurrent.Name = "prgCurrent";
            this.prgCurrent.Size = new System.Drawing.Size(556, 12);
            this.prgCurrent.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(12, 292);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 100);
            this.panel1.TabIndex = 89;
            // 
            // frmAudioJoiner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 519);
            this.Controls.Add(this.grpProgress);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlConvert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAudioJoiner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Audio Joiner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAudioJoiner_FormClosing);
            this.Load += new System.EventHandler(this.frmAudioJoiner_Load);
            this.pnlConvert.ResumeLayout(false);
            this.pnlConvert.PerformLayout();
            this.toolConverter.ResumeLayout(false);
            this.toolConverter.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabJoiner.ResumeLayout(false);
            this.grpSource.ResumeLayout(false);
            this.grpSource.PerformLayout();
            this.grpDestination.ResumeLayout(false);
            this.grpDestination.PerformLayout();
            this.pnlACM.ResumeLayout(false);
            this.pnlACM.PerformLayout();
            this.tabEvents.ResumeLayout(false);
            this.grpPCOperations.ResumeLayout(false);
            this.grpEvents.ResumeLayout(false);
            this.grpEvents.PerformLayout();
            this.tabLog.ResumeLayout(false);
            this.tabLog.PerformLayout();
            this.pnlLogTools.ResumeLayout(false);
            this.pnlLogTools.PerformLayout();
            this.toolLogTools.ResumeLayout(false);
            this.toolLogTools.PerformLayout();
            this.grpProgress.ResumeLayout(false);
            this.grpProgress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
