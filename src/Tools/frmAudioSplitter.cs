/*
 * Splits one audio file into equal time ranges and converts each range to a chosen format, one
 * file per range. Load fills the format and quality lists, applies saved options from Options.xml,
 * takes the first source file and calls CreateSplitter, which uses audioConverter1 to read the
 * file length and fills _times_from and _times_to. The Split button calls split(). For each range,
 * split() builds a new converter from the combo settings, names the output through
 * GetDestinationFileName and polls on the UI thread until ConvertDone sets its done flag. The
 * Pause and Stop buttons only set _pause and _stop, which that polling loop reads on its next
 * tick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Tools
{
    public partial class frmAudioSplitter : Form
    {
        bool _DisplayRegistrationWindow = false;
        /// <summary>
        /// Field initializers run before the constructor body, so the licence check is done once,
        /// when the form is created.
        /// </summary>
        bool _Registred = License.License.CheckLic();

        /// <summary>
        /// Both flags are set by the toolbar buttons and read only by the polling loop in split().
        /// That loop clears them when a run starts and again when it ends.
        /// </summary>
        bool _pause;
        bool _stop;   
        /// <summary>
        /// Replaced in the constructor by the caller's list. Only Files[0] is read, at load time.
        /// </summary>
        Core.SourceFiles _sourceFiles = new Core.SourceFiles();
        /// <summary>
        /// Holds the subfolder made from the directory pattern. It is cached on the first part so
        /// that every part of one run lands in the same folder, and it is reset to "" after the
        /// run.
        /// </summary>
        string _destinationDirectory = "";
        /// <summary>
        /// Holds the converter for the part being processed, and null between parts. FormClosing
        /// checks it to cancel a running conversion.
        /// </summary>
        CSAudioConverter.AudioConverter audioConverter;
        /// <summary>
        /// _times_from and _times_to are parallel lists filled by CreateSplitter: index i gives the
        /// start and end of part i.
        /// </summary>
        List<TimeSpan> _times_from = new List<TimeSpan>();
        List<TimeSpan> _times_to = new List<TimeSpan>();
        /// <summary>
        /// The caller's list view. SetID3Tags looks up tag values in it by source path.
        /// </summary>
        ListView _listView;

        public frmAudioSplitter(Core.SourceFiles source_files, ListView listView)
        {
            InitializeComponent();

            // Only Files[0] is used. An empty list makes Load throw, and the exception is logged.
            _sourceFiles = source_files;
            _listView = listView;
        }
        private void frmAudioSplitter_Load(object sender, EventArgs e)
        {
            try
            {
                // Each item is an anonymous object, so SelectedValue returns the short code (for
                // example "MP3"). split() parses that code into the Format enum and uses it for
                // the ACM and WAV checks.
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
                // Selecting a value raises SelectedIndexChanged, which sets the initial visibility
                // of the bit-depth controls and the ACM panel.
                cboDestinationFormat.SelectedValue = "MP3";

                //  Load settings  
                foreach (CSAudioConverter.Bitrate bitrate_ in Enum.GetValues(typeof(CSAudioConverter.Bitrate)))
                {
                    // split() later turns the selected text back into the enum with Enum.Parse, so
                    // the text listed here must be text that Enum.Parse accepts for that type.
                    cboBitrate.Items.Add(audioConverter1.GetEnumValue(bitrate_));
                }
                // Preselects the value the designer-created converter currently holds. The same
                // pattern follows for sample rate, bits, channels and decode mode.
                cboBitrate.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Bitrate);
                foreach (CSAudioConverter.Samplerate samplerate_ in Enum.GetValues(typeof(CSAudioConverter.Samplerate)))
                {
                    cboSamplerate.Items.Add(audioConverter1.GetEnumValue(samplerate_));
                }
                cboSamplerate.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Samplerate);
                foreach (CSAudioConverter.Bits bits_ in Enum.GetValues(typeof(CSAudioConverter.Bits)))
                {
                    cboBits.Items.Add(audioConverter1.GetEnumValue(bits_));
                }
                cboBits.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Bits);
                foreach (CSAudioConverter.Channels channel_ in Enum.GetValues(typeof(CSAudioConverter.Channels)))
                {
                    cboChannels.Items.Add(audioConverter1.GetEnumValue(channel_));
                }
                cboChannels.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Channels);
                foreach (CSAudioConverter.DecodeMode decode_mode_ in Enum.GetValues(typeof(CSAudioConverter.DecodeMode)))
                {
                    cboDecodeMode.Items.Add(audioConverter1.GetEnumValue(decode_mode_));
                }
                cboDecodeMode.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.DecodeMode);
                // Fills the ACM tag list from the converter library. The fixed arguments are
                // passed to it unchanged.
                foreach (string tag_ in audioConverter1.GetACMTags(CSAudioConverter.ACM_FORMAT.ACM_FORMATENUMF_CONVERT, 1, 44100, 2, 16))
                {
                    cboACMTags.Items.Add(tag_);
                }
                // Setting Text selects the matching item. The resulting SelectedIndexChanged runs
                // cboACMTags_SelectedIndexChanged, which fills the ACM format list for that tag.
                cboACMTags.Text = "PCM";
                // Index 3 triggers SetQuality("192", "44100", "2", "16"), which overrides the
                // preselected defaults above. LoadDefaultOptions runs afterwards, so saved options
                // override the preset in turn.
                cboQuality.SelectedIndex = 3;

                //  Load the default options
                LoadDefaultOptions();

                // SourceFile
                txtSourceFile.Text = _sourceFiles.Files[0];

                // Create the splitter
                CreateSplitter(txtSourceFile.Text);
                // Setting Text to a listed value selects that item. The SelectedIndexChanged
                // handler then reruns CreateSplitter with five parts.
                cboParts.Text = "5";

            }
            catch (Exception ex)
            {
                // Every handler in this form logs its exception through Core.Funs instead of
                // showing it.
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Copies the saved general and event options from Options.xml onto the controls. Any
        /// missing file or element stops the remaining assignments, but the values already set
        /// stay.
        /// </summary>
        private void LoadDefaultOptions()
        {
            try
            {
                // Options live in the roaming application data folder, in a subfolder named by
                // Core.App.AppName. split(), DoStartEvents, DoEndEvents and GetDestinationFileName
                // build this same path and reload the file on each call.
                string options_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml";
                XElement xelement = XElement.Load(options_path);

                cboDecodeMode.Text = xelement.Element("General").Element("DecodeMode").Value;
                // The saved value must be a format code such as "MP3", because SelectedValue
                // matches the Value member and not the display text.
                cboDestinationFormat.SelectedValue = xelement.Element("General").Element("DestinationFormat").Value;
                cboACMTags.Text = xelement.Element("General").Element("ACMTag").Value;
                cboACMFormats.Text = xelement.Element("General").Element("ACMFormat").Value;
                cboBitrate.Text = xelement.Element("General").Element("Bitrate").Value;
                cboSamplerate.Text = xelement.Element("General").Element("Samplerate").Value;
                cboChannels.Text = xelement.Element("General").Element("Channels").Value;
                cboBits.Text = xelement.Element("General").Element("Bits").Value;
                // Ensures a trailing backslash so that later concatenation forms a path. For
                // example, "C:\Out" becomes "C:\Out\".
                txtDestinationPath.Text = xelement.Element("General").Element("DestinationPath").Value;
                // An empty DestinationPath stays empty.
                if (txtDestinationPath.Text != "" && txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != "\\")
                {
                    txtDestinationPath.Text = txtDestinationPath.Text + "\\";
                }
                // Only the exact lowercase string "true" counts as checked. The same rule holds
                // for every flag read from Options.xml in this form.
                chkOpenDestinationFolderWhenFinished.Checked = xelement.Element("Events").Element("OpenDestinationFolderWhenFinished").Value == "true";
                cboPCOperations.Text = xelement.Element("Events").Element("PCOperations").Value;

            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Bit depth is shown only for WAV, and the ACM tag and format panel only for ACM.
        /// Everything is hidden first, so switching away from a format hides its controls again.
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
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Rebuilds the format list for the chosen tag. When the tag has no formats, SelectedIndex
        /// = 0 throws, and the exception is logged, leaving the list empty.
        /// </summary>
        private void cboACMTags_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboACMFormats.Items.Clear();
                foreach (string format_ in audioConverter1.GetACMFormats(cboACMTags.Text))
                {
                    cboACMFormats.Items.Add(format_);
                }
                cboACMFormats.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// split() runs synchronously on the UI thread and returns only after every part is
        /// finished or the run is stopped.
        /// </summary>
        private void cmdConvert_Click(object sender, EventArgs e)
        {
            try
            {
                split();
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        private void cmdSelectPath_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog select_folder = new FolderBrowserDialog();
                select_folder.SelectedPath = txtDestinationPath.Text;
                if (select_folder.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrWhiteSpace(select_folder.SelectedPath))
                    {
                        txtDestinationPath.Text = select_folder.SelectedPath;
                        // Adds the trailing backslash that GetDestinationFileName and the Open
                        // button expect.
                        if (txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != "\\")
                        {
                            txtDestinationPath.Text = txtDestinationPath.Text + "\\";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        private void cmdOpenDestinationPath_Click(object sender, EventArgs e)
        {
            try
            {
                // The trailing backslash is trimmed before quoting. Under Windows command-line
                // parsing, a backslash right before the closing quote would escape it.
                Process.Start("explorer.exe", "\"" + txtDestinationPath.Text.TrimEnd('\\') + "\"");
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Swallowing every key keeps the user from typing into the log, while code can still set
        /// its Text.
        /// </summary>
        private void txtLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                //  Read only
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Builds the full output path for part Index and creates its folder. It returns "" when
        /// anything fails, such as a missing option or an empty destination path, where
        /// Substring(-1) throws.
        /// </summary>
        private string GetDestinationFileName(string SourceMediaFile, int Index)
        {
            try
            {
                string options_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml";
                XElement xelement = XElement.Load(options_path);

                string destination_directory_pattern = xelement.Element("General").Element("DestinationDirectoryPattern").Value;
                string destination_file_pattern = xelement.Element("General").Element("DestinationFilePattern").Value;
                string destination_path = txtDestinationPath.Text;

                Core.PatternMaker patterns = new Core.PatternMaker();
                patterns.format = cboDestinationFormat.SelectedValue.ToString();
                patterns.source = SourceMediaFile;



                // The directory pattern is expanded only for the first part of a run. The cached
                // result keeps all parts together even if the pattern depends on something that
                // changes between calls.
                if (_destinationDirectory == "")
                {
                    _destinationDirectory = patterns.replacer(destination_directory_pattern);
                }

                // The part number is prefixed so that the parts do not overwrite each other. For
                // Index 3 and a pattern result R, the file is "3_R".
                string DestinationFile = Index + "_" + patterns.replacer(destination_file_pattern);
                string DestinationDirectory = "";

                //  Handling Directory

                //  Check of that directory exist and it ends with "\"
                if (destination_path.Substring(destination_path.Length - 1, 1) != "\\")
                {
                    destination_path += "\\";
                }
                // For example, "C:\Out\" plus the cached subfolder "Album" gives "C:\Out\Album",
                // which the next check turns into "C:\Out\Album\".
                DestinationDirectory += destination_path + _destinationDirectory;
                if (DestinationDirectory.Substring(DestinationDirectory.Length - 1, 1) != "\\")
                {
                    DestinationDirectory += "\\";
                }
                if (Directory.Exists(DestinationDirectory))
                {
                    Console.WriteLine("That path exists already.");
                }
                // CreateDirectory does nothing when the folder already exists, so the Exists check
                // above only writes a console message.
                Directory.CreateDirectory(DestinationDirectory);

                return DestinationDirectory + DestinationFile;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
            return "";
        }
        /// <summary>
        /// Prefixes the short date and time, appends one line to the given box, and forwards the
        /// bare text to the application log.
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
        /// Copies tag values from the source file's list row onto the converter and writes them
        /// into the finished part. When no row matches, the part is written without tags.
        /// </summary>
        private void SetID3Tags(string SourceMediaFile, string DestinationFile, CSAudioConverter.AudioConverter audioConverter, XElement xelement)
        {
            try
            {

                // FindItemWithText can return a row whose text only starts with the path. The next
                // check compares the Tag of the "File" column to require an exact match.
                ListViewItem item = _listView.FindItemWithText(SourceMediaFile);
                if (item != null && item.SubItems[_listView.Columns.IndexOfKey("File")].Tag.ToString() == SourceMediaFile)
                {
                    audioConverter.TagTitle = item.SubItems[_listView.Columns.IndexOfKey("TagTitle")].Tag.ToString();
                    audioConverter.TagComment = item.SubItems[_listView.Columns.IndexOfKey("TagComment")].Tag.ToString();
                    // A non-numeric track value writes no track number.
                    audioConverter.TagTrack = uint.TryParse(item.SubItems[_listView.Columns.IndexOfKey("TagNum")].Tag.ToString(), out uint track) ? track : 0;
                    audioConverter.TagAlbum = item.SubItems[_listView.Columns.IndexOfKey("TagAlbum")].Tag.ToString();
                    // Adds to the converter's artist list instead of replacing it. Each part has a
                    // fresh converter, so each part gets the single artist from the row.
                    audioConverter.TagArtists.Add(item.SubItems[_listView.Columns.IndexOfKey("TagArtist")].Tag.ToString());
                    audioConverter.TagYear = item.SubItems[_listView.Columns.IndexOfKey("TagYear")].Tag.ToString();
                    audioConverter.TagCopyright = item.SubItems[_listView.Columns.IndexOfKey("TagCopyright")].Tag.ToString();
                    audioConverter.SetID3Tags(DestinationFile);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        private void split()
        {
            try
            {
                // Captured by the ConvertDone lambda. The polling loop waits until that handler
                // sets it to true.
                bool done = false;
                DoStartEvents();
                string options_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml";
                XElement xelement = XElement.Load(options_path);

                // Each part counts as 100 progress units. With 5 parts the total bar runs from 0
                // to 500.
                prgTotal.Maximum = _times_from.Count * 100;
                int itemindex = 0;
                prgTotal.Visible = true;
                _stop = false;
                _pause = false;

                string SourceMediaFile = txtSourceFile.Text;
                {
                    // Go to loop         
                    int x = 0;
                    // x advances together with the loop so that _times_to[x] is the end of the
                    // range that starts at from_.
                    foreach (TimeSpan from_ in _times_from)
                    {
                        done = false;

                        // A new converter per part means the event handlers attached below belong
                        // only to this part, and the previous part's instance has been disposed.
                        audioConverter = new CSAudioConverter.AudioConverter();

                        audioConverter.UserName = "YOUR_USER_NAME";
                        audioConverter.UserKey = "YOUR_USER_KEY";

                        // Enum.Parse throws when a combo text is not a member of the enum. The
                        // outer catch then ends the whole run.
                        audioConverter.DecodeMode = (CSAudioConverter.DecodeMode)Enum.Parse(typeof(CSAudioConverter.DecodeMode), cboDecodeMode.Text);
                        audioConverter.Format = (CSAudioConverter.Format)Enum.Parse(typeof(CSAudioConverter.Format), cboDestinationFormat.SelectedValue.ToString());
                        if (cboDestinationFormat.SelectedValue.ToString() == "ACM")
                        {
                            audioConverter.ACMTag = cboACMTags.Text;
                            audioConverter.ACMFormat = cboACMFormats.Text;
                        }
                        audioConverter.Bitrate = (CSAudioConverter.Bitrate)Enum.Parse(typeof(CSAudioConverter.Bitrate), cboBitrate.Text.ToString());
                        audioConverter.Samplerate = (CSAudioConverter.Samplerate)Enum.Parse(typeof(CSAudioConverter.Samplerate), cboSamplerate.Text.ToString());
                        audioConverter.Bits = (CSAudioConverter.Bits)Enum.Parse(typeof(CSAudioConverter.Bits), cboBits.Text.ToString());
                        audioConverter.Channels = (CSAudioConverter.Channels)Enum.Parse(typeof(CSAudioConverter.Channels), cboChannels.Text.ToString());

                        // Parts are numbered from 1 in file names, while itemindex counts from 0.
                        string DestinationFile = GetDestinationFileName(SourceMediaFile, itemindex + 1);
                        // When enabled, ACM output gets an extra ".wav" after the name the pattern
                        // produced.
                        bool bool_AddWavExtToAcm = xelement.Element("Advanced").Element("AddWavExtToAcm").Value == "true";
                        if (cboDestinationFormat.SelectedValue.ToString() == "ACM" && bool_AddWavExtToAcm)
                        {
                            DestinationFile += ".wav";
                        }

                        AddToLog(txtLog, "Processing " + Path.GetFileName(SourceMediaFile) + " To " + Path.GetFileName(DestinationFile));
                        lblProgressCurrent.Text = "Processing " + Path.GetFileName(SourceMediaFile) + " -> " + Path.GetFileName(DestinationFile);
                        audioConverter.DestinatioFile = DestinationFile;

                        // Clearing the source files
                        audioConverter.SourceFiles.Clear();                     

                        TimeSpan to_ = _times_to[x];
                        // The converter reads only the range from_ to to_ of the source file.
                        audioConverter.SourceFiles.Add(new Options.Core.SourceFile(SourceMediaFile, from_, to_));

                        // Events
                        audioConverter.ConvertProgress += (s, e) =>
                        {
                            // e.Number is the current part's percentage, offset by the parts
                            // already done. For example, part 2 (itemindex 1) at 40 gives 140 of
                            // 500, so the label shows 28%.
                            prgTotal.Value = e.Number + itemindex * 100;
                            lblProgressTotalItems.Text = "Item " + (itemindex + 1) + " / " + (prgTotal.Maximum / 100);
                            lblProgressTotalPercent.Text = Math.Round((Double)(100 * prgTotal.Value) / prgTotal.Maximum).ToString() + "%";
                            // After Stop, the current-part bar stops moving, but the total bar
                            // keeps updating.
                            if (!_stop)
                            {
                                prgCurrent.Value = e.Number;
                            }
                        };
                        // Writes the tags into the finished file before setting done, so the loop
                        // does not move on to the next part until tagging is complete.
                        audioConverter.ConvertDone += (s, e) =>
                        {
                            //  Set ID3 tags
                            SetID3Tags(SourceMediaFile, DestinationFile, audioConverter, xelement);

                            done = true;
                            lblProgressCurrent.Text = "Done.";
                            prgCurrent.Value = 100;
                            AddToLog(txtLog, "Done.");
                        };
                        // Shows the converter's message and code in the total-items label and
                        // writes it to the application log.
                        audioConverter.ConvertError += (s, e) =>
                        {
                            // Show the error
                            lblProgressTotalItems.Text = e.String + "(" + e.Number + ")";
                            Core.Funs.AddStringToLog(lblProgressTotalItems.Text);

                        };
                        done = false;
                        // Convert starts the work and completion arrives through ConvertDone,
                        // which is why the loop below polls the done flag.
                        audioConverter.Convert();
                        cmdSplit.Enabled = false;
                        // The loop wakes every 50 ms. Application.DoEvents lets Pause and Stop
                        // clicks, progress events and repaints run while this method holds the UI
                        // thread.
                        while (!done)
                        {
                            Application.DoEvents();
                            Thread.Sleep(50);

                            // Check for pause
                            if (_pause)
                            {
                                // Pause is called on every tick while _pause is set. The button
                                // text "Resume" records that the converter is in the paused state.
                                audioConverter.Pause();
                                cmdPause.Text = "Resume";
                            }
                            // Resumes only a converter that this loop paused, using the button
                            // text as the record of that state.
                            if (!_pause && cmdPause.Text == "Resume")
                            {
                                audioConverter.Resume();
                                cmdPause.Text = "Pause";
                            }

                            // Check for stop

                            if (_stop)
                            {
                                if (cmdPause.Text == "Resume")
                                {
                                    // A paused converter is resumed before Cancel, and the button
                                    // text is restored for the next run.
                                    audioConverter.Resume();
                                    cmdPause.Text = "Pause";
                                }                               
                                audioConverter.Cancel();                             
                                // Leaves only the polling loop. The check after disposal logs
                                // "Canceled." and ends the outer loop.
                                break;

                            }
                        }
                        itemindex++;
                        x++;
                        audioConverter.Dispose();
                        // Cleared so that FormClosing finds no converter to cancel between parts
                        // or after the run.
                        audioConverter = null;

                        if (_stop)
                        {
                            AddToLog(txtLog, "Canceled.");
                            break;
                        }
                    }
                }
                // Resetting the cached subfolder makes the next run expand the directory pattern
                // again.
                _destinationDirectory = "";
                _stop = false;
                _pause = false;
                done = true;

                lblProgressCurrent.Text = "Done.";
                prgCurrent.Value = 100;
                // The bars are set to full even when the run was stopped.
                prgTotal.Value = prgTotal.Maximum;
                lblProgressTotalPercent.Text = "100%";
                cmdSplit.Enabled = true;

                // Ending events
                DoEndEvents();
            }
            catch (Exception ex)
            {
                // Disposing the converter and enabling Split lets a run that failed be started
                // again.
                Core.Funs.AddExceptionToLog(ex);
                // A run that ends in an error releases its converter and can be started again.
                if (audioConverter != null)
                    audioConverter.Dispose();
                audioConverter = null;
                cmdSplit.Enabled = true;
            }
        }
        /// <summary>
        /// Only flips _pause according to the button's current text. The polling loop in split()
        /// calls the converter and changes the text, so a click outside a run has no visible
        /// effect.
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
        private void cmdStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Read on the next 50 ms tick of the polling loop, which then cancels the current
                // part and skips the rest.
                _stop = true;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Runs the configured start command before any part is converted. Any failure is logged,
        /// and the split still proceeds.
        /// </summary>
        private void DoStartEvents()
        {
            try
            {

                string options_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml";
                XElement xelement = XElement.Load(options_path);
                bool isEventWhenStart = xelement.Element("Events").Element("EventWhenStart").Value == "true";
                string EventWhenStartCommand = xelement.Element("Events").Element("EventWhenStartCommand").Value;
                string PCOperations = xelement.Element("Events").Element("PCOperations").Value;

                //  Starting program
                if (isEventWhenStart)
                {
                    // The whole setting is passed to Process.Start as the file to open.
                    Process.Start(EventWhenStartCommand);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// After the run, optionally opens the destination folder and then runs the configured
        /// finishing command. The folder is opened whether the run completed or was stopped.
        /// </summary>
        private void DoEndEvents()
        {
            try
            {

                string options_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml";
                XElement xelement = XElement.Load(options_path);
                bool isEventWhenFinished = xelement.Element("Events").Element("EventWhenFinished").Value == "true";
                string EventWhenFinishedCommand = xelement.Element("Events").Element("EventWhenFinishedCommand").Value;
                bool OpenDestinationFolderWhenFinished = chkOpenDestinationFolderWhenFinished.Checked;
                string PCOperations = xelement.Element("Events").Element("PCOperations").Value;

                // Open Destination Folder
                if (OpenDestinationFolderWhenFinished)
                {
                    // The trailing backslash is trimmed before quoting, for the same reason as in
                    // cmdOpenDestinationPath_Click.
                    Process.Start("explorer.exe", "\"" + txtDestinationPath.Text.TrimEnd('\\') + "\"");
                }

                // Run the finishing command
                if (isEventWhenFinished)
                {
                    Process.Start(EventWhenFinishedCommand);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// cboParts is editable, so typed input is limited to digits. Backspace and the other
        /// control keys still work.
        /// </summary>
        private void cboParts_KeyPress(object sender, KeyPressEventArgs e)
        {          
                // Rejects every non-digit key but Backspace and the other control keys.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);       
        }
        /// <summary>
        /// Divides the source length into cboParts.Text equal ranges and lists them. For a 10,000
        /// ms file and 3 parts, part_duration is 3333.33 and the ranges are 0–3333.33,
        /// 3333.33–6666.67 and 6666.67–10000.
        /// </summary>
        public void CreateSplitter(string SourceFile)
        {
            try
            {
                // The lists are emptied first, so an unsupported file or a parse error leaves no
                // ranges, and split() then converts nothing.
                _times_from.Clear();
                _times_to.Clear();

                // The decode mode is applied before Open, so the file is opened with the mode the
                // user selected.
                audioConverter1.DecodeMode = (CSAudioConverter.DecodeMode)Enum.Parse(typeof(CSAudioConverter.DecodeMode), cboDecodeMode.Text);

                if (!audioConverter1.Open(SourceFile))
                {
                    MessageBox.Show("The source multimedia file is not supported.");
                    return;
                }

                Console.WriteLine("\nTime:" + audioConverter1.FileProperties.Length);

                // int.Parse throws on empty text, and the exception is logged. "0" does not throw:
                // dividing a double by zero gives infinity, which produces one range covering the
                // whole file.
                double part_duration = audioConverter1.FileProperties.Length.TotalMilliseconds / int.Parse(cboParts.Text);
                double file_duration = audioConverter1.FileProperties.Length.TotalMilliseconds;
               
                double new_time = 0;
                string time_info_string = "";

                cboPartsTimes.Items.Clear();

                // The comparison includes equality, so a start time exactly at the end would still
                // enter the loop. The two break conditions end the loop first.
                while (new_time <= file_duration)
                {
                    Console.WriteLine("From:" + TimeSpan.FromMilliseconds(new_time));
                    // hh:mm:ss.ff shows hundredths. For example, 3333.33 ms is displayed as
                    // "00:00:03.33".
                    time_info_string = TimeSpan.FromMilliseconds(new_time).ToString("hh\\:mm\\:ss\\.ff") + " - ";
                    _times_from.Add(TimeSpan.FromMilliseconds(new_time));
                  

                    // The last range is clamped to the exact file length, so rounding in
                    // part_duration cannot push the end past the file.
                    if (new_time + part_duration >= file_duration)
                    {
                        new_time += part_duration;
                        time_info_string += TimeSpan.FromMilliseconds(file_duration).ToString("hh\\:mm\\:ss\\.ff") + "\n";

                        Console.WriteLine("To:" + TimeSpan.FromMilliseconds(file_duration));
                        _times_to.Add(TimeSpan.FromMilliseconds(file_duration));                        

                        cboPartsTimes.Items.Add(time_info_string);
                        break;
                    }

                    new_time += part_duration;
                    time_info_string += TimeSpan.FromMilliseconds(new_time).ToString("hh\\:mm\\:ss\\.ff") + "\n";

                    Console.WriteLine("To:" + TimeSpan.FromMilliseconds(new_time));
                    _times_to.Add(TimeSpan.FromMilliseconds(new_time));  

                    cboPartsTimes.Items.Add(time_info_string);
                    // Catches a sum that lands just under the length through floating-point
                    // rounding, such as 9999.9999 for a 10,000 ms file. This applies when the
                    // length is a whole number of milliseconds.
                    if (Math.Round(new_time) == file_duration)
                    {
                        break;
                    }
                }
              
                // Shows the first range so that the results box is not blank.
                if (cboPartsTimes.Items.Count > 0)
                {
                    cboPartsTimes.SelectedIndex = 0;
                }

                AddToLog(txtLog, "Ready to split " + Path.GetFileName(txtSourceFile.Text) + " to " + cboParts.Text + " parts.");
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        private void cboParts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes the ranges whenever a listed part count is chosen.
            CreateSplitter(txtSourceFile.Text);
        }
        /// <summary>
        /// Combines today's date with a time span of one day plus the hours, minutes and seconds of
        /// timeSpan. Milliseconds are dropped, so 01:02:03.5 gives tomorrow at 01:02:03.
        /// </summary>
        private DateTime GetDateTime(TimeSpan timeSpan)
        {
            DateTime day = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            TimeSpan timeOfDay = new TimeSpan(1, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, 0);
            return day + timeOfDay;
        }

        private void cmdSelectSourceFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open_file = new OpenFileDialog();
                if (open_file.ShowDialog() == DialogResult.OK)
                {
                    txtSourceFile.Text = open_file.FileName;

                    audioConverter1.DecodeMode = (CSAudioConverter.DecodeMode)Enum.Parse(typeof(CSAudioConverter.DecodeMode), cboDecodeMode.Text);

                    // An unsupported file keeps the new path in the box but leaves the previous
                    // ranges in place.
                    if (!audioConverter1.Open(txtSourceFile.Text))
                    {
                        MessageBox.Show("The source multimedia file is not supported.");
                        return;
                    }
                    CreateSplitter(txtSourceFile.Text);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        private void cmdLogSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog save_file = new SaveFileDialog();
                save_file.Filter = "Text File|*.txt";
                save_file.Title = "Save the log to a file";
                // The dialog result is not checked. On Cancel, FileName stays "", so nothing is
                // written.
                save_file.ShowDialog();
                //  Check save
                if (save_file.FileName != "")
                {
                    File.WriteAllText(save_file.FileName, txtLog.Text);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        private void cmdClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Clear the log?                             ", "Clear the log.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    txtLog.Text = "";
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }

        }
        /// <summary>
        /// If a part is still converting, sets _stop and cancels it. The form then waits for the
        /// converter to report Ready, so a part is not left mid-write.
        /// </summary>
        private void frmAudioSplitter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (audioConverter != null)
            {
                // Closing waits until the converter reports Ready. DoEvents keeps messages
                // flowing meanwhile.
                if (audioConverter.OperationState == CSAudioConverter.OperationState.Busy)
                {
                    _stop = true;
                    audioConverter.Cancel();
                    while (audioConverter.OperationState != CSAudioConverter.OperationState.Ready)
                    {
                        // DoEvents keeps messages, including the split loop's own ticks, flowing
                        // while closing waits.
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }

                }
            }
        }
        /// <summary>
        /// Each setter selects the list item whose text matches. split() later parses these texts
        /// with Enum.Parse.
        /// </summary>
        private void SetQuality(string bitrate, string samplerate, string channels, string bits)
        {
            cboBitrate.Text = bitrate;
            cboSamplerate.Text = samplerate;
            cboChannels.Text = channels;
            cboBits.Text = bits;
        }
        private void cboQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 falls through to the default case and applies the same values
            // as "Best (Default)".
            switch (cboQuality.SelectedIndex)
            {
                case 0:
                    //  Lowest (Mono)
                    //  32 ,8000, 1, 8
                    SetQuality("32", "8000", "1", "8");
                    break;
                case 1:
                    //  Low
                    //  64, 11025, 2, 16   
                    SetQuality("64", "11025", "2", "16");
                    break;
                case 2:
                    //  Medium
                    //  128, 22050, 2, 16
                    SetQuality("128", "22050", "2", "16");
                    break;
                case 3:
                    //  Best (Default)
                    //  192, 44100, 2, 16
                    SetQuality("192", "44100", "2", "16");
                    break;
                case 4:
                    //  Highest
                    //  320, 48000, 2, 32
                    SetQuality("320", "48000", "2", "32");
                    break;
                default:
                    //  Best (Default)
                    //  192, 44100, 2, 16
                    SetQuality("192", "44100", "2", "16");
                    break;
            }
        }
    }
}
