/*
 * Runs a batch audio conversion from a Windows Forms dialog. On load, the form fills its format,
 * bitrate, samplerate, channel, bit-depth and ACM pickers, then overlays saved choices from an
 * Options.xml file under the user's application-data folder. On Convert it takes the files of a
 * SourceFiles list one at a time: each gets a fresh AudioConverter set up from the pickers and an
 * output path built from the options file's patterns. After starting each file, the UI thread
 * polls a done flag while pumping messages, so the Pause and Stop buttons only set flags that this
 * loop reads. The converter's progress, completion and error events update two progress bars,
 * labels and a timestamped log, and completion copies tags from the caller's ListView onto the
 * output file. Options.xml is reloaded by each method that needs it, and most handlers log
 * exceptions through Funs instead of rethrowing.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Core;
using CSAudioConverter;

namespace Tools
{
    public partial class frmAudioConverter : Form
    {
        /// <summary>
        /// License check result, taken when the form is created and taken again at the start of
        /// each run in convert.
        /// </summary>
        private Boolean _Registred = License.License.CheckLic();

        private Boolean _DisplayRegistrationWindow = false;

        /// <summary>
        /// Replaced by the constructor's argument; its Files drive the run, and its count and
        /// TotalTime fill the Source labels.
        /// </summary>
        private SourceFiles _sourceFiles = new SourceFiles();
        /// <summary>
        /// Directory part resolved from the directory pattern for the first file of a run and
        /// reused for every later file, so all outputs of one run land in one folder; emptied again
        /// once a run leaves its loop normally.
        /// </summary>
        private String _destinationDirectory = "";
        
        /// <summary>
        /// Flags set by the Pause and Stop buttons and read by the polling loop in convert; convert
        /// clears both when a run starts and again when it ends.
        /// </summary>
        private Boolean _pause;
        private Boolean _stop;
        /// <summary>
        /// Converter for the file now in progress; it is set back to null after each file, so
        /// FormClosing finds it non-null only mid-conversion.
        /// </summary>
        private AudioConverter audioConverter = null;
        /// <summary>
        /// Caller's list, searched by SetID3Tags for the tags to copy onto each output file.
        /// </summary>
        private ListView _listView;

        public frmAudioConverter(SourceFiles source_files, ListView listView)
        {
            InitializeComponent();
            _sourceFiles = source_files;
            _listView = listView;
        }

        private void frmConverter_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding to the anonymous items' Text and Value makes SelectedValue the short
                // format code that the rest of the form compares with strings and parses into
                // Format.
                cboDestinationFormat.DisplayMember = "Text";
                cboDestinationFormat.ValueMember = "Value";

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
                // Selects the entry whose Value is "MP3"; a saved DestinationFormat applied by
                // LoadDefaultOptions can replace it.
                cboDestinationFormat.SelectedValue = "MP3";

                // Each picker lists every value of its enum as text from the designer component
                // audioConverter1 and starts on that component's current value. convert later
                // turns the chosen text back into the enum with Enum.Parse, so the listed text has
                // to parse as a member of that enum.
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

                foreach (Channels channels in Enum.GetValues(typeof(Channels)))
                {
                    cboChannels.Items.Add(audioConverter1.GetEnumValue(channels));
                }
                cboChannels.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Channels);

                foreach (DecodeMode decodeMode in Enum.GetValues(typeof(DecodeMode)))
                {
                    cboDecodeMode.Items.Add(audioConverter1.GetEnumValue(decodeMode));
                }
                cboDecodeMode.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.DecodeMode);

                // ACM tags come from a query with fixed arguments; choosing a tag reloads the
                // matching format list.
                foreach (String tag in audioConverter1.GetACMTags(ACM_FORMAT.ACM_FORMATENUMF_CONVERT, 1, 44100, 2, 16))
                {
                    cboACMTags.Items.Add(tag);
                }
                // Setting Text to an existing entry of this drop-down list selects it, which
                // raises cboACMTags_SelectedIndexChanged and fills cboACMFormats.
                cboACMTags.Text = "PCM";
                // Index 3 raises cboQuality_SelectedIndexChanged, replacing the component defaults
                // just selected with the 192 / 44100 / 2 / 16 preset. LoadDefaultOptions runs
                // after it so that saved values win over the preset.
                cboQuality.SelectedIndex = 3;
                LoadDefaultOptions();

                AddToLog(txtLog, "Ready to convert " + _sourceFiles.Files.Count + " items.");
                lblTotalFiles.Text = _sourceFiles.Files.Count.ToString();
                // The hh format shows only the hours component of the TimeSpan, so a total of 26
                // hours prints as 02:00:00.
                lblTotalLength.Text = _sourceFiles.TotalTime.ToString(@"hh\:mm\:ss");
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Applies the saved choices in file order. The first missing element throws, so every
        /// field after it keeps the value it had before, and a missing file leaves all of them as
        /// Load set them.
        /// </summary>
        private void LoadDefaultOptions()
        {
            try
            {
                XElement xelement = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml");
                cboDecodeMode.Text = xelement.Element("General").Element("DecodeMode").Value;
                cboDestinationFormat.SelectedValue = xelement.Element("General").Element("DestinationFormat").Value;
                cboACMTags.Text = xelement.Element("General").Element("ACMTag").Value;
                cboACMFormats.Text = xelement.Element("General").Element("ACMFormat").Value;
                cboBitrate.Text = xelement.Element("General").Element("Bitrate").Value;
                cboSamplerate.Text = xelement.Element("General").Element("Samplerate").Value;
                cboChannels.Text = xelement.Element("General").Element("Channels").Value;
                cboBits.Text = xelement.Element("General").Element("Bits").Value;
                txtDestinationPath.Text = xelement.Element("General").Element("DestinationPath").Value;
                // An empty DestinationPath stays empty.
                if (txtDestinationPath.Text != "" && txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != "\\")
                {
                    txtDestinationPath.Text += "\\";
                }
                // Only the exact lowercase string "true" checks the box.
                chkOpenDestinationFolderWhenFinished.Checked = (xelement.Element("Events").Element("OpenDestinationFolderWhenFinished").Value == "true");
                cboPCOperations.Text = xelement.Element("Events").Element("PCOperations").Value;
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Hides the bit-depth picker and the ACM panel, then shows the ACM panel only for ACM and
        /// the bit depth only for WAV; convert still reads cboBits whether it is shown or not.
        /// </summary>
        private void cboDestinationFormat_SelectedIndexChanged(object sender, EventArgs e)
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
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cboACMTags_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the format list for the chosen tag and selects its first entry. A tag
                // with no formats makes SelectedIndex = 0 throw, which is logged and leaves the
                // list empty.
                cboACMFormats.Items.Clear();
                foreach (String format in audioConverter1.GetACMFormats(cboACMTags.Text))
                {
                    cboACMFormats.Items.Add(format);
                }
                cboACMFormats.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdConvert_Click(object sender, EventArgs e)
        {
            try
            {
                convert();
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdSelectPath_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.FolderBrowserDialog browser = new System.Windows.Forms.FolderBrowserDialog();
                browser.SelectedPath = txtDestinationPath.Text;
                // A cancelled dialog or a blank selection leaves the current path unchanged;
                // otherwise the path is kept with a trailing backslash, as LoadDefaultOptions
                // does.
                if ((browser.ShowDialog() == System.Windows.Forms.DialogResult.OK) && !string.IsNullOrWhiteSpace(browser.SelectedPath))
                {
                    txtDestinationPath.Text = browser.SelectedPath;
                    if (txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != "\\")
                    {
                        txtDestinationPath.Text += "\\";
                    }
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdOpenDestinationPath_Click(object sender, EventArgs e)
        {
            try
            {
                // Trailing backslashes are trimmed and the path is quoted so that Explorer
                // receives it as one argument even when it contains spaces.
                System.Diagnostics.Process.Start("explorer.exe", "\"" + txtDestinationPath.Text.TrimEnd('\\') + "\"");
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void txtLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Marks every typed character as handled so it never reaches the text box; the log
                // changes through AddToLog and the Clear button.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Builds the full output path from the chosen base path and the options file's pattern
        /// directory and file pattern. It also creates the directory, and returns "" on any error.
        /// </summary>
        private String GetDestinationFileName(String SourceMediaFile)
        {
            try
            {
                // Options.xml is loaded on every call, which means once per converted file.
                XElement xelement = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml");
                String destinationDirectoryPattern = xelement.Element("General").Element("DestinationDirectoryPattern").Value;
                String destinationFilePattern = xelement.Element("General").Element("DestinationFilePattern").Value;
                String destinationPath = txtDestinationPath.Text;

                PatternMaker patternMaker = new PatternMaker();
                patternMaker.format = cboDestinationFormat.SelectedValue.ToString();
                patternMaker.source = SourceMediaFile;
                // The directory pattern is resolved only while the cache is empty, which happens
                // for the first file of a run.
                if (_destinationDirectory == "")
                {
                    _destinationDirectory = patternMaker.replacer(destinationDirectoryPattern);
                }
                String destinationFileName = patternMaker.replacer(destinationFilePattern);

                String destinationDirectory = "";
                // Example: base path "D:\Music" and resolved directory "Album" give
                // "D:\Music\Album\", and the file name is appended to that. An empty base path
                // makes Substring throw, so the method returns "".
                if (destinationPath.Substring(destinationPath.Length - 1, 1) != "\\")
                {
                    destinationPath += "\\";
                }
                destinationDirectory += destinationPath;
                destinationDirectory += _destinationDirectory;
                if (destinationDirectory.Substring(destinationDirectory.Length - 1, 1) != "\\")
                {
                    destinationDirectory += "\\";
                }
                // CreateDirectory also succeeds on a directory that already exists, so this check
                // only writes a console note.
                if (System.IO.Directory.Exists(destinationDirectory))
                {
                    Console.WriteLine("That path exists already.");
                }
                Directory.CreateDirectory(destinationDirectory);

                return destinationDirectory + destinationFileName;
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
            return "";
        }

        private void AddToLog(TextBox textBox, String str)
        {
            try
            {
                // Each entry is the local short date and short time, a colon, the message and a
                // newline; the same message without the stamp also goes to Funs' log.
                String CurrentTime = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                textBox.Text += CurrentTime + ":" + str + Environment.NewLine;
                Funs.AddStringToLog(str);
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void SetID3Tags(String SourceMediaFile, String DestinationFile, AudioConverter audioConverter, XElement xelement)
        {
            try
            {
                // Get the old Media Tags
                ListViewItem item = _listView.FindItemWithText(SourceMediaFile);
                // FindItemWithText matches items whose text starts with the search string, so the
                // File column's Tag is compared exactly before any tag is copied. A missing column
                // or a null Tag throws and is logged, and then no tags are written.
                if (item != null)
                {
                    if (item.SubItems[_listView.Columns.IndexOfKey("File")].Tag.ToString() == SourceMediaFile)
                    {
                        audioConverter.TagTitle = item.SubItems[_listView.Columns.IndexOfKey("TagTitle")].Tag.ToString();
                        audioConverter.TagComment = item.SubItems[_listView.Columns.IndexOfKey("TagComment")].Tag.ToString();
                        // An empty or non-numeric track number writes no track number.
                        audioConverter.TagTrack = uint.TryParse(item.SubItems[_listView.Columns.IndexOfKey("TagNum")].Tag.ToString(), out uint track) ? track : 0;
                        audioConverter.TagAlbum = item.SubItems[_listView.Columns.IndexOfKey("TagAlbum")].Tag.ToString();
                        // The artist is appended to the converter's TagArtists list rather than
                        // assigned.
                        audioConverter.TagArtists.Add(item.SubItems[_listView.Columns.IndexOfKey("TagArtist")].Tag.ToString());
                        audioConverter.TagYear = item.SubItems[_listView.Columns.IndexOfKey("TagYear")].Tag.ToString();
                        audioConverter.TagCopyright = item.SubItems[_listView.Columns.IndexOfKey("TagCopyright")].Tag.ToString();
                        // Runs from ConvertDone, so the tags are written onto the finished output
                        // file.
                        audioConverter.SetID3Tags(DestinationFile);
                    }
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void convert()
        {
            try
            {
                _Registred = License.License.CheckLic();
              
                _DisplayRegistrationWindow = false;
                // The configured start command runs before the options are loaded for the run; its
                // own failures are logged inside DoStartEvents and the run carries on.
                DoStartEvents();
                bool done = false;
                // One copy of the options serves the whole run: it is passed to SetID3Tags and
                // read for AddWavExtToAcm on each file.
                XElement xelement = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml");
                // Each file owns 100 units of the total bar. Example: 3 files give Maximum 300; at
                // 40% into the second file (itemindex 1) the bar is at 140, the label reads "Item
                // 2 / 3" and the percent is round(14000 / 300) = 47%.
                prgTotal.Maximum = _sourceFiles.Files.Count * 100;
                int itemindex = 0;
                prgTotal.Visible = true;
                // Clears flags left by clicks made while no run was going.
                _stop = false;
                _pause = false;
                foreach (String SourceMediaFile in _sourceFiles.Files)
                {
                    // A fresh converter for each file means the handlers attached below belong to
                    // this file only.
                    audioConverter = new CSAudioConverter.AudioConverter();
                    audioConverter.UserName = "user@user";
                    audioConverter.UserKey = "YOUR_USER_KEY";

                    String DestinationFile = GetDestinationFileName(SourceMediaFile);

                    // With ACM output and AddWavExtToAcm set to "true", ".wav" is appended to the
                    // name built from the patterns.
                    Boolean AddWavExtToAcm = (xelement.Element("Advanced").Element("AddWavExtToAcm").Value == "true");
                    if ((cboDestinationFormat.SelectedValue.ToString() == "ACM") & (AddWavExtToAcm))
                    {
                        DestinationFile += ".wav";
                    }

                    AddToLog(txtLog, "Processing " + Path.GetFileName(SourceMediaFile) + " To " + Path.GetFileName(DestinationFile));
                    Console.WriteLine("SourceMediaFile");
                    Console.WriteLine(SourceMediaFile);
                    Console.WriteLine("DestinationFile");
                    Console.WriteLine(DestinationFile);

                    lblProgressCurrent.Text = "Processing " + Path.GetFileName(SourceMediaFile) + " -> " + Path.GetFileName(DestinationFile);
                    audioConverter.DestinatioFile = DestinationFile;
                    // Enum.Parse throws when a picker's text is not an enum member name, for
                    // example when nothing is selected, and that ends the whole run in the catch
                    // below.
                    audioConverter.DecodeMode = (DecodeMode)Enum.Parse(typeof(DecodeMode), cboDecodeMode.Text);
                    audioConverter.Format = (Format)Enum.Parse(typeof(Format), cboDestinationFormat.SelectedValue.ToString());
                    if (cboDestinationFormat.SelectedValue.ToString() == "ACM")
                    {
                        audioConverter.ACMTag = cboACMTags.Text;
                        audioConverter.ACMFormat = cboACMFormats.Text;
                    }
                    audioConverter.Bitrate = (Bitrate)Enum.Parse(typeof(Bitrate), cboBitrate.Text);
                    audioConverter.Samplerate = (Samplerate)Enum.Parse(typeof(Samplerate), cboSamplerate.Text);
                    audioConverter.Bits = (Bits)Enum.Parse(typeof(Bits), cboBits.Text);

                    audioConverter.Channels = (Channels)Enum.Parse(typeof(Channels), cboChannels.Text);
                    // The converter gets exactly one source: this file.
                    audioConverter.SourceFiles.Clear();
                    audioConverter.SourceFiles.Add(new Options.Core.SourceFile(SourceMediaFile));
                    prgCurrent.Value = 0;
                    // These lambdas capture itemindex, done, SourceMediaFile and DestinationFile.
                    // itemindex is read when the event fires, so progress lands in the current
                    // file's 100-unit slice of the total bar.
                    audioConverter.ConvertProgress += (object s, PercentArgs e) =>
                    {
                        prgTotal.Value = e.Number + (itemindex * 100);
                        lblProgressTotalItems.Text = "Item " + (itemindex + 1) + " / " + (prgTotal.Maximum / 100);
                        lblProgressTotalPercent.Text = (Math.Round(((double)(100 * prgTotal.Value) / prgTotal.Maximum))).ToString() + "%";
                        // After Stop, the per-file bar no longer follows progress, while the total
                        // bar and its labels still do.
                        if (!_stop)
                        {
                            prgCurrent.Value = e.Number;
                        }
                    };
                    audioConverter.ConvertDone += (object s, EventArgs e) =>
                    {
                        // Setting done releases the waiting loop below, which then disposes this
                        // converter.
                        SetID3Tags(SourceMediaFile, DestinationFile, audioConverter, xelement);

                        done = true;
                        lblProgressCurrent.Text = "Done.";
                        prgCurrent.Value = 100;
                        AddToLog(txtLog, "Done.");
                    };
                    audioConverter.ConvertError += (object s, MessageArgs e) =>
                    {
                        // Shows the error text and its number in the item label and adds it to
                        // Funs' log.
                        lblProgressTotalItems.Text = e.String + "(" + e.Number + ")";
                        Funs.AddStringToLog(lblProgressTotalItems.Text);
                    };

                    done = false;
                    // The loop below waits for done rather than for this call, so ConvertDone is
                    // what ends a file.
                    audioConverter.Convert();

                    // Stays disabled while the loop pumps messages, so a second click cannot start
                    // a nested run.
                    cmdConvert.Enabled = false;
                    // Every 50 ms, pending UI messages such as button clicks and converter events
                    // are processed, then the flags are acted on. cmdPause.Text records whether
                    // the converter is paused: while _pause stays set, Pause is called on each
                    // pass, and clearing it while the text reads "Resume" resumes once.
                    while (!(done))
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                        if (_pause)
                        {
                            audioConverter.Pause();
                            cmdPause.Text = "Resume";
                        }
                        if (!(_pause) && (cmdPause.Text == "Resume"))
                        {
                            audioConverter.Resume();
                            cmdPause.Text = "Pause";
                        }
                        // Stop resumes a paused converter before cancelling it, then leaves the
                        // wait without waiting for ConvertDone.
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

                    // The file is counted as processed even when it was cancelled.
                    itemindex += 1;
                    audioConverter.Dispose();

                    // Null tells FormClosing that no conversion is active.
                    audioConverter = null;
                    // Stop also skips all remaining files.
                    if (_stop)
                    {
                        AddToLog(txtLog, "Canceled.");
                        break;
                    }
                }
                // Reached after the last file or after Stop, and the bars and labels are forced to
                // 100% in both cases. Example: Stop during file 2 of 5 leaves itemindex at 2, so
                // the label reads "Item 2 / 5" beside "100%". With no files, Maximum is 0 and the
                // label reads "Item 0 / 0".
                _destinationDirectory = "";
                _stop = false;
                _pause = false;
                prgTotal.Value = prgTotal.Maximum;

                lblProgressTotalItems.Text = "Item " + itemindex + " / " + (prgTotal.Maximum / 100);
                lblProgressTotalPercent.Text = "100%";
                done = true;
                lblProgressCurrent.Text = "Done.";
                prgCurrent.Value = 100;
                cmdConvert.Enabled = true;

                // End events run after a cancelled run too.
                DoEndEvents();
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
                // A run that ends in an error releases its converter and can be started again.
                if (audioConverter != null)
                    audioConverter.Dispose();
                audioConverter = null;
                cmdConvert.Enabled = true;
            }
        }

        /// <summary>
        /// The button's text doubles as state: "Pause" requests a pause and "Resume" requests a
        /// resume. The text itself changes only inside convert's loop, so a click outside a run
        /// just sets _pause, which the next run clears.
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
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Only sets the flag; convert's loop acts on it on its next pass, and a run
                // started later clears it.
                _stop = true;
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Launches the configured start command through Process.Start when EventWhenStart is
        /// "true". A missing file or element is logged and nothing is launched.
        /// </summary>
        private void DoStartEvents()
        {
            try
            {
                XElement xelement = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml");

                Boolean eventWhenStart = (xelement.Element("Events").Element("EventWhenStart").Value == "true");
                String eventWhenStartCommand = xelement.Element("Events").Element("EventWhenStartCommand").Value;
                String pCOperations = xelement.Element("Events").Element("PCOperations").Value;
                if (eventWhenStart)
                {
                    System.Diagnostics.Process.Start(eventWhenStartCommand);
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Opens the destination folder in Explorer when the checkbox is set, then launches the
        /// configured finish command when EventWhenFinished is "true". The checkbox is read from
        /// the form rather than the file, so a change made on the Events tab applies to this run.
        /// Both steps share one try, so a failure opening Explorer also skips the finish command.
        /// </summary>
        private void DoEndEvents()
        {
            try
            {
                XElement xelement = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml");

                Boolean eventWhenFinished = (xelement.Element("Events").Element("EventWhenFinished").Value == "true");
                String eventWhenFinishedCommand = xelement.Element("Events").Element("EventWhenFinishedCommand").Value;
                Boolean openDestinationFolderWhenFinished = chkOpenDestinationFolderWhenFinished.Checked;
                String PCOperations = xelement.Element("Events").Element("PCOperations").Value;
                if (openDestinationFolderWhenFinished)
                {
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + txtDestinationPath.Text.TrimEnd('\\') + "\"");
                }
                if (eventWhenFinished)
                {
                    System.Diagnostics.Process.Start(eventWhenFinishedCommand);
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdLogSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Text File|*.txt";
                saveFileDialog.Title = "Save the log to a file";
                saveFileDialog.ShowDialog();
                // Cancelling leaves FileName empty, so nothing is written; otherwise WriteAllText
                // replaces any existing file with the log text.
                if (saveFileDialog.FileName != "")
                {
                    System.IO.File.WriteAllText(saveFileDialog.FileName, txtLog.Text);
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an explicit No keeps the log.
                if (MessageBox.Show("Clear the log?                             ", "Clear the log.", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                txtLog.Text = "";
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void frmAudioConverter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while a conversion is busy cancels it and stops the run, as Stop does. The
            // close then waits, pumping messages every 100 ms, until the converter reports Ready.
            if (!(audioConverter == null))
            {
                if (audioConverter.OperationState == OperationState.Busy)
                {
                    _stop = true;
                    audioConverter.Cancel();
                    while ((audioConverter.OperationState != OperationState.Ready))
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                }
            }
        }

        /// <summary>
        /// Applies one quality preset by setting the text of the four pickers that convert later
        /// parses.
        /// </summary>
        private void SetQuality(String bitrate, String samplerate, String channels, String bits)
        {
            cboBitrate.Text = bitrate;
            cboSamplerate.Text = samplerate;
            cboChannels.Text = channels;
            cboBits.Text = bits;
        }

        private void cboQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example presets: index 0 gives 32 / 8000 / 1 / 8, index 4 gives 320 / 48000 / 2 /
            // 32, and any other index, including -1, falls back to the same values as 3.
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

        private void lblQuality_Click(object sender, EventArgs e)
        {

        }
    }
}
