/*
 * Cuts one time range out of audio files and re-encodes it into a chosen output format. On load,
 * the form fills its format and quality combo boxes from the converter's enums and overlays saved
 * values from an Options.xml file under the user's application-data folder. It then opens the
 * first source file so the To picker defaults to that file's length. The Cut button runs cut(),
 * which builds a new converter for each source file, copies the UI settings onto it, starts it and
 * pumps the message loop until its done event fires or Stop is pressed. Pause and Stop only set
 * the shared _pause and _stop flags that this loop polls, and a destination subfolder name is
 * cached in _destinationDirectory for the length of a run. Start and end events read the same
 * options file to launch configured commands or open the output folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Tools
{
    public class frmAudioCutter : System.Windows.Forms.Form
    {
        /// <summary>
        /// License check taken when the form is built; cut() takes it again at the start of every
        /// run.
        /// </summary>
        bool _Registred = License.License.CheckLic();
        bool _DisplayRegistrationWindow = false;
        /// <summary>
        /// _pause and _stop are written by the Pause and Stop click handlers and polled by the wait
        /// loop in cut(), which clears both at the start and at the end of a run.
        /// </summary>
        private bool _pause = false;
        private bool _stop = false;

        /// <summary>
        /// Converter for the file being processed: created per file in cut(), then disposed and set
        /// to null after that file, so a non-null value here is what FormClosing checks for a
        /// conversion that may still be running.
        /// </summary>
        CSAudioConverter.AudioConverter audioConverter = null;
        /// <summary>
        /// Caller's list view whose rows carry tag values per file; SetID3Tags looks rows up in it
        /// by source path.
        /// </summary>
        private ListView _listView;

        /// <summary>
        /// Replaced by the constructor argument; Files[0] is the file shown in the Source box and
        /// opened by SelectFile.
        /// </summary>
        Core.SourceFiles _sourceFiles = new Core.SourceFiles();
        /// <summary>
        /// Subfolder expanded from the directory pattern for the first file of a run and reused for
        /// every later file of that run; cut() clears it at the end so the next run expands it
        /// again.
        /// </summary>
        string _destinationDirectory = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlConvert;
        private System.Windows.Forms.ToolStrip toolConverter;
        private System.Windows.Forms.ToolStripButton cmdConvert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdPause;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton cmdStop;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCutter;
        private System.Windows.Forms.GroupBox grpDestinationPath;
        private System.Windows.Forms.Button cmdOpenDestinationPath;
        private System.Windows.Forms.Button cmdSelectPath;
        private System.Windows.Forms.TextBox txtDestinationPath;
        private System.Windows.Forms.GroupBox grpProgress;
        private System.Windows.Forms.Label lblProgressCurrent;
        private System.Windows.Forms.ProgressBar prgCurrent;
        private System.Windows.Forms.GroupBox grpDestination;
        private System.Windows.Forms.ComboBox cboDestinationFormat;
        private System.Windows.Forms.Panel pnlACM;
        internal System.Windows.Forms.ComboBox cboACMFormats;
        internal System.Windows.Forms.ComboBox cboACMTags;
        internal System.Windows.Forms.Label lblACMTag;
        internal System.Windows.Forms.Label lblACMFormats;
        private System.Windows.Forms.ComboBox cboChannels;
        private System.Windows.Forms.ComboBox cboBitrate;
        private System.Windows.Forms.Label lblBitrate;
        private System.Windows.Forms.ComboBox cboSamplerate;
        private System.Windows.Forms.Label lblSamplerate;
        private System.Windows.Forms.ComboBox cboBits;
        private System.Windows.Forms.Label lblDecodeMode;
        private System.Windows.Forms.Label lblBits;
        private System.Windows.Forms.ComboBox cboDecodeMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDestinationFormat;
        private System.Windows.Forms.TabPage tabLog;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Panel pnlLogTools;
        private System.Windows.Forms.ToolStrip toolLogTools;
        private System.Windows.Forms.ToolStripButton cmdLogSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabPage tabEvents;
        private System.Windows.Forms.GroupBox grpEvents;
        private System.Windows.Forms.CheckBox chkOpenDestinationFolderWhenFinished;
        private System.Windows.Forms.Label lblProgressTotalItems;
        private System.Windows.Forms.ProgressBar prgTotal;
        private System.Windows.Forms.Label lblProgressTotalPercent;
        private System.Windows.Forms.GroupBox grpPCOperations;
        private System.Windows.Forms.ComboBox cboPCOperations;
        private System.Windows.Forms.GroupBox grpParts;
        private System.Windows.Forms.GroupBox grpSource;
        /// <summary>
        /// Designer-placed converter used only to list enum values, ACM tags and formats, and to
        /// open the selected source for its length; each actual cut uses a separate instance
        /// created in cut().
        /// </summary>
        private CSAudioConverter.AudioConverter audioConverter1;
        private System.Windows.Forms.TextBox txtSourceFile;
        private System.Windows.Forms.Button cmdSelectSourceFile;
        private System.Windows.Forms.DateTimePicker timeTo1;
        private System.Windows.Forms.DateTimePicker timeFrom1;
        private System.Windows.Forms.Label lblFrom1;
        private System.Windows.Forms.Label lblTo1;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.ComboBox cboQuality;

        /// <summary>
        /// Keeps the caller's file list and list view for use by load, cut and tag writing.
        /// </summary>
        public frmAudioCutter(Core.SourceFiles source_files, ListView listView)
        {
            InitializeComponent();
            _sourceFiles = source_files;
            _listView = listView;
        }

        /// <summary>
        /// Order matters here: each combo gets its items before its default is selected,
        /// LoadDefaultOptions runs after the defaults so saved values overwrite them, and
        /// SelectFile runs last because it parses cboDecodeMode's text. Any exception is logged and
        /// the remaining setup steps are skipped.
        /// </summary>
        private void frmAudioCutter_Load(object sender, System.EventArgs e)
        {
            try
            {
                cboDestinationFormat.DisplayMember = "Text";
                cboDestinationFormat.ValueMember = "Value";

                // Text is what the list shows; Value is the short code that other methods compare
                // with "ACM" and "WAV" and that cut() parses into the converter's Format enum, so
                // each Value must name a member of that enum.
                var items = new[] {
                    new { Text = "AAC - Advanced Audio Coding", Value = "AAC" },
                    new { Text = "ACM - Audio Compression Manager", Value = "ACM" },
                    new { Text = "APE - Monkey's Audio", Value = "APE" },
                    new { Text = "MP2 - MPEG Audio Layer II", Value = "MP2" },
                    new { Text = "MP3 - MPEG Audio Layer III", Value = "MP3" },
                    new { Text = "OGG - Vorbis Compressed", Value = "OGG" },
                    new { Text = "WAV - Waveform Audio Format", Value = "WAV" },
                    new { Text = "WMA - Windows Media Audio", Value = "WMA" }
                };

                cboDestinationFormat.DataSource = items;

                cboDestinationFormat.SelectedValue = "MP3";

                // Each combo lists the converter's display string for every member of the enum;
                // cut() later turns the selected text back into the enum with Enum.Parse, so these
                // strings must be ones Enum.Parse accepts.
                foreach (CSAudioConverter.Bitrate item in Enum.GetValues(typeof(CSAudioConverter.Bitrate)))
                {
                    cboBitrate.Items.Add(audioConverter1.GetEnumValue(item));
                }
                cboBitrate.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Bitrate);

                foreach (CSAudioConverter.Samplerate item in Enum.GetValues(typeof(CSAudioConverter.Samplerate)))
                {
                    cboSamplerate.Items.Add(audioConverter1.GetEnumValue(item));
                }
                cboSamplerate.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Samplerate);

                foreach (CSAudioConverter.Bits item in Enum.GetValues(typeof(CSAudioConverter.Bits)))
                {
                    cboBits.Items.Add(audioConverter1.GetEnumValue(item));
                }
                cboBits.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Bits);

                foreach (CSAudioConverter.Channels item in Enum.GetValues(typeof(CSAudioConverter.Channels)))
                {
                    cboChannels.Items.Add(audioConverter1.GetEnumValue(item));
                }
                cboChannels.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Channels);

                foreach (CSAudioConverter.DecodeMode item in Enum.GetValues(typeof(CSAudioConverter.DecodeMode)))
                {
                    cboDecodeMode.Items.Add(audioConverter1.GetEnumValue(item));
                }
                cboDecodeMode.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.DecodeMode);

                foreach (string item in audioConverter1.GetACMTags(
                    CSAudioConverter.ACM_FORMAT.ACM_FORMATENUMF_CONVERT,
                    1,
                    44100,
                    2,
                    16))
                {
                    cboACMTags.Items.Add(item);
                }
                // On a drop-down list, setting Text selects the matching entry, which fires
                // cboACMTags_SelectedIndexChanged and fills the ACM formats list for PCM.
                cboACMTags.Text = "PCM";

                // Index 3 is the "Best (Default)" preset; selecting it runs
                // cboQuality_SelectedIndexChanged, which picks 192 bitrate, 44100 samplerate, 2
                // channels and 16 bits.
                cboQuality.SelectedIndex = 3;

                LoadDefaultOptions();

                // With an empty Files list this throws, the catch logs it and no source is opened.
                txtSourceFile.Text = _sourceFiles.Files[0];
                SelectFile(txtSourceFile.Text);

                AddToLog(txtLog, "Ready to cut " + System.IO.Path.GetFileName(txtSourceFile.Text) + ".");
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Applies the General and Events sections of the saved options to the controls. A missing
        /// file or element throws and is only logged; assignments made before the failing one stay
        /// applied, and the rest keep the defaults chosen during load.
        /// </summary>
        private void LoadDefaultOptions()
        {
            try
            {
                XElement options = XElement.Load(
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
                    + "\\Torsavan\\"
                    + Core.App.AppName + "\\"
                    + "Options.xml");

                cboDecodeMode.Text = options.Element("General").Element("DecodeMode").Value;
                cboDestinationFormat.SelectedValue = options.Element("General").Element("DestinationFormat").Value;
                cboACMTags.Text = options.Element("General").Element("ACMTag").Value;
                cboACMFormats.Text = options.Element("General").Element("ACMFormat").Value;
                cboBitrate.Text = options.Element("General").Element("Bitrate").Value;
                cboSamplerate.Text = options.Element("General").Element("Samplerate").Value;
                cboChannels.Text = options.Element("General").Element("Channels").Value;
                cboBits.Text = options.Element("General").Element("Bits").Value;
                txtDestinationPath.Text = options.Element("General").Element("DestinationPath").Value;

                // Adds a trailing backslash so later concatenation forms a path, e.g. "C:\Out"
                // becomes "C:\Out\"; the empty check keeps Substring from getting a start of -1.
                if (txtDestinationPath.Text != "" && txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != "\\")
                {
                    txtDestinationPath.Text = txtDestinationPath.Text + "\\";
                }
                // Only the exact lowercase text "true" checks the box; "True" leaves it unchecked.
                chkOpenDestinationFolderWhenFinished.Checked = (options.Element("Events").Element("OpenDestinationFolderWhenFinished").Value == "true");
                cboPCOperations.Text = options.Element("Events").Element("PCOperations").Value;
            } catch(Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Hides the ACM panel and the bit-depth controls first, then shows the panel only for ACM
        /// and the bit depth only for WAV, so switching away from either format hides its controls
        /// again.
        /// </summary>
        private void cboDestinationFormat_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                lblBits.Visible = false;
                cboBits.Visible = false;

                pnlACM.Visible = false;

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
        /// Refills the ACM formats for the selected tag and selects the first one; a tag with no
        /// formats makes SelectedIndex = 0 throw, which is logged and leaves the list empty.
        /// </summary>
        private void cboACMTags_SelectedIndexChanged(System.Object sender, System.EventArgs e)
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

        private void cmdConvert_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                cut();
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// The dialog opens at the current path; only an OK result with a non-blank selection
        /// replaces it, and a trailing backslash is added to match the form the other methods
        /// expect.
        /// </summary>
        private void cmdSelectPath_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
                fbd.SelectedPath = txtDestinationPath.Text;
                System.Windows.Forms.DialogResult DialogResult = fbd.ShowDialog();

                if ((DialogResult == System.Windows.Forms.DialogResult.OK) & !(string.IsNullOrWhiteSpace(fbd.SelectedPath)))
                {
                    txtDestinationPath.Text = fbd.SelectedPath;
                    if (txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != "\\")
                    {
                        txtDestinationPath.Text = txtDestinationPath.Text + "\\";
                    }
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdOpenDestinationPath_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The trailing backslash is trimmed before quoting because on a Windows command
                // line a backslash right before the closing quote escapes that quote.
                System.Diagnostics.Process.Start("explorer.exe", "\"" + txtDestinationPath.Text.TrimEnd('\\') + "\"");
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Marks every key press as handled, so typing never changes the log box; its text changes
        /// only through AddToLog and the Clear button.
        /// </summary>
        private void txtLog_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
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
        /// Joins the destination folder, a subfolder from the DestinationDirectoryPattern option
        /// and a file name from DestinationFilePattern, both expanded by PatternMaker for this
        /// source and output format, and creates that folder. For example, a destination of
        /// "C:\Out", a subfolder "Cuts" and a file name "song.mp3" give "C:\Out\Cuts\song.mp3".
        /// Returns "" if anything throws, including an empty destination path, where Substring gets
        /// a start of -1.
        /// </summary>
        private string GetDestinationFileName(string SourceMediaFile)
        {
            try
            {
                XElement options = XElement.Load(
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
                    + "\\Torsavan\\"
                    + Core.App.AppName + "\\"
                    + "Options.xml");

                string strPDirectory = options.Element("General").Element("DestinationDirectoryPattern").Value;
                string strPFile = options.Element("General").Element("DestinationFilePattern").Value;
                string strDestinationPath = txtDestinationPath.Text;

                Core.PatternMaker pm = new Core.PatternMaker();

                pm.format = cboDestinationFormat.SelectedValue.ToString();
                pm.source = SourceMediaFile;

                // Expanded only when empty, so every file of a run goes into the subfolder named
                // from the run's first source.
                if (_destinationDirectory == "")
                {
                    _destinationDirectory = pm.replacer(strPDirectory);
                }
                string FileName = pm.replacer(strPFile);

                string strDestinationDirectory = "";

                if (strDestinationPath.Substring(strDestinationPath.Length - 1, 1) != "\\")
                {
                    strDestinationPath = strDestinationPath + "\\";
                }

                strDestinationDirectory = strDestinationDirectory + strDestinationPath + _destinationDirectory;

                if (strDestinationDirectory.Substring(strDestinationDirectory.Length - 1, 1) != "\\")
                {
                    strDestinationDirectory = strDestinationDirectory + "\\";
                }

                // CreateDirectory does nothing for a folder that already exists, so this check
                // only writes a console message.
                if (System.IO.Directory.Exists(strDestinationDirectory))
                {
                    Console.WriteLine("That path exists already.");
                }
                System.IO.Directory.CreateDirectory(strDestinationDirectory);

                return strDestinationDirectory + FileName;
            }
            catch(Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
            return "";
        }

        /// <summary>
        /// Appends the message with the current short date and time to the given text box, and
        /// passes the message without the stamp to the application-wide log.
        /// </summary>
        private void AddToLog(System.Windows.Forms.TextBox textBox, string str)
        {
            try
            {
                string strNow = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                textBox.Text = textBox.Text + strNow + ":" + str + Environment.NewLine;

                Core.Funs.AddStringToLog(str);
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// FindItemWithText matches items by prefix, so the File column's Tag is compared for an
        /// exact match before any tag values are copied onto the converter and written into the
        /// output file. If a column key is missing, IndexOfKey gives -1 and the indexer throws;
        /// that is logged and no tags are written.
        /// </summary>
        private void SetID3Tags(string SourceMediaFile, string DestinationFile, CSAudioConverter.AudioConverter audioConverter, XElement xelement)
        {
            try
            {
                ListViewItem item = _listView.FindItemWithText(SourceMediaFile);
                if (item != null)
                {
                    if (item.SubItems[_listView.Columns.IndexOfKey("File")].Tag.ToString() == SourceMediaFile)
                    {
                        audioConverter.TagTitle = item.SubItems[_listView.Columns.IndexOfKey("TagTitle")].Tag.ToString();
                        audioConverter.TagComment = item.SubItems[_listView.Columns.IndexOfKey("TagComment")].Tag.ToString();
                        // Empty or non-numeric track text becomes track 0.
                        audioConverter.TagTrack = uint.TryParse(item.SubItems[_listView.Columns.IndexOfKey("TagNum")].Tag.ToString(), out uint track) ? track : 0;
                        audioConverter.TagAlbum = item.SubItems[_listView.Columns.IndexOfKey("TagAlbum")].Tag.ToString();
                        // Artists are appended, but each file gets a fresh converter in cut(), so
                        // the list holds one artist per file.
                        audioConverter.TagArtists.Add(item.SubItems[_listView.Columns.IndexOfKey("TagArtist")].Tag.ToString());
                        audioConverter.TagYear = item.SubItems[_listView.Columns.IndexOfKey("TagYear")].Tag.ToString();
                        audioConverter.TagCopyright = item.SubItems[_listView.Columns.IndexOfKey("TagCopyright")].Tag.ToString();

                        audioConverter.SetID3Tags(DestinationFile);
                    }
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Runs the whole cut: start events, then each source file in turn, then resetting the run
        /// state and firing end events. Any exception ends the run, is logged and is handled by the
        /// catch below.
        /// </summary>
        private void cut()
        {
            try
            {
                _Registred = License.License.CheckLic();
                _DisplayRegistrationWindow = false;
                DoStartEvents();

                bool done = false;

                XElement options = XElement.Load(
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
                    + "\\Torsavan\\"
                    + Core.App.AppName + "\\"
                    + "Options.xml");

                // The total bar has 100 units per file, e.g. 3 files give Maximum 300, and the
                // second file at 40% shows 140.
                prgTotal.Maximum = _sourceFiles.Files.Count * 100;
                int itemindex = 0;
                prgTotal.Visible = true;

                _stop = false;
                _pause = false;

                foreach (var SourceMediaFile in _sourceFiles.Files)
                {
                    audioConverter = new CSAudioConverter.AudioConverter();
                    audioConverter.UserName = "user@user";
                    audioConverter.UserKey = "YOUR_USER_KEY";

                    string DestinationFile = GetDestinationFileName(SourceMediaFile);

                    // Only when this option is exactly "true" and the format is ACM is ".wav"
                    // appended after the name produced by the file pattern.
                    bool AddWavExtToAcm = (options.Element("Advanced").Element("AddWavExtToAcm").Value == "true");
                    if (cboDestinationFormat.SelectedValue.ToString() == "ACM" & AddWavExtToAcm)
                    {
                        DestinationFile = DestinationFile + ".wav";
                    }

                    AddToLog(txtLog, "Processing " + System.IO.Path.GetFileName(SourceMediaFile) + " To " + System.IO.Path.GetFileName(DestinationFile));

                    Console.WriteLine("SourceMediaFile");
                    Console.WriteLine(SourceMediaFile);

                    Console.WriteLine("DestinationFile");
                    Console.WriteLine(DestinationFile);

                    lblProgressCurrent.Text = "Processing " + System.IO.Path.GetFileName(SourceMediaFile)
                        + " -> " + System.IO.Path.GetFileName(DestinationFile);

                    audioConverter.DestinatioFile = DestinationFile;

                    // Combo texts are parsed into the converter's enums; text that does not parse
                    // throws and ends the whole run through the outer catch.
                    audioConverter.DecodeMode = (CSAudioConverter.DecodeMode)Enum.Parse(typeof(CSAudioConverter.DecodeMode), cboDecodeMode.Text);

                    audioConverter.Format = (CSAudioConverter.Format)Enum.Parse(typeof(CSAudioConverter.Format), cboDestinationFormat.SelectedValue.ToString());

                    if (cboDestinationFormat.SelectedValue.ToString() == "ACM")
                    {
                        audioConverter.ACMTag = cboACMTags.Text;
                        audioConverter.ACMFormat = cboACMFormats.Text;
                    }

                    audioConverter.Bitrate = (CSAudioConverter.Bitrate)Enum.Parse(typeof(CSAudioConverter.Bitrate), cboBitrate.Text);
                    audioConverter.Samplerate = (CSAudioConverter.Samplerate)Enum.Parse(typeof(CSAudioConverter.Samplerate), cboSamplerate.Text);
                    audioConverter.Bits = (CSAudioConverter.Bits)Enum.Parse(typeof(CSAudioConverter.Bits), cboBits.Text);
                    audioConverter.Channels = (CSAudioConverter.Channels)Enum.Parse(typeof(CSAudioConverter.Channels), cboChannels.Text);

                    audioConverter.SourceFiles.Clear();
                    // Only the hour, minute and second of each picker are used, and the date part
                    // is dropped, e.g. a From picker showing 00:01:30 gives a start of 1 minute 30
                    // seconds.
                    TimeSpan from = new TimeSpan(timeFrom1.Value.Hour, timeFrom1.Value.Minute, timeFrom1.Value.Second);
                    TimeSpan to = new TimeSpan(timeTo1.Value.Hour, timeTo1.Value.Minute, timeTo1.Value.Second);
                    audioConverter.SourceFiles.Add(new Options.Core.SourceFile(SourceMediaFile, from, to));

                    AddToLog(txtLog, "Cutting from " + from + " to " + to);

                    // The handlers read itemindex, which is declared outside the loop, so they
                    // always see the index of the current file. With 300 as maximum and 140 done,
                    // the label shows round(46.67) = 47%.
                    audioConverter.ConvertProgress += delegate (object s, CSAudioConverter.PercentArgs e)
                    {
                        prgTotal.Value = e.Number + (itemindex * 100);
                        lblProgressTotalItems.Text = "Item " + (itemindex + 1)
                            + " / " + (prgTotal.Maximum / 100);

                        lblProgressTotalPercent.Text =
                            Math.Round((double)(100 * prgTotal.Value) / prgTotal.Maximum)
                            .ToString() + "%";

                        // Once Stop is requested, the bar for the current file stops moving while
                        // the total still updates.
                        if (!_stop)
                        {
                            prgCurrent.Value = e.Number;
                        }

                    };

                    // Tags are written to the finished file before done is set, so the wait loop
                    // does not move on until tagging has run.
                    audioConverter.ConvertDone += delegate (object s, EventArgs e)
                    {
                        SetID3Tags(SourceMediaFile, DestinationFile, audioConverter, options);
                        done = true;
                        lblProgressCurrent.Text = "Done.";

                        prgCurrent.Value = 100;

                        AddToLog(txtLog, "Done.");
                    };

                    // An error only updates the label and the log; the wait loop still ends
                    // through done or _stop.
                    audioConverter.ConvertError += delegate (object s, CSAudioConverter.MessageArgs e)
                    {
                        lblProgressTotalItems.Text = e.String + "(" + e.Number + ")";
                        Core.Funs.AddStringToLog(lblProgressTotalItems.Text);
                    };

                    done = false;
                    audioConverter.Convert();

                    cmdConvert.Enabled = false;

                    // Polls every 50 ms and calls DoEvents so button clicks and converter events
                    // get processed on this thread. While _pause stays true, Pause() is called on
                    // every pass; the "Resume" caption records the paused state, so clearing
                    // _pause triggers exactly one Resume().
                    while (!done)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);

                        if (_pause)
                        {
                            audioConverter.Pause();
                            cmdPause.Text = "Resume";
                        }

                        if (!_pause & cmdPause.Text == "Resume")
                        {
                            audioConverter.Resume();
                            cmdPause.Text = "Pause";
                        }

                        // A paused converter is resumed before Cancel(), and the loop is left
                        // without done being set.
                        if (_stop)
                        {
                            if (cmdPause.Text == "Resume")
                            {
                                audioConverter.Resume();
                                cmdPause.Text = "Pause";
                            }

                            audioConverter.Cancel();

                            break;
                        }
                    }

                    // The converter is disposed and nulled after each file, so FormClosing finds
                    // none between files or after the run.
                    itemindex += 1;

                    audioConverter.Dispose();
                    audioConverter = null;

                    // Stop also ends the file loop, but the code after the loop still runs: flags
                    // and subfolder are reset, both bars are filled to 100% and end events fire.
                    if (_stop)
                    {
                        AddToLog(txtLog, "Canceled.");
                        break;
                    }
                }

                // Clearing the cached subfolder makes the next run expand the directory pattern
                // again.
                _destinationDirectory = "";
                _stop = false;
                _pause = false;

                done = true;
                lblProgressCurrent.Text = "Done.";

                prgCurrent.Value = 100;
                prgTotal.Value = prgTotal.Maximum;
                lblProgressTotalPercent.Text = "100%";

                cmdConvert.Enabled = true;

                DoEndEvents();
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                // A run that ends in an error releases its converter and can be started again.
                if (audioConverter != null)
                    audioConverter.Dispose();
                audioConverter = null;
                cmdConvert.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles _pause based on the current caption; the caption itself is changed only by the
        /// wait loop in cut(), and cut() clears _pause at the start of a run, so a click made
        /// outside a run has no lasting effect.
        /// </summary>
        private void cmdPause_Click(System.Object sender, System.EventArgs e)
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
        /// Only sets the flag; cut() acts on it at its next poll, about 50 ms later at most.
        /// </summary>
        private void cmdStop_Click(System.Object sender, System.EventArgs e)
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
        /// When EventWhenStart is exactly "true", launches the configured start command through
        /// Process.Start. It has its own try/catch, so a failure is logged without stopping the
        /// run.
        /// </summary>
        private void DoStartEvents()
        {
            try
            {
                XElement options = XElement.Load(
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
                    + "\\Torsavan\\"
                    + Core.App.AppName + "\\"
                    + "Options.xml");

                bool blnEventWhenStart = (options.Element("Events").Element("EventWhenStart").Value == "true");
                string strEventWhenStartCommand = options.Element("Events").Element("EventWhenStartCommand").Value;

                string strPCOperations = options.Element("Events").Element("PCOperations").Value;

                if (blnEventWhenStart)
                {
                    System.Diagnostics.Process.Start(strEventWhenStartCommand);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Opens the destination folder when the checkbox on the form is checked (not the saved
        /// option), then launches the finish command when EventWhenFinished is exactly "true".
        /// Failures are logged only.
        /// </summary>
        private void DoEndEvents()
        {
            try
            {
                XElement options = XElement.Load(
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
                    + "\\Torsavan\\"
                    + Core.App.AppName + "\\"
                    + "Options.xml");

                bool blnEventWhenFinished = (options.Element("Events").Element("EventWhenFinished").Value == "true");
                string strEventWhenFinishedCommand = options.Element("Events").Element("EventWhenFinishedCommand").Value;

                bool blnOpenDestinationFolderWhenFinished = chkOpenDestinationFolderWhenFinished.Checked;
                string strPCOperations = options.Element("Events").Element("PCOperations").Value;

                if (blnOpenDestinationFolderWhenFinished)
                {
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + txtDestinationPath.Text.TrimEnd('\\') + "\"");
                }

                if (blnEventWhenFinished)
                {
                    System.Diagnostics.Process.Start(strEventWhenFinishedCommand);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Turns a duration into a DateTime that the To picker can show as HH:mm:ss. The span adds
        /// one day plus the hours, minutes and seconds, so a length of 3 min 20 s gives tomorrow at
        /// 00:03:20; cut() reads only the time parts. Days and milliseconds of the duration are
        /// dropped, e.g. a length of 25 h shows 01:00:00.
        /// </summary>
        private System.DateTime GetDateTime(TimeSpan timeSpan)
        {
            System.DateTime origin = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            TimeSpan span = new TimeSpan(1, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, 0);
            return origin + span;
        }

        /// <summary>
        /// Replaces Files[0] with the chosen file and reopens it, so the From and To pickers are
        /// reset for the new file.
        /// </summary>
        private void cmdSelectSourceFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                System.Windows.Forms.DialogResult DialogResult = ofd.ShowDialog();
                if (DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    txtSourceFile.Text = ofd.FileName;
                    _sourceFiles.Files[0] = ofd.FileName;

                    SelectFile(txtSourceFile.Text);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Applies the chosen decode mode, then opens the file on the designer converter. If Open
        /// fails, a message is shown and the pickers keep their old values; otherwise From is set
        /// to 00:00:00 today and To to the file's length. Exceptions are not caught here and reach
        /// the caller's catch.
        /// </summary>
        private void SelectFile(string FileName)
        {
            audioConverter1.DecodeMode = (CSAudioConverter.DecodeMode)Enum.Parse(
                typeof(CSAudioConverter.DecodeMode), cboDecodeMode.Text);

            if (!audioConverter1.Open(FileName))
            {
                MessageBox.Show("The source multimedia file is not supported.");
                return;
            }

            timeFrom1.Value = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month,
                System.DateTime.Now.Day);

            timeTo1.Value = GetDateTime(audioConverter1.FileProperties.Length);
        }

        private void cmdLogSaveAs_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                SaveFileDialog f = new SaveFileDialog();
                f.Filter = "Text File|*.txt";
                f.Title = "Save the log to a file";

                f.ShowDialog();
                // A cancelled dialog leaves FileName as "", so nothing is written.
                if (f.FileName != "")
                {
                    File.WriteAllText(f.FileName, txtLog.Text);
                }
            }
            catch (System.Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdClear_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Asks for confirmation first, and only a Yes answer clears the log text.
                if (MessageBox.Show("Clear the log?                             ", "Clear the log.", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                txtLog.Text = "";
            }
            catch (System.Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// If a conversion is busy, cancels it and holds the closing form, pumping messages every
        /// 100 ms until the converter reports Ready again.
        /// </summary>
        private void frmAudioCutter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!(audioConverter == null))
            {
                if (audioConverter.OperationState == CSAudioConverter.OperationState.Busy)
                {
                    audioConverter.Cancel();

                    while (audioConverter.OperationState != CSAudioConverter.OperationState.Ready)
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the four combos by text; cut() later parses these texts, so each preset value must
        /// be one of the listed entries.
        /// </summary>
        private void SetQuality(string bitrate, string samplerate, string channels, string bits)
        {
            cboBitrate.Text = bitrate;
            cboSamplerate.Text = samplerate;
            cboChannels.Text = channels;
            cboBits.Text = bits;
        }

        /// <summary>
        /// Maps the quality presets to settings, e.g. index 0 gives 32 bitrate, 8000 samplerate,
        /// mono and 8 bits. Any other index, including -1 when nothing is selected, falls back to
        /// the index 3 settings.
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
        /// The components container holds the two image lists and disposes them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the handlers the methods above depend on:
        /// Load, FormClosing, the button clicks, the log box's KeyPress, and SelectedIndexChanged
        /// on the destination format, ACM tag and quality combos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAudioCutter));
            this.pnlConvert = new System.Windows.Forms.Panel();
            this.toolConverter = new System.Windows.Forms.ToolStrip();
            this.cmdConvert = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdStop = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCutter = new System.Windows.Forms.TabPage();
            this.grpParts = new System.Windows.Forms.GroupBox();
            this.timeTo1 = new System.Windows.Forms.DateTimePicker();
            this.timeFrom1 = new System.Windows.Forms.DateTimePicker();
            this.lblFrom1 = new System.Windows.Forms.Label();
            this.lblTo1 = new System.Windows.Forms.Label();
            this.grpSource = new System.Windows.Forms.GroupBox();
            this.audioConverter1 = new CSAudioConverter.AudioConverter();
            this.txtSourceFile = new System.Windows.Forms.TextBox();
            this.cmdSelectSourceFile = new System.Windows.Forms.Button();
            this.grpDestinationPath = new System.Windows.Forms.GroupBox();
            this.cmdOpenDestinationPath = new System.Windows.Forms.Button();
            this.cmdSelectPath = new System.Windows.Forms.Button();
            this.txtDestinationPath = new System.Windows.Forms.TextBox();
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
            this.pnlConvert.SuspendLayout();
            this.toolConverter.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabCutter.SuspendLayout();
            this.grpParts.SuspendLayout();
            this.grpSource.SuspendLayout();
            this.grpDestinationPath.SuspendLayout();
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
            this.pnlConvert.Location = new System.Drawing.Point(12, 689);
            this.pnlConvert.Name = "pnlConvert";
            this.pnlConvert.Size = new System.Drawing.Size(604, 78);
            this.pnlConvert.TabIndex = 77;
            // 
            // toolConverter
            // 
            this.toolConverter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolConverter.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolConverter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdConvert,
            this.toolStripSeparator4,
            this.cmdPause,
            this.toolStripSeparator6,
            this.cmdStop});
            this.toolConverter.Location = new System.Drawing.Point(0, 0);
            this.toolConverter.Name = "toolConverter";
            this.toolConverter.Size = new System.Drawing.Size(604, 78);
            this.toolConverter.TabIndex = 4;
            // 
            // cmdConvert
            // 
            this.cmdConvert.AutoSize = false;
            this.cmdConvert.Image = ((System.Drawing.Image)(resources.GetObject("cmdConvert.Image")));
            this.cmdConvert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdConvert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdConvert.Name = "cmdConvert";
            this.cmdConvert.Size = new System.Drawing.Size(72, 75);
            this.cmdConvert.Text = "Cut";
            this.cmdConvert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdConvert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdConvert.ToolTipText = "Cut";
            this.cmdConvert.Click += new System.EventHandler(this.cmdConvert_Click);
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 772);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(632, 22);
            this.statusStrip1.TabIndex = 85;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCutter);
            this.tabControl1.Controls.Add(this.tabEvents);
            this.tabControl1.Controls.Add(this.tabLog);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(608, 549);
            this.tabControl1.TabIndex = 0;
            // 
            // tabCutter
            // 
            this.tabCutter.Controls.Add(this.grpParts);
            this.tabCutter.Controls.Add(this.grpSource);
            this.tabCutter.Controls.Add(this.grpDestinationPath);
            this.tabCutter.Controls.Add(this.grpDestination);
            this.tabCutter.ImageIndex = 0;
            this.tabCutter.Location = new System.Drawing.Point(4, 23);
            this.tabCutter.Name = "tabCutter";
            this.tabCutter.Padding = new System.Windows.Forms.Padding(3);
            this.tabCutter.Size = new System.Drawing.Size(600, 522);
            this.tabCutter.TabIndex = 0;
            this.tabCutter.Text = "Cutter";
            this.tabCutter.UseVisualStyleBackColor = true;
            // 
            // grpParts
            // 
            this.grpParts.Controls.Add(this.timeTo1);
            this.grpParts.Controls.Add(this.timeFrom1);
            this.grpParts.Controls.Add(this.lblFrom1);
            this.grpParts.Controls.Add(this.lblTo1);
            this.grpParts.Location = new System.Drawing.Point(6, 141);
            this.grpParts.Name = "grpParts";
            this.grpParts.Size = new System.Drawing.Size(588, 87);
            this.grpParts.TabIndex = 95;
            this.grpParts.TabStop = false;
            this.grpParts.Text = "Parts";
            // 
            // timeTo1
            // 
            this.timeTo1.CustomFormat = "HH:mm:ss";
            this.timeTo1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeTo1.Location = new System.Drawing.Point(136, 43);
            this.timeTo1.Name = "timeTo1";
            this.timeTo1.ShowUpDown = true;
            this.timeTo1.Size = new System.Drawing.Size(109, 20);
            this.timeTo1.TabIndex = 4;
            this.timeTo1.Value = new System.DateTime(2018, 12, 29, 0, 0, 0, 0);
            // 
            // timeFrom1
            // 
            this.timeFrom1.CustomFormat = "HH:mm:ss";
            this.timeFrom1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeFrom1.Location = new System.Drawing.Point(20, 43);
            this.timeFrom1.Name = "timeFrom1";
            this.timeFrom1.ShowUpDown = true;
            this.timeFrom1.Size = new System.Drawing.Size(109, 20);
            this.timeFrom1.TabIndex = 3;
            this.timeFrom1.Value = new System.DateTime(2018, 12, 29, 0, 0, 0, 0);
            // 
            // lblFrom1
            // 
            this.lblFrom1.AutoSize = true;
            this.lblFrom1.Location = new System.Drawing.Point(17, 27);
            this.lblFrom1.Name = "lblFrom1";
            this.lblFrom1.Size = new System.Drawing.Size(30, 13);
            this.lblFrom1.TabIndex = 51;
            this.lblFrom1.Text = "From";
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.Location = new System.Drawing.Point(133, 27);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(20, 13);
            this.lblTo1.TabIndex = 52;
            this.lblTo1.Text = "To";
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.audioConverter1);
            this.grpSource.Controls.Add(this.txtSourceFile);
            this.grpSource.Controls.Add(this.cmdSelectSourceFile);
            this.grpSource.Location = new System.Drawing.Point(6, 6);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(588, 129);
            this.grpSource.TabIndex = 94;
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
            this.audioConverter1.TagTrack = ((uint)(0u));
            this.audioConverter1.TagYear = null;
            this.audioConverter1.UserKey = "YOUR_USER_KEY";
            this.audioConverter1.UserName = "user@user";
            // 
            // txtSourceFile
            // 
            this.txtSourceFile.Enabled = false;
            this.txtSourceFile.Location = new System.Drawing.Point(20, 33);
            this.txtSourceFile.Multiline = true;
            this.txtSourceFile.Name = "txtSourceFile";
            this.txtSourceFile.Size = new System.Drawing.Size(548, 46);
            this.txtSourceFile.TabIndex = 1;
            // 
            // cmdSelectSourceFile
            // 
            this.cmdSelectSourceFile.Location = new System.Drawing.Point(19, 85);
            this.cmdSelectSourceFile.Name = "cmdSelectSourceFile";
            this.cmdSelectSourceFile.Size = new System.Drawing.Size(75, 23);
            this.cmdSelectSourceFile.TabIndex = 2;
            this.cmdSelectSourceFile.Text = "Select...";
            this.cmdSelectSourceFile.UseVisualStyleBackColor = true;
            this.cmdSelectSourceFile.Click += new System.EventHandler(this.cmdSelectSourceFile_Click);
            // 
            // grpDestinationPath
            // 
            this.grpDestinationPath.Controls.Add(this.cmdOpenDestinationPath);
            this.grpDestinationPath.Controls.Add(this.cmdSelectPath);
            this.grpDestinationPath.Controls.Add(this.txtDestinationPath);
            this.grpDestinationPath.Location = new System.Drawing.Point(6, 383);
            this.grpDestinationPath.Name = "grpDestinationPath";
            this.grpDestinationPath.Size = new System.Drawing.Size(588, 129);
            this.grpDestinationPath.TabIndex = 92;
            this.grpDestinationPath.TabStop = false;
            this.grpDestinationPath.Text = "Destination Path";
            // 
            // cmdOpenDestinationPath
            // 
            this.cmdOpenDestinationPath.Location = new System.Drawing.Point(100, 85);
            this.cmdOpenDestinationPath.Name = "cmdOpenDestinationPath";
            this.cmdOpenDestinationPath.Size = new System.Drawing.Size(75, 23);
            this.cmdOpenDestinationPath.TabIndex = 15;
            this.cmdOpenDestinationPath.Text = "Open";
            this.cmdOpenDestinationPath.UseVisualStyleBackColor = true;
            this.cmdOpenDestinationPath.Click += new System.EventHandler(this.cmdOpenDestinationPath_Click);
            // 
            // cmdSelectPath
            // 
            this.cmdSelectPath.Location = new System.Drawing.Point(19, 85);
            this.cmdSelectPath.Name = "cmdSelectPath";
            this.cmdSelectPath.Size = new System.Drawing.Size(75, 23);
            this.cmdSelectPath.TabIndex = 14;
            this.cmdSelectPath.Text = "Select...";
            this.cmdSelectPath.UseVisualStyleBackColor = true;
            this.cmdSelectPath.Click += new System.EventHandler(this.cmdSelectPath_Click);
            // 
            // txtDestinationPath
            // 
            this.txtDestinationPath.Enabled = false;
            this.txtDestinationPath.Location = new System.Drawing.Point(20, 33);
            this.txtDestinationPath.Multiline = true;
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.Size = new System.Drawing.Size(548, 46);
            this.txtDestinationPath.TabIndex = 13;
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
            this.grpDestination.Location = new System.Drawing.Point(6, 234);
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
            this.cboQuality.TabIndex = 6;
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
            this.cboACMFormats.TabIndex = 12;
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
            this.cboACMTags.TabIndex = 11;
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
            this.cboDestinationFormat.TabIndex = 5;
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
            this.cboChannels.TabIndex = 8;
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
            this.cboBitrate.TabIndex = 7;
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
            this.cboBits.TabIndex = 10;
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
            this.cboSamplerate.TabIndex = 9;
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
            this.tabEvents.Size = new System.Drawing.Size(600, 522);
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
            this.cboPCOperations.TabIndex = 17;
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
            this.chkOpenDestinationFolderWhenFinished.TabIndex = 16;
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
            this.tabLog.Size = new System.Drawing.Size(600, 522);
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
            this.txtLog.Size = new System.Drawing.Size(594, 470);
            this.txtLog.TabIndex = 17;
            this.txtLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLog_KeyPress);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cut.png");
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
            this.grpProgress.Location = new System.Drawing.Point(16, 567);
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
            // frmAudioCutter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 794);
            this.Controls.Add(this.grpProgress);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlConvert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAudioCutter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Audio Cutter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAudioCutter_FormClosing);
            this.Load += new System.EventHandler(this.frmAudioCutter_Load);
            this.pnlConvert.ResumeLayout(false);
            this.pnlConvert.PerformLayout();
            this.toolConverter.ResumeLayout(false);
            this.toolConverter.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabCutter.ResumeLayout(false);
            this.grpParts.ResumeLayout(false);
            this.grpParts.PerformLayout();
            this.grpSource.ResumeLayout(false);
            this.grpSource.PerformLayout();
            this.grpDestinationPath.ResumeLayout(false);
            this.grpDestinationPath.PerformLayout();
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
