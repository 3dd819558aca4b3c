/*
 * Drives a CD ripping window. On load it makes sure the per-user options and list view files
 * exist, copying embedded defaults when they are missing, and applies the saved layout. It then
 * fills the drive combo, which loads that drive's tracks into the list view with one row per
 * track. Each cell keeps display Text and a Tag copy, and totals, ripping and tag writing read the
 * Tag. FreeDB results overwrite a row's name and tag cells. Ripping runs the chosen row indices
 * one at a time, each with a fresh ripper, and pumps the message loop while it polls the pause and
 * stop flags. Playback uses the player component, and _stopped_play_click decides whether the end
 * of a file moves on to the next row.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Xml.Linq;
using System.Reflection;
using CSAudioCDRipper;
using CSAudioPlayer;
using CSFreeDB;
using CSFreeDBLib;
using FileCopyForm;
using AboutForm;
using License;
using Options;
using OptionsForm;
using ItemProperties;
using Tools;
using AudioCDRipper.Core;
using Core;
namespace AudioCDRipper
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Vars

        /// <summary>
        /// Set to false when convert starts and to true after the end-of-run registration prompt.
        /// Nothing in this class reads it.
        /// </summary>
        private System.Boolean _DisplayRegistrationWindow = default(System.Boolean);
        /// <summary>
        /// Starts from the license check made when the form is built. convert checks the license
        /// again before a run and again after showing the registration prompt.
        /// </summary>
        private System.Boolean _Registred = License.License.CheckLic();
        /// <summary>
        /// Row indices to rip. RipItems replaces this list before each run and convert iterates it.
        /// Because rows are never sorted, a row index is also the CD track index.
        /// </summary>
        private Core.SourceTracks _sourceTracks = new Core.SourceTracks();
        /// <summary>
        /// Output subfolder for the current rip run. GetDestinationFileName fills it from the
        /// directory pattern on the first track only, so every track of one run lands in the same
        /// folder. convert clears it when the run ends, so the next run computes it again.
        /// </summary>
        private System.String _destinationDirectory = "";
        /// <summary>
        /// Set by the Pause button and read by convert's wait loop, which pauses or resumes the
        /// ripper. The button text shows which state the ripper is in.
        /// </summary>
        System.Boolean _pause = default(System.Boolean);
        /// <summary>
        /// Set by the Stop button and read by convert's wait loop, which cancels the current track
        /// and ends the run. convert resets this flag and _pause at the start and at the end of a
        /// run.
        /// </summary>
        System.Boolean _stop = default(System.Boolean);

        /// <summary>
        /// Row from the latest selection-change event. The mouse-up handler selects it again when a
        /// click lands on empty space, so an action that reads SelectedIndices[0] still finds a
        /// row.
        /// </summary>
        private ListViewItem lastSelectedItem;
        /// <summary>
        /// The main menu
        /// </summary>
        private ContextMenu _contextMenu;

        /// <summary>
        /// Ripper for the track currently being ripped. convert creates a new one per track, then
        /// disposes it and sets this to null, so it is non-null only while a track is in progress.
        /// FormClosing relies on that. Drive queries, track lists, ACM lists and ejecting use the
        /// designer's audioCDRipper1 instead.
        /// </summary>
        private CSAudioCDRipper.AudioCDRipper audioCDRipper;
        /// <summary>
        /// True when playback was stopped on purpose, either by the stop command or by
        /// cmdPlay_Click before it opens another file. PlayDone then leaves the selection alone.
        /// cmdPlay_Click clears it just before Play, so a file that plays to its end moves on to
        /// the next row.
        /// </summary>
        private System.Boolean _stopped_play_click;

        #endregion

        #region Main

        /// <summary>
        /// Only builds the designer controls. Options files, list setup and loading the drive list
        /// all happen in frmMain_Load.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        #endregion

        #region Menus

        #region Menu - View

        /// <summary>
        /// DisplayViewMenu attaches this handler to every generated View entry. The entry's text
        /// and its check state as the click leaves it are all the list view receives to identify
        /// the column entry.
        /// </summary>
        private void ViewMenuClicked(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem t = (System.Windows.Forms.ToolStripMenuItem)sender;
            listViewPlus1.MenuClicked(t.Text, t.Checked);
        }

        /// <summary>
        /// Rebuilds the View drop-down from the list view's own column menu each time View is
        /// pressed, so the entries and check marks match the list view's current state.
        /// </summary>
        private void DisplayViewMenu()
        {
            try
            {
                // The returned menu is kept in _contextMenu. Only its items' text, check state and
                // index are copied.
                _contextMenu = listViewPlus1.LoadColumnsMenu(null);
                // Clearing first keeps repeated opens from stacking duplicate entries and
                // duplicate Click handlers.
                viewToolStripMenuItem.DropDownItems.Clear();

                // Entries are added in the source menu's order into a cleared collection, so
                // item.Index addresses the entry just added.
                foreach (System.Windows.Forms.MenuItem item in _contextMenu.MenuItems)
                {
                    viewToolStripMenuItem.DropDownItems.Add(item.Text);
                    ((System.Windows.Forms.ToolStripMenuItem)(viewToolStripMenuItem.DropDownItems[item.Index])).Checked = item.Checked;
                    ((System.Windows.Forms.ToolStripMenuItem)(viewToolStripMenuItem.DropDownItems[item.Index])).Click += new System.EventHandler(ViewMenuClicked);
                }

                // Opened by code because this runs from the View item's MouseDown, and that item
                // has no entries of its own at design time.
                viewToolStripMenuItem.ShowDropDown();
            }
            catch (System.Exception ex)
            {
                // AddExceptionToLog records the exception and returns text, which is shown in the
                // status bar. The other catch blocks of this form follow the same pattern.
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        #endregion

        #endregion

        #region Fix exists options and columns files if not present.
        /// <summary>
        /// Ensures the list view's column and data files exist in the per-user application-data
        /// folder. A missing file is written from the embedded resource text, and an existing file
        /// is never overwritten. Neither this method nor CheckFixOptions creates the folder, so if
        /// the folder is absent WriteAllText throws and the catch logs it.
        /// </summary>
        private void CheckFixListView()
        {
            try
            {
                // This folder is the one frmMain_Load later assigns to listViewPlus1.DataPath, so
                // these are the files the list view loads and saves.
                System.String xmlPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\listViewPlus1_cols.xml";
                if (!System.IO.File.Exists(xmlPath))
                {
                    System.Reflection.Assembly _assembly;
                    _assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    // The manifest name is the default namespace plus the embedded file's folder
                    // path. If it no longer matches, GetManifestResourceStream returns null, the
                    // StreamReader constructor throws, and the catch logs it.
                    string resource = "AudioCDRipper.Resources.Files.listViewPlus1_cols.xml";
                    using (System.IO.Stream stream = _assembly.GetManifestResourceStream(resource))
                    {
                        using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                        {
                            System.String result = reader.ReadToEnd();
                            // The resource text is written as it is. Later runs find the file and
                            // keep whatever the list view has saved since.
                            System.IO.File.WriteAllText(xmlPath, result);
                        }
                    }
                }
                // Same check and copy for the list view's saved row data. It is independent of the
                // columns file, so either one can be restored alone.
                System.String xmlPath2 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\listViewPlus1_data.xml";
                if (!System.IO.File.Exists(xmlPath2))

                {
                    System.Reflection.Assembly _assembly;
                    _assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string resource = "AudioCDRipper.Resources.Files.listViewPlus1_data.xml";
                    using (System.IO.Stream stream = _assembly.GetManifestResourceStream(resource))
                    {
                        using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                        {
                            System.String result = reader.ReadToEnd();
                            System.IO.File.WriteAllText(xmlPath2, result);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }
        
        /// <summary>
        /// Same restore-if-missing step for Options.xml. frmMain_Load runs it first because
        /// FirstRun and almost every handler load this file and read its elements directly.
        /// </summary>
        private void CheckFixOptions()
        {
            try
            {
                System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
                if (!System.IO.File.Exists(optionspath))
                {
                    System.Reflection.Assembly _assembly;
                    _assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string resource = "AudioCDRipper.Resources.Files.Options.xml";
                    using (System.IO.Stream stream = _assembly.GetManifestResourceStream(resource))
                    {
                        using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                        {
                            System.String result = reader.ReadToEnd();
                            System.IO.File.WriteAllText(optionspath, result);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }

        }

        /// <summary>
        /// Converts the configured player mode name into the CSAudioPlayer.Mode value and asks the
        /// player for that mode's default output device index. An unknown mode name or a player
        /// error is logged and the result falls back to 0.
        /// </summary>
        private int GetDefaultDeviceOut(string PlayerMode)
        {
            int defoutdevice = 0;

            try
            {
                CSAudioPlayer.Mode mode = (CSAudioPlayer.Mode)Enum.Parse(typeof(CSAudioPlayer.Mode), PlayerMode);
                defoutdevice = this.audioPlayer1.GetDeviceDefaultIndex(mode);
            }
            catch (System.Exception ex) { Funs.AddExceptionToLog(ex); }

            return defoutdevice;
        }

        /// <summary>
        /// An empty Advanced/TitleText marks an options file that has never been set up. In that
        /// case it fills in machine-specific defaults and saves. Because TitleText is then no
        /// longer empty, this runs only once per options file.
        /// </summary>
        private void FirstRun()
        {
            try
            {
                System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
                System.Xml.Linq.XElement OptionsXml = System.Xml.Linq.XElement.Load(optionspath);

                if (OptionsXml.Element("Advanced").Element("TitleText").Value == "")
                {

                    // Default output folder is My Music plus the executable's assembly name.
                    System.String DestinationPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyMusic) + "\\" + Assembly.GetExecutingAssembly().GetName().Name;
                    // Ensures a trailing backslash, so a folder such as ...\Music\AudioCDRipper
                    // becomes ...\Music\AudioCDRipper\ and later code can append names directly.
                    if (DestinationPath.Substring(DestinationPath.Length - 1, 1) != "\\")
                    {
                        DestinationPath = DestinationPath + "\\";
                    }
                    OptionsXml.Element("General").Element("DestinationPath").Value = DestinationPath;
                    // Log files go to a Log subfolder next to Options.xml.
                    OptionsXml.Element("Log").Element("SaveToLogPath").Value = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Log\\";
                    // Writing the app name here is what stops this block from running again.
                    OptionsXml.Element("Advanced").Element("TitleText").Value = App.AppName;
                    // Stores the default device for the mode already in the file, so PlayerMode
                    // must be read before the device index can be chosen.
                    OptionsXml.Element("Player").Element("PlayerAudioDeviceIndex").Value = GetDefaultDeviceOut(OptionsXml.Element("Player").Element("PlayerMode").Value).ToString();
                    // Saves to the same path it was loaded from.
                    OptionsXml.Save(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml");
                }
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }
        #endregion

        #region Action

        #region Form - Main

        /// <summary>
        /// The order matters. The options and list files must exist before FirstRun and SetView
        /// read them. DataPath must be set before LoadColumns. The drive list must be filled before
        /// the combo selection triggers LoadCDTracks.
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {

            // CheckFixOptions has to run before FirstRun, because FirstRun loads Options.xml
            // without its own existence check.
            CheckFixOptions();
            CheckFixListView();
            FirstRun();

            // Kept hidden while layout and lists are built. Shown again once the audio combos are
            // loaded.
            this.Hide();
           
            if (cboDevice.Items.Count > 0)
                cboDevice.SelectedIndex = 0;

            //Load List
            listViewPlus1.Init("YOUR_LISTVIEWPLUS_KEY");
            // Points the list view at the folder CheckFixListView just filled, replacing the
            // designer-time value.
            listViewPlus1.DataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName;

            //Set images
            listViewPlus1.SmallImageList = imageList1;
            // Rows must stay in CD order. Row indices are passed to the ripper as track indices,
            // and FreeDB track N is written to row N-1, so sorting would send data to the wrong
            // tracks.
            listViewPlus1.Sortable = false;

            // Builds the columns from the saved columns file. AddTrack later finds every cell by
            // these column keys.
            listViewPlus1.LoadColumns(null);
            this.toolStripStatusStatus.Text = Funs.AddStringToLog("Ready.");
            // Rows come only from the inserted CD, so dropping files onto the list is turned off.
            listViewPlus1.AllowDrop = false;
            //Load view options
            SetView();
            this.lblEmptyListViewMessage.Text = App.AppEmptyListViewMessage;


            // Focus comes first so keyboard actions go to the list once the window is shown.
            listViewPlus1.Focus();

            // Each device string becomes a combo entry, and its index is the drive index used by
            // every ripper and FreeDB call.
            foreach (string drive in this.audioCDRipper1.GetDevices())
                cboDevice.Items.Add(drive);

            // Selecting index 0 raises SelectedIndexChanged, which runs LoadCDTracks. With no CD
            // in the drive, that shows the "not ready" message during start-up.
            if (cboDevice.Items.Count > 0)
                cboDevice.SelectedIndex = 0;

            // Updates the totals, or shows the empty-list message when no tracks were loaded.
            GetListDetails();
            // Fills the format, bitrate, samplerate, bits, channels and ACM combos, then applies
            // the saved defaults. It must run after the drive list because it uses audioCDRipper1.
            LoadAudioProperties();
            this.Show();
            License.License.DisplayRegistration(this, License.Description.General, true);
        }


        /// <summary>
        /// Widths follow the form's width. For a 1030-pixel form the progress bars become 980, the
        /// percent labels move to 960, the group boxes become 988, the path box becomes 948
        /// (988-20-20) and the log box 996.
        /// </summary>
        private void frmMain_Resize(object sender, System.EventArgs e)
        {
            try
            {
                prgCurrent.Width = this.Width - 50;
                prgTotal.Width = prgCurrent.Width;
                lblProgressTotalPercent.Left = prgCurrent.Width - 20;
                lblProgressCurrentPercent.Left = prgCurrent.Width - 20;
                this.grpDestination.Width = prgCurrent.Width + 8;
                this.grpDestinationPath.Width = this.grpDestination.Width;
                grpEvents.Width = this.grpDestination.Width;
                this.grpPCOperations.Width = this.grpDestination.Width;
                this.txtDestinationPath.Width = this.grpDestination.Width - this.txtDestinationPath.Left - 20;
                // This width is replaced by ResizePlayerTrackbar at the end of the method, which
                // works from the player toolbar.
                this.trckPlayerPosition.Width = this.Width - 200;

                txtLog.Width = this.prgCurrent.Width + 16;
                // The device combo takes the drive toolbar's width minus the eject button, the
                // label and 24 pixels of margin.
                this.cboDevice.Width = this.toolDrive.Width - cmdEject.Width - lblDrive.Width - 24;
                ResizePlayerTrackbar();
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }

        }

        /// <summary>
        /// Winds down work that uses the drive or the audio device before the form goes away. It
        /// cancels a rip that is in progress, stops playback, then shows the registration window.
        /// </summary>
        private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // audioCDRipper is non-null only while convert is ripping a track.
                if (this.audioCDRipper != null && audioCDRipper.OperationState == OperationState.Ripping)
                {
                    audioCDRipper.Cancel();
                    // Messages are pumped while waiting, so the ripper's events and convert's own
                    // wait loop can keep running until the state reaches Stop.
                    while (audioCDRipper.OperationState != OperationState.Stop)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(100);
                    }
                }

                if (audioPlayer1.PlayingState != PlayingState.Stop)
                {
                    // A paused player is resumed before Stop, the same sequence cmdPlayStop_Click
                    // uses.
                    audioPlayer1.Resume();
                    audioPlayer1.Stop();
                    // This wait sleeps without pumping messages.
                    while (audioPlayer1.PlayingState != PlayingState.Stop)
                    {
                        Thread.Sleep(100);
                    }
                }

                // Clears the form's list view reference. Code that runs after this and reaches
                // listViewPlus1 throws, and a catch logs it.
                listViewPlus1 = null;
                License.License.DisplayRegistration(this, License.Description.General, true);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }

        }

        #endregion

        #region Tab Items

        /// <summary>
        /// Playback is stopped first. The options dialog opens on page 0, and after it closes the
        /// layout, the audio combos and the saved defaults are all reloaded from the file the
        /// dialog wrote.
        /// </summary>
        private void btnOptions_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                cmdPlayStop_Click(sender, e);
                OptionsForm.frmOptions options = new OptionsForm.frmOptions(0);
                options.ShowDialog(this);
                SetView();

                // LoadAudioProperties already ends with LoadDefaultOptions, so the saved defaults
                // are applied twice. The second pass overrides nothing new.
                LoadAudioProperties();
                LoadDefaultOptions();
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Builds one list row for a CD track. Each used cell gets display Text, a Tag holding the
        /// value that later code reads, and a Name equal to its column key.
        /// </summary>
        private void AddTrack(CSAudioCDRipper.AudioCDRipper.TrackInfo track)
        {
            try
            {
                // Starts with one empty subitem per column, so any column index found below exists
                // in the row.
                System.Windows.Forms.ListViewItem newRow = new System.Windows.Forms.ListViewItem(new string[listViewPlus1.Columns.Count]);
                newRow.ImageIndex = 0;
                newRow.Checked = true;
                // The two-digit format pads track numbers, so track 3 becomes "Track03.cda" and
                // track 12 becomes "Track12.cda".
                newRow.SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Text = "Track" + track.TrackNumber.ToString("D2") + ".cda";
                newRow.SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Tag = "Track" + track.TrackNumber.ToString("D2") + ".cda";
                newRow.SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Name = "FileName";

                // The Text looks like "00:04:05.33". The Tag holds total seconds, for example
                // 245.33, which GetListDetails, RipItems and the tool handlers sum with
                // float.Parse.
                newRow.SubItems[listViewPlus1._columns["Length"]].Text = track.TrackLengthTime.ToString(@"hh\:mm\:ss\.ff");
                newRow.SubItems[listViewPlus1._columns["Length"]].Tag = track.TrackLengthTime.TotalSeconds;
                newRow.SubItems[listViewPlus1._columns["Length"]].Name = "Length";

                newRow.SubItems[listViewPlus1._columns["Size"]].Text = track.TrackSizeString;
                // The raw size goes into the Tag. GetListDetails parses it with long.Parse for the
                // total in the status bar.
                newRow.SubItems[listViewPlus1._columns["Size"]].Tag = track.TrackSize;
                newRow.SubItems[listViewPlus1._columns["Size"]].Name = "Size";

                // The Created cell gets the current year. FreeDB later replaces it with the album
                // year.
                newRow.SubItems[listViewPlus1._columns["Created"]].Text = System.DateTime.Now.Year.ToString();
                newRow.SubItems[listViewPlus1._columns["Created"]].Tag = System.DateTime.Now.Year.ToString();
                newRow.SubItems[listViewPlus1._columns["Created"]].Name = "Created";

                // PatternMaker expands bracketed tokens. Here it builds a default album name from
                // the program name and the current date and time.
                PatternMaker pmaker = new PatternMaker();


                System.String titleText = newRow.SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Text;
                // One-based position this row will have once added, for example "1" for the first
                // track. It becomes the track-number tag.
                System.String countText = (listViewPlus1.Items.Count + 1).ToString();
                System.String albumText = pmaker.replacer("[program_name]-[year]-[month]-[day]_[hour]-[minute]-[second]");
                System.String artistText = "";
                System.String yearText = "";
                System.String commentText = "";
                System.String copyrightText = "";
                System.String composerText = "";
                System.String genreText = "";

                newRow.SubItems[listViewPlus1._columns["TagTitle"]].Text = titleText;
                newRow.SubItems[listViewPlus1._columns["TagTitle"]].Tag = titleText;
                newRow.SubItems[listViewPlus1._columns["TagTitle"]].Name = "TagTitle";

                newRow.SubItems[listViewPlus1._columns["TagArtist"]].Text = artistText;
                newRow.SubItems[listViewPlus1._columns["TagArtist"]].Tag = artistText;
                newRow.SubItems[listViewPlus1._columns["TagArtist"]].Name = "TagArtist";

                newRow.SubItems[listViewPlus1._columns["TagYear"]].Text = yearText;
                newRow.SubItems[listViewPlus1._columns["TagYear"]].Tag = yearText;
                newRow.SubItems[listViewPlus1._columns["TagYear"]].Name = "TagYear";

                newRow.SubItems[listViewPlus1._columns["TagComment"]].Text = commentText;
                newRow.SubItems[listViewPlus1._columns["TagComment"]].Tag = commentText;
                newRow.SubItems[listViewPlus1._columns["TagComment"]].Name = "TagComment";

                newRow.SubItems[listViewPlus1._columns["TagAlbum"]].Text = albumText;
                newRow.SubItems[listViewPlus1._columns["TagAlbum"]].Tag = albumText;
                newRow.SubItems[listViewPlus1._columns["TagAlbum"]].Name = "TagAlbum";

                newRow.SubItems[listViewPlus1._columns["TagCopyright"]].Text = copyrightText;
                newRow.SubItems[listViewPlus1._columns["TagCopyright"]].Tag = copyrightText;
                newRow.SubItems[listViewPlus1._columns["TagCopyright"]].Name = "TagCopyright";

                newRow.SubItems[listViewPlus1._columns["TagComposer"]].Text = composerText;
                newRow.SubItems[listViewPlus1._columns["TagComposer"]].Tag = composerText;
                newRow.SubItems[listViewPlus1._columns["TagComposer"]].Name = "TagComposer";

                newRow.SubItems[listViewPlus1._columns["TagGenre"]].Text = genreText;
                newRow.SubItems[listViewPlus1._columns["TagGenre"]].Tag = genreText;
                newRow.SubItems[listViewPlus1._columns["TagGenre"]].Name = "TagGenre";

                newRow.SubItems[listViewPlus1._columns["TagNum"]].Text = countText;
                newRow.SubItems[listViewPlus1._columns["TagNum"]].Tag = countText;
                newRow.SubItems[listViewPlus1._columns["TagNum"]].Name = "TagNum";

                // The File cell holds the track's source path. AddStatus, SetID3Tags and
                // GetDestinationFileName find a row again by matching this Tag exactly.
                newRow.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text = track.TrackFile;
                newRow.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag = track.TrackFile;
                newRow.SubItems[listViewPlus1._columns["File"]].Name = "File";

                // Every new row starts as "Ready.". AddStatus later rewrites both Text and Tag
                // during a rip.
                newRow.SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Text = "Ready.";
                newRow.SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Tag = "Ready.";
                newRow.SubItems[listViewPlus1._columns["Status"]].Name = "Status";

                this.toolStripStatusStatus.Text = "Ready.";

                // The row is added only after every cell is filled, so a missing column key throws
                // before a half-built row reaches the list.
                listViewPlus1.Items.Add(newRow);

            }
            catch (System.Exception ex)
            {
                // Failures here are only logged. The status bar has just been set to "Ready." and
                // keeps that text.
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Today's midnight plus one day plus the hours, minutes and seconds of timeSpan, with
        /// milliseconds and any days dropped. For example, 01:02:03.5 gives tomorrow at 01:02:03.
        /// </summary>
        private System.DateTime GetDateTime(TimeSpan timeSpan)
        {
            DateTime origin = new System.DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            TimeSpan span = new System.TimeSpan(1, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, 0);
            return origin + span;
        }

        /// <summary>
        /// The event fires for deselection as well as selection, so this can hold a row that has
        /// just been deselected.
        /// </summary>
        private void listViewPlus1_ItemSelectionChanged(System.Object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                lastSelectedItem = e.Item;
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        #endregion

        #region ListView Right Click and Items Actions

        #region Toolbar

        /// <summary>
        /// The Edit menu's Explorer Properties entry goes to the same properties dialog as the
        /// toolbar's Item button.
        /// </summary>
        private void btnExplore_Click(object sender, System.EventArgs e)
        {
            btnItemProperties_Click(sender, e);
        }

        /// <summary>
        /// Copies the selected row's source file to a path the user picks, through the copy
        /// progress form.
        /// </summary>
        private void btnSaveAs_Click(System.Object sender, System.EventArgs e)
        {

            listViewPlus1.Focus();
            // Without a selected row there is nothing to copy, so the method returns quietly.
            if (listViewPlus1.SelectedIndices.Count < 1)
                return;

            int i = listViewPlus1.SelectedIndices[0];
            System.String file = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;

            // CheckFileExists may remove the row if the file is missing. In that case nothing is
            // copied.
            if (!CheckFileExists(file))
                return;
                       
            System.String filename = Path.GetFileName(file);

            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            // The save dialog starts with the source file's name.
            dlg.FileName = filename;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileCopyForm.frmFileCopy frm = new FileCopyForm.frmFileCopy();
                    frm.source = file;
                    frm.dest = dlg.FileName;
                    // The copy starts before the dialog is shown modally, so the form opens with
                    // the copy already running.
                    frm.StartCopy();
                    frm.ShowDialog(this);
                }
                catch (System.Exception ex)
                {
                    Funs.AddExceptionToLog(ex);
                }
            }


        }

        /// <summary>
        /// Opens Explorer with the selected row's file highlighted.
        /// </summary>
        private void btnLocation_Click(System.Object sender, System.EventArgs e)
        {
            listViewPlus1.Focus();
            // Only the row count is checked. With rows but no selection, SelectedIndices[0] throws
            // and the catch logs it.
            if (listViewPlus1.Items.Count < 1)
                return;

            try
            {
                System.Int32 i = listViewPlus1.SelectedIndices[0];
                System.String file = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;



                if (!CheckFileExists(file))
                    return;

                // Explorer's /select switch with the quoted path, for example /select,
                // "D:\cd\Track01.cda".
                System.String parameters = "/select, \"" + file + "\"";
                System.Diagnostics.Process.Start("explorer.exe", parameters);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }

        }

        /// <summary>
        /// Opens the selected row's file with the program Windows associates with it, not with the
        /// built-in player.
        /// </summary>
        private void btnPlayer_Click(System.Object sender, System.EventArgs e)
        {
            listViewPlus1.Focus();
            if (listViewPlus1.Items.Count < 1)
                return;

            try
            {
                int i = listViewPlus1.SelectedIndices[0];
                System.String file = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;


                if (!CheckFileExists(file))
                    return;

                System.Diagnostics.Process.Start(file);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Dispatches the right-click menu by the Tag that RCItemMenu stored. A tag that matches no
        /// case does nothing.
        /// </summary>
        private void MenuClicked(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem t = (System.Windows.Forms.ToolStripMenuItem)sender;

            switch (t.Tag.ToString())
            {
                case "explorer":
                    // These calls pass null event arguments. The targets never read them.
                    this.btnItemProperties_Click(this, null);
                    break;
                case "saveas":
                    this.btnSaveAs_Click(this, null);
                    break;
                case "location":
                    this.btnLocation_Click(this, null);
                    break;
                case "player":
                    this.btnPlayer_Click(this, null);
                    break;
                case "log":
                    this.btnLog_Click(this, null);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Builds one context-menu entry whose Tag selects the action in MenuClicked.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem RCItemMenu(System.String txt, System.String tag, System.Drawing.Bitmap res)
        {
            System.Windows.Forms.ToolStripMenuItem mnu = new System.Windows.Forms.ToolStripMenuItem(txt);
            mnu.Tag = tag;
            mnu.Image = res;
            mnu.Click += new System.EventHandler(MenuClicked);
            return mnu;
        }
        /// <summary>
        /// A right-click builds a new context menu at the cursor on each click. After any button, a
        /// click on empty space selects the last selected row again.
        /// </summary>
        private void listViewPlus1_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (listViewPlus1.Items.Count < 1)
                return;

            try
            {
                // This repeats the outer count check and has no further effect.
                if (listViewPlus1.Items.Count < 1)
                    return;

                try
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        ContextMenuStrip mnu = new ContextMenuStrip();
                        mnu.Items.Add(RCItemMenu("Item Properties", "explorer", Properties.Resources.document_info));
                        mnu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                        mnu.Items.Add(RCItemMenu("Save As", "saveas", Properties.Resources.disk_blue));
                        mnu.Items.Add(RCItemMenu("Open File Location", "location", Properties.Resources.folder));
                        mnu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                        mnu.Items.Add(RCItemMenu("Default Player", "player", Properties.Resources.media_play));
                        mnu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                        mnu.Items.Add(RCItemMenu("Log", "log", Properties.Resources.clipboard));
                        // Cursor.Position is in screen coordinates, and Show(this, point) expects
                        // coordinates relative to the form, so the position is converted first.
                        mnu.Show(this, this.PointToClient(System.Windows.Forms.Cursor.Position));
                    }
                    // A click that hits no row would leave nothing selected, so the last selected
                    // row is selected again.
                    if (listViewPlus1.GetItemAt(e.X, e.Y) == null)
                    {
                        if (lastSelectedItem != null)
                        {
                            // Looks the row up by its current Index. If that row has been removed,
                            // Index is -1, the indexer throws, and the catch logs it.
                            listViewPlus1.Items[lastSelectedItem.Index].Selected = true;
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
                }
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }

        }

        /// <summary>
        /// Returns false for an empty list or a missing file, whose row a Yes removes. Returns true
        /// otherwise, including when the file exists and when an exception occurs.
        /// </summary>
        private System.Boolean CheckFileExists(System.String file)
        {

            // An empty list returns false before the disk is checked.
            if (listViewPlus1.Items.Count < 1)
                return false;


            try
            {
                if (System.IO.File.Exists(file) == false)
                {
                    System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("The file " + Path.GetFileName(file) + " is not exists.\r\n\r\nRemove it from the list?", "Error", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Removes the first selected row, which the callers took the file from,
                        // then refreshes the totals and the empty-list message.
                        listViewPlus1.SelectedItems[0].Remove();
                        GetListDetails();
                        return false;
                    }

                    if (dr == System.Windows.Forms.DialogResult.No)
                        return false;
                }
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }


            // The file exists, or the check threw and was logged.
            return true;
        }

        #endregion

        #region Player
        /// <summary>
        /// Resumes a paused player. Otherwise it plays the selected row, either through the shell
        /// when DefaultPlayer is 1, or through the built-in player configured from the Player
        /// options.
        /// </summary>
        private void cmdPlay_Click(System.Object sender, System.EventArgs e)
        {
            if (listViewPlus1.Items.Count < 1)
                return;

            try
            {



                // A paused player resumes from where it was. The selection and the options are not
                // looked at.
                if (audioPlayer1.PlayingState == PlayingState.Pause)
                {
                    audioPlayer1.Resume();
                    this.toolStripStatusStatus.Text = Funs.AddStringToLog("Playing");
                    return;
                }

                System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
                System.Xml.Linq.XElement OptionsXml = System.Xml.Linq.XElement.Load(optionspath);

                // The option is parsed as a number, so a value that is not numeric throws and the
                // catch logs it.
                var defaultplayer = int.Parse(OptionsXml.Element("Player").Element("DefaultPlayer").Value);
                // With no selection this throws and the catch logs it. The row is then selected
                // again and focused, so it stays highlighted while it plays.
                System.Int32 i = listViewPlus1.SelectedIndices[0];
                this.listViewPlus1.Items[i].Selected = true;
                listViewPlus1.Focus();
                System.String file = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;

                // A missing file may be removed from the list, and then nothing plays.
                if (!CheckFileExists(file))
                    return;

                if (defaultplayer == 1)
                {
                    System.Diagnostics.Process.Start(file);
                }
                else
                {
                    System.String _PlayerMode = OptionsXml.Element("Player").Element("PlayerMode").Value;
                    System.String _PlayerDecodeMode = OptionsXml.Element("Player").Element("PlayerDecodeMode").Value;
                    // Device index saved by FirstRun or by the options dialog.
                    System.Int32 _PlayerAudioDevice = int.Parse(OptionsXml.Element("Player").Element("PlayerAudioDeviceIndex").Value);
                    System.String _PlayerSamplerate = OptionsXml.Element("Player").Element("PlayerSamplerate").Value;
                    System.String _PlayerBits = OptionsXml.Element("Player").Element("PlayerBits").Value;
                    System.String _PlayerChannels = OptionsXml.Element("Player").Element("PlayerChannels").Value;


                    // Any current playback is stopped and waited for before a new file is opened
                    // on the same player. The flag keeps that stop's PlayDone from moving on.
                    if (audioPlayer1.PlayingState != PlayingState.Stop)
                    {
                        // Same resume-then-stop sequence as the stop command, so a paused player
                        // can reach Stop.
                        audioPlayer1.Resume();
                        this._stopped_play_click = true;
                        audioPlayer1.Stop();
                        while (audioPlayer1.PlayingState != PlayingState.Stop)
                        {
                            // Sleeps without pumping messages, so the window does not respond
                            // until the player reports Stop.
                            Thread.Sleep(100);
                        }
                    }

                    // The visualization control is attached before Open.
                    audioPlayer1.AudioVisualization = this.audioVisualization1;
                    // Each option string must name a member of its player enum. Any other name
                    // makes Enum.Parse throw, and nothing plays.
                    audioPlayer1.DecodeMode = (CSAudioPlayer.DecodeMode)Enum.Parse(typeof(CSAudioPlayer.DecodeMode), _PlayerDecodeMode);
                    audioPlayer1.Samplerate = (CSAudioPlayer.Samplerate)Enum.Parse(typeof(CSAudioPlayer.Samplerate), _PlayerSamplerate);
                    audioPlayer1.Bits = (CSAudioPlayer.Bits)Enum.Parse(typeof(CSAudioPlayer.Bits), _PlayerBits);
                    audioPlayer1.Channels = (CSAudioPlayer.Channels)Enum.Parse(typeof(CSAudioPlayer.Channels), _PlayerChannels);
                    audioPlayer1.Mode = (CSAudioPlayer.Mode)Enum.Parse(typeof(CSAudioPlayer.Mode), _PlayerMode);
                    // When the file cannot be opened, a message is shown and the player keeps its
                    // previous settings.
                    if (!audioPlayer1.Open(file))
                    {
                        MessageBox.Show("Cannot open '" + file + "'");
                        return;
                    }
                    audioPlayer1.AudioDevice = _PlayerAudioDevice;
                    audioPlayer1.FileName = file;
                    trckPlayerPosition.Minimum = 0;
                    // The trackbar runs in whole seconds. A 245.6-second file gives a maximum of
                    // 245.
                    trckPlayerPosition.Maximum = (System.Int32)audioPlayer1.Length.TotalSeconds;
                    // Cleared right before Play, so this file's natural end triggers PlayNextTrack
                    // in PlayDone.
                    this._stopped_play_click = false;
                    audioPlayer1.Play();
                }




            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Toggles between Play and Pause. In any other state it does nothing.
        /// </summary>
        private void cmdPlayPause_Click(System.Object sender, System.EventArgs e)
        {

            try
            {
                if (audioPlayer1.PlayingState == PlayingState.Play)
                {
                    audioPlayer1.Pause();
                    this.toolStripStatusStatus.Text = "Pause";
                    // The status bar ends up showing the string returned by the log call, not
                    // "Pause".
                    this.toolStripStatusStatus.Text = Funs.AddStringToLog("Paused playing");
                }
                else if (audioPlayer1.PlayingState == PlayingState.Pause)
                {
                    audioPlayer1.Resume();
                    this.toolStripStatusStatus.Text = Funs.AddStringToLog("Playing");
                }
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Deliberate stop. The flag keeps PlayDone from starting the next row. Options, item
        /// properties and ripping call this first so that playback ends before they run.
        /// </summary>
        private void cmdPlayStop_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (audioPlayer1.PlayingState == PlayingState.Pause)
                {
                    audioPlayer1.Resume();
                }
                this._stopped_play_click = true;
                audioPlayer1.Stop();
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Copies the player position into the trackbar and the time label. A position of 65.4 s
        /// gives a value of 65 and the text "00:01:05". A value past Maximum throws and the catch
        /// logs it.
        /// </summary>
        private void tmrPlayerPosition_Tick(object sender, System.EventArgs e)
        {
            try
            {
                this.trckPlayerPosition.Value = (System.Int32)audioPlayer1.Position.TotalSeconds;
                this.lblPositionCurrent.Text = string.Format("{0:hh\\:mm\\:ss}", audioPlayer1.Position);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// The timer stops while the thumb is dragged, so ticks do not pull the thumb back to the
        /// playing position.
        /// </summary>
        private void trckPlayerPosition_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                this.tmrPlayerPosition.Enabled = false;
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Seeks to the released thumb position and restarts the timer at 500 ms. When the player
        /// is stopped, the timer stays off.
        /// </summary>
        private void trckPlayerPosition_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (audioPlayer1.PlayingState == PlayingState.Stop)
                    return;

                audioPlayer1.Position = System.TimeSpan.FromSeconds(trckPlayerPosition.Value);
                this.tmrPlayerPosition.Interval = 500;
                this.tmrPlayerPosition.Enabled = true;
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// The trackbar fills the player toolbar except 186 pixels for the buttons. An 895-pixel
        /// toolbar gives 709.
        /// </summary>
        private void ResizePlayerTrackbar()
        {
            this.trckPlayerPosition.Width = this.toolPlayer.Width - 186;
        }

        /// <summary>
        /// Resets the position display and hides the playback widgets whenever playback ends,
        /// whether it reached the end or was stopped.
        /// </summary>
        private void audioPlayer1_PlayDone(object sender, System.EventArgs e)
        {
            try
            {
                this.lblPositionCurrent.Text = "00:00:00";
                this.pnlPlayerLength.Visible = false;
                this.tmrPlayerPosition.Enabled = false;
                ResizePlayerTrackbar();
                this.trckPlayerPosition.Visible = false;
                this.toolStripStatusStatus.Text = Funs.AddStringToLog("Ready.");

                // Only a natural end moves on. A stop from the user or from cmdPlay_Click leaves
                // the flag true.
                if (_stopped_play_click == false)
                    PlayNextTrack();
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Moves the selection down one row and plays it. On the last row nothing more plays.
        /// </summary>
        private void PlayNextTrack()
        {
            try
            {
                // Reads the selection that is current when the previous file ends. If the user
                // moved it during playback, that row is the one advanced from.
                int i = listViewPlus1.SelectedIndices[0];
                if (i + 1 < listViewPlus1.Items.Count)
                {

                    listViewPlus1.Items[i].Selected = false;
                    listViewPlus1.Items[i + 1].Selected = true;
                    cmdPlay_Click(this, null);

                }

            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Shows the playback widgets and starts the position timer when the player reports that
        /// playback has begun.
        /// </summary>
        private void audioPlayer1_PlayStart(object sender, System.EventArgs e)
        {
            try
            {
                System.Int32 i = listViewPlus1.SelectedIndices[0];
                // The total time comes from the row's Length text, for example "00:04:05.33", not
                // from the player.
                lblPositionTotal.Text = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("Length")].Text;
                this.pnlPlayerLength.Visible = true;
                ResizePlayerTrackbar();
                this.trckPlayerPosition.Visible = true;
                this.tmrPlayerPosition.Enabled = true;
                this.toolStripStatusStatus.Text = Funs.AddStringToLog("Playing");
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        #endregion

        #region BageActions

        /// <summary>
        /// Opens the log folder in Explorer. The trailing backslash is trimmed before the path is
        /// quoted, so C:\x\Log\ is passed as "C:\x\Log".
        /// </summary>
        private void btnLog_Click(System.Object sender, System.EventArgs e)
        {
            listViewPlus1.Focus();
            try
            {
                System.Diagnostics.Process.Start("explorer.exe", "\"" + Funs.GetLogPath().TrimEnd('\\') + "\"");
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }

        }

        /// <summary>
        /// Moves an item rather than swapping two. indexB applies after the removal, so with A,B,C
        /// and (0,2) the list becomes B,C,A.
        /// </summary>
        private void Swapinlistbox(ListView listView1, int indexA, int indexB)
        {
            ListViewItem item = listView1.Items[indexA];
            listView1.Items.Remove(item);
            listView1.Items.Insert(indexB, item);
        }

        /// <summary>
        /// Passes every row's source path and the summed Length tags to the converter form. Rows of
        /// 245.5 s and 180 s give a total time of 425.5 s.
        /// </summary>
        private void btnAudioConverter_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("Please add one or more items to the list.", "Empty List");
                    return;
                }


                SourceFiles sf = new SourceFiles();
                float totalseconds = 0;
                foreach (ListViewItem item in listViewPlus1.Items)
                {
                    Console.WriteLine(item.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString());
                    sf.Files.Add(item.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString());
                    // Lengths are read from the Tag, which holds seconds, not from the formatted
                    // Text.
                    totalseconds += float.Parse(item.SubItems[listViewPlus1._columns["Length"]].Tag.ToString());
                }
                sf.TotalTime = TimeSpan.FromSeconds(totalseconds);
                frmAudioConverter frm = new frmAudioConverter(sf, listViewPlus1);

                frm.ShowDialog(this);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }


        /// <summary>
        /// Same collection as the converter, for the joiner form.
        /// </summary>
        private void btnAudioJoiner_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("Please add one or more items to the list.", "Empty List");
                    return;
                }


                SourceFiles sf = new SourceFiles();
                float totalseconds = 0;
                foreach (ListViewItem item in listViewPlus1.Items)
                {
                    Console.WriteLine(item.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString());
                    sf.Files.Add(item.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString());
                    totalseconds += float.Parse(item.SubItems[listViewPlus1._columns["Length"]].Tag.ToString());
                }
                sf.TotalTime = TimeSpan.FromSeconds(totalseconds);
                frmAudioJoiner frm = new frmAudioJoiner(sf, listViewPlus1);


                frm.ShowDialog(this);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Passes only the selected row's path. totalseconds is never added to, so TotalTime is
        /// zero. With no selection, indexing throws and the catch logs it.
        /// </summary>
        private void btnAudioSplitter_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("Please add one or more items to the list.", "Empty List");
                    return;
                }


                SourceFiles sf = new SourceFiles();
                float totalseconds = 0;
                System.Int32 i = listViewPlus1.SelectedIndices[0];
                System.String file = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;
                Console.WriteLine(file);
                // The path is taken from the File cell's Text here, while the converter and joiner
                // read its Tag. AddTrack writes the same value to both.
                sf.Files.Add(file);

                sf.TotalTime = TimeSpan.FromSeconds(totalseconds);
                frmAudioSplitter frm = new frmAudioSplitter(sf, listViewPlus1);

                frm.ShowDialog(this);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Same single-file setup as the splitter, for the cutter form.
        /// </summary>
        private void btnAudioCutter_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("Please add one or more items to the list.", "Empty List");
                    return;
                }


                SourceFiles sf = new SourceFiles();
                float totalseconds = 0;
                System.Int32 i = listViewPlus1.SelectedIndices[0];
                System.String file = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;
                Console.WriteLine(file);
                sf.Files.Add(file);

                sf.TotalTime = TimeSpan.FromSeconds(totalseconds);
                frmAudioCutter frm = new frmAudioCutter(sf, listViewPlus1);

                frm.ShowDialog(this);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// The recorder needs nothing from the list.
        /// </summary>
        private void btnAudioRecorder_Click(object sender, System.EventArgs e)
        {
            try
            {
                Tools.frmAudioRecorder frm = new Tools.frmAudioRecorder();
                frm.ShowDialog(this);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Opens the tag editor for the selected row's file. The form is built before the existence
        /// check, and it is shown only if the check passes.
        /// </summary>
        private void btnID3TagsEditor_Click(object sender, System.EventArgs e)
        {
            try
            {
                SourceFiles sf = new SourceFiles();
                System.Int32 i = listViewPlus1.SelectedIndices[0];
                System.String file = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;
                Console.WriteLine(file);
                sf.Files.Add(file);

                frmID3TagsEditor frm = new frmID3TagsEditor(sf);

                if (!CheckFileExists(file))
                    return;

                frm.ShowDialog(this);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Stops playback, then opens the properties dialog for the selected row, with its fields
        /// prefilled from the row's display Text.
        /// </summary>
        private void btnItemProperties_Click(System.Object sender, System.EventArgs e)
        {
            cmdPlayStop_Click(sender, e);
            listViewPlus1.Focus();
            if (listViewPlus1.Items.Count < 1)
                return;

            try
            {
                listViewPlus1.Focus();

                // With rows but no selection this throws and the catch logs it.
                System.Int32 i = listViewPlus1.SelectedIndices[0];

                // The dialog receives the list view and the row index, so whatever it changes is
                // applied to that row.
                ItemProperties.frmProperties frmProperties = new ItemProperties.frmProperties(listViewPlus1, i, true);

                frmProperties.txtTagTitle.Text = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("TagTitle")].Text;
                frmProperties.txtTagAlbum.Text = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("TagAlbum")].Text;
                frmProperties.txtTagArtist.Text = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("TagArtist")].Text;
                frmProperties.txtTagYear.Text = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("TagYear")].Text;
                frmProperties.txtTagComment.Text = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("TagComment")].Text;
                frmProperties.txtTagCopyright.Text = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("TagCopyright")].Text;
                frmProperties.txtTagTrackNum.Text = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("TagNum")].Text;
                frmProperties.txtFileName.Text = listViewPlus1.Items[i].SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Text;
                // SetVals runs after the text boxes are filled, so it sees the row's values.
                frmProperties.SetVals();
                frmProperties.ShowDialog(this);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }


        #endregion

        #region OtherFormEvents

        #region SetView

        /// <summary>
        /// Rebuilds the layout from the Advanced and Player options. It first resets to the plain
        /// state: action, player and visualization hidden, and the list docked directly in
        /// pnlItems. It then brings back the pieces the flags ask for and resizes.
        /// </summary>
        private void SetView()
        {
            try
            {
                // The empty-list message becomes a child of the list view, so it draws over the
                // list, and listViewPlus1_Resize can centre it using the list's size.
                lblEmptyListViewMessage.Parent = this.listViewPlus1;
                System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
                System.Xml.Linq.XElement OptionsXml = System.Xml.Linq.XElement.Load(optionspath);

                System.String _TitleText = OptionsXml.Element("Advanced").Element("TitleText").Value;
                // ColorTranslator.FromHtml accepts values such as "#RRGGBB" or color names. A
                // value it cannot read throws, and the rest of the layout is not applied.
                Color _TitleBackgroundColor = System.Drawing.ColorTranslator.FromHtml(OptionsXml.Element("Advanced").Element("TitleBackgroundColor").Value);
                Color _TitleTextColor = System.Drawing.ColorTranslator.FromHtml(OptionsXml.Element("Advanced").Element("TitleTextColor").Value);
                Color _ProgramBackgroundColor = System.Drawing.ColorTranslator.FromHtml(OptionsXml.Element("Advanced").Element("ProgramBackgroundColor").Value);

                // Options booleans are compared with lowercase "true" exactly, so "True" counts as
                // false.
                bool _DisplayPlayer = (OptionsXml.Element("Player").Element("DisplayPlayer").Value == "true");
                bool _DisplayVisualization = (OptionsXml.Element("Player").Element("DisplayVisualization").Value == "true");
                Color _VisualizationBackColor = System.Drawing.ColorTranslator.FromHtml(OptionsXml.Element("Player").Element("VisualizationBackColor").Value);
                Color _VisualizationColorBase = System.Drawing.ColorTranslator.FromHtml(OptionsXml.Element("Player").Element("VisualizationColorBase").Value);
                Color _VisualizationColorMax = System.Drawing.ColorTranslator.FromHtml(OptionsXml.Element("Player").Element("VisualizationColorMax").Value);
                string _VisualizationBarSpacing = OptionsXml.Element("Player").Element("VisualizationBarSpacing").Value;
                string _VisualizationBarCount = OptionsXml.Element("Player").Element("VisualizationBarCount").Value;
                string _VisualizationInterval = OptionsXml.Element("Player").Element("VisualizationInterval").Value;
                System.Version _Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                System.String _program_name = App.AppName;


                this.Text = _program_name + " " + _Version.Major + "." + _Version.Minor;
                this.Height = 900;
                this.lblTitle.Text = _TitleText;
                pnlTitle.BackColor = _TitleBackgroundColor;
                this.lblTitle.ForeColor = _TitleTextColor;
                this.BackColor = _ProgramBackgroundColor;

                this.ActiveControl = listViewPlus1;
                this.pnlAction.Visible = false;
                this.pnlPlayer.Visible = false;
                this.audioVisualization1.BackColor = _VisualizationBackColor;
                this.audioVisualization1.ColorBase = _VisualizationColorBase;
                this.audioVisualization1.ColorMax = _VisualizationColorMax;
                this.audioVisualization1.BarSpacing = int.Parse(_VisualizationBarSpacing);
                this.audioVisualization1.BarCount = int.Parse(_VisualizationBarCount);
                this.audioVisualization1.Interval = int.Parse(_VisualizationInterval);
                // The time panel takes its background from the visualization, and the time labels
                // take their text color from the visualization's ColorBase.
                this.pnlPlayerLength.BackColor = this.audioVisualization1.BackColor;
                this.lblPositionCurrent.ForeColor = this.audioVisualization1.ColorBase;
                this.lblPositionSeparator.ForeColor = this.audioVisualization1.ColorBase;
                this.lblPositionTotal.ForeColor = this.audioVisualization1.ColorBase;

                this.pnlPlayerLength.Visible = false;
                this.audioVisualization1.Visible = false;


                // Default: no splitter, and the list fills pnlItems.
                this.spltItems.Visible = false;
                this.listViewPlus1.Parent = this.pnlItems;
                this.spltItems.Dock = DockStyle.Fill;
                this.listViewPlus1.Dock = DockStyle.Fill;
                this.pnlItems.Dock = DockStyle.Fill;

                this.pnlDrives.Height = 32;
                this.pnlToolbarTop.Height = 94;

                this.pnlBorder1.Height = 6;
                // The visualization appears only when both the player and the visualization are
                // enabled. The list then moves into the splitter's top panel and the form grows to
                // 1024.
                if (_DisplayVisualization & _DisplayPlayer)
                {
                    this.listViewPlus1.Dock = DockStyle.Fill;
                    this.spltItems.Visible = true;
                    this.listViewPlus1.Parent = this.spltItems.Panel1;
                    this.audioVisualization1.Visible = true;
                    this.audioVisualization1.Parent = this.spltItems.Panel2;
                    this.audioVisualization1.Dock = DockStyle.Fill;
                    this.Height = 1024;
                }


                // The player bar is docked at the bottom of the form whenever the player is
                // enabled, with or without the visualization.
                if (_DisplayPlayer)
                {
                    this.pnlPlayer.Visible = true;
                    this.pnlPlayer.Parent = this;
                    this.pnlPlayer.Dock = DockStyle.Bottom;
                }



                // The rip controls and tabs are shown in every layout.
                this.pnlAction.Visible = true;
                this.pnlAction.Parent = this;
                this.pnlAction.Dock = DockStyle.Bottom;

                // Recomputes the widths for the new layout.
                this.frmMain_Resize(this, null);

            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        #endregion

        #region GetListDetails

        /// <summary>
        /// Updates the status bar totals and saves the rows. An empty list only shows the message
        /// and returns. It leaves the last totals in the status bar and does not save.
        /// </summary>
        private void GetListDetails()
        {
            listViewPlus1.Focus();

            if (listViewPlus1.Items.Count > 0)
            {
                listViewPlus1.GridLines = true;
                lblEmptyListViewMessage.Visible = false;
            }
            else
            {
                listViewPlus1.GridLines = false;
                lblEmptyListViewMessage.Visible = true;
                // Centres the empty-list message for the current list size.
                listViewPlus1_Resize(this, null);
                return;
            }

            try
            {

                float itemscount = 0;
                float totalseconds = 0;
                long totalsize = 0;


                // Two rows of 245.5 s and 180 s with sizes of 41 MB and 30 MB give "2 Items",
                // "00:07:05" and the SizeSuffix text of the byte sum to one decimal place.
                foreach (ListViewItem item in listViewPlus1.Items)
                {
                    itemscount = itemscount + 1;
                    // A Tag that does not parse stops the loop, and the catch logs it, leaving the
                    // earlier totals.
                    totalseconds = totalseconds + float.Parse(item.SubItems[listViewPlus1._columns["Length"]].Tag.ToString());
                    totalsize = totalsize + long.Parse(item.SubItems[listViewPlus1._columns["Size"]].Tag.ToString());
                }



                toolStripStatusItems.Text = itemscount.ToString() + " Items";
                // The hh format shows only the Hours component, so totals of a day or more drop
                // the days.
                toolStripStatusLength.Text = TimeSpan.FromSeconds(totalseconds).ToString(@"hh\:mm\:ss");
                toolStripStatusSize.Text = Core.Core.SizeSuffix(totalsize, 1);
                // Persists the rows to the list view's data file, so every track-list change
                // passes through here.
                listViewPlus1.SaveData(null);
            }
            catch (System.Exception ex)
            {
                this.toolStripStatusStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        #endregion

        /// <summary>
        /// Goes through FormClosing, which cancels an in-progress rip and stops playback.
        /// </summary>
        private void exitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void optionsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.btnOptions_Click(sender, e);
        }

        private void addFilesToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The View menu is rebuilt on MouseDown, before the drop-down would open.
        /// </summary>
        private void viewToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            DisplayViewMenu();
        }

        private void playToolStripMenuItem_ClickX(System.Object sender, System.EventArgs e)
        {
            this.cmdPlay_Click(this, null);
        }

        private void pausePlayToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.cmdPlayPause_Click(this, null);
        }

        private void stopPlayToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.cmdPlayStop_Click(this, null);
        }

        /// <summary>
        /// The Edit menu entries forward to the same handlers as the right-click menu, with null
        /// event arguments.
        /// </summary>
        private void explorerPropertiesToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.btnExplore_Click(this, null);
        }

        private void exportToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.btnSaveAs_Click(this, null);
        }

        private void openFileLocationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.btnLocation_Click(this, null);
        }

        private void defaultPlayerToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.btnPlayer_Click(this, null);
        }

        private void logToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.btnLog_Click(this, null);
        }

        /// <summary>
        /// The Tools menu entries forward to the matching tool handlers with the original sender
        /// and arguments.
        /// </summary>
        private void audioConverterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.btnAudioConverter_Click(sender, e);
        }

        private void audioJoinerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.btnAudioJoiner_Click(sender, e);
        }

        private void audioSplitterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.btnAudioSplitter_Click(sender, e);
        }

        private void audioCutterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.btnAudioCutter_Click(sender, e);
        }

        private void audioRecorderToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            btnAudioRecorder_Click(sender, e);
        }

        private void iD3TagsEditorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            btnID3TagsEditor_Click(sender, e);
        }

        /// <summary>
        /// Opens the options dialog on page 7.
        /// </summary>
        private void licenseToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            OptionsForm.frmOptions options = new OptionsForm.frmOptions(7);
            options.ShowDialog(this);
        }

        private void aboutToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            AboutForm.frmAbout frm = new AboutForm.frmAbout();
            frm.ShowDialog(this);
        }

        private void btnRegistration_Click(object sender, System.EventArgs e)
        {
            licenseToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Centres the empty-list message over the list. A list of 801x283 with a 219x13 label puts
        /// the label at Top 128 (141-13) and Left 291 (400-109).
        /// </summary>
        private void listViewPlus1_Resize(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count > 0)
                {
                    lblEmptyListViewMessage.Visible = false;
                }
                else
                {
                    // Lists 100 pixels tall or shorter hide the message.
                    if (listViewPlus1.Height > 100)
                    {
                        lblEmptyListViewMessage.Visible = true;
                        lblEmptyListViewMessage.Top = listViewPlus1.Height / 2 - lblEmptyListViewMessage.Height;
                    }
                    else
                    {
                        lblEmptyListViewMessage.Visible = false;
                    }

                    // The width test runs second, so its result decides visibility even when the
                    // height test hid the label.
                    if (listViewPlus1.Width > (lblEmptyListViewMessage.Width))
                    {
                        lblEmptyListViewMessage.Visible = true;
                        lblEmptyListViewMessage.Left = listViewPlus1.Width / 2 - lblEmptyListViewMessage.Width / 2;
                    }
                    else
                    {
                        lblEmptyListViewMessage.Visible = false;
                    }
                }
            }


            catch (System.Exception)
            {
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Rebuilds the encoding combos. It binds the format list, fills the bitrate, samplerate,
        /// bits and channels lists from the ripper's enums, selects PCM and Best, then lets
        /// LoadDefaultOptions apply the saved values over these defaults.
        /// </summary>
        private void LoadAudioProperties()
        {
            try
            {

                // cboACMFormats is not cleared here. It is refilled whenever the ACM tag selection
                // changes.
                this.cboBitrate.Items.Clear();
                this.cboSamplerate.Items.Clear();
                this.cboBits.Items.Clear();
                this.cboChannels.Items.Clear();
                this.cboDecodeMode.Items.Clear();
                this.cboACMTags.Items.Clear();

                cboDestinationFormat.DisplayMember = "Text";
                cboDestinationFormat.ValueMember = "Value";

                // Each Value must be a CSAudioCDRipper.Format member name, because convert parses
                // SelectedValue with Enum.Parse.
                var items = new[] { new { Text = "AAC - Advanced Audio Coding", Value = "AAC" },
                                      new { Text = "ACM - Audio Compression Manager", Value = "ACM" },
                                      new { Text = "APE - Monkey's Audio", Value = "APE" },
                                      new { Text = "MP2 - MPEG Audio Layer II", Value = "MP2" },
                                      new { Text = "MP3 - MPEG Audio Layer III", Value = "MP3" },
                                      new { Text = "OGG - Vorbis Compressed", Value = "OGG" },
                                      new { Text = "WAV - Waveform Audio Format", Value = "WAV" },
                                      new { Text = "WMA - Windows Media Audio", Value = "WMA" }};
                // Binding and then selecting MP3 both raise SelectedIndexChanged, which shows or
                // hides the bits and ACM controls.
                cboDestinationFormat.DataSource = items;
                cboDestinationFormat.SelectedValue = "MP3";
                foreach (CSAudioCDRipper.Bitrate b in Enum.GetValues(typeof(CSAudioCDRipper.Bitrate)))
                    this.cboBitrate.Items.Add(audioCDRipper1.GetEnumValue(b));
                // The starting selection is the designer ripper's current value.
                this.cboBitrate.SelectedItem = audioCDRipper1.GetEnumValue(audioCDRipper1.Bitrate);

                foreach (CSAudioCDRipper.Samplerate b in Enum.GetValues(typeof(CSAudioCDRipper.Samplerate)))
                    this.cboSamplerate.Items.Add(audioCDRipper1.GetEnumValue(b));
                this.cboSamplerate.SelectedItem = audioCDRipper1.GetEnumValue(audioCDRipper1.Samplerate);


                foreach (CSAudioCDRipper.Bits b in Enum.GetValues(typeof(CSAudioCDRipper.Bits)))
                    this.cboBits.Items.Add(audioCDRipper1.GetEnumValue(b));
                this.cboBits.SelectedItem = audioCDRipper1.GetEnumValue(audioCDRipper1.Bits);


                foreach (CSAudioCDRipper.Channels b in Enum.GetValues(typeof(CSAudioCDRipper.Channels)))
                    this.cboChannels.Items.Add(audioCDRipper1.GetEnumValue(b));
                this.cboChannels.SelectedItem = audioCDRipper1.GetEnumValue(audioCDRipper1.Channels);


                // The tag list is queried with fixed arguments, so it does not follow the quality
                // or format combos.
                foreach (System.String s in audioCDRipper1.GetACMTags(CSAudioCDRipper.ACM_FORMAT.CONVERT, 1, 44100, 2, 16))
                    cboACMTags.Items.Add(s);

                // Selecting PCM raises SelectedIndexChanged, which fills the ACM formats for that
                // tag.
                this.cboACMTags.Text = "PCM";

                // Index 3 is "Best (Default)". Its handler sets 192, 44100, 2 and 16.
                this.cboQuality.SelectedIndex = 3;

                LoadDefaultOptions();

                // Writes the first line to the on-screen log and the shared log file.
                AddToLog(txtLog, "Ready.");
            }
            catch (System.Exception ex)
            { Funs.AddExceptionToLog(ex); }
        }

        /// <summary>
        /// Applies the saved General and Events values to the combos, the path box and the
        /// end-of-run controls. It runs at start-up and again after the options dialog closes.
        /// </summary>
        private void LoadDefaultOptions()
        {
            try
            {
                System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
                System.Xml.Linq.XElement OptionsXml = System.Xml.Linq.XElement.Load(optionspath);

                cboDecodeMode.Text = OptionsXml.Element("General").Element("DecodeMode").Value;
                // Must equal one of the binding's Value strings, such as "MP3". The change handler
                // then sets which extra controls are visible.
                cboDestinationFormat.SelectedValue = OptionsXml.Element("General").Element("DestinationFormat").Value;

                // Set before the format combo, because selecting a tag refills the formats and
                // selects the first one.
                cboACMTags.Text = OptionsXml.Element("General").Element("ACMTag").Value;
                cboACMFormats.Text = OptionsXml.Element("General").Element("ACMFormat").Value;

                // Saved quality values are applied after the quality preset, so they override it.
                cboBitrate.Text = OptionsXml.Element("General").Element("Bitrate").Value;
                cboSamplerate.Text = OptionsXml.Element("General").Element("Samplerate").Value;
                cboChannels.Text = OptionsXml.Element("General").Element("Channels").Value;
                cboBits.Text = OptionsXml.Element("General").Element("Bits").Value;


                this.txtDestinationPath.Text = OptionsXml.Element("General").Element("DestinationPath").Value;
                // An empty DestinationPath stays empty.
                if (this.txtDestinationPath.Text != "" && this.txtDestinationPath.Text.Substring(this.txtDestinationPath.Text.Length - 1, 1) != "\\")
                {
                    this.txtDestinationPath.Text = this.txtDestinationPath.Text + "\\";
                }

                // Lowercase "true" only, as in SetView.
                this.chkOpenDestinationFolderWhenFinished.Checked = (OptionsXml.Element("Events").Element("OpenDestinationFolderWhenFinished").Value == "true");

                this.cboPCOperations.Text = OptionsXml.Element("Events").Element("PCOperations").Value;

            }
            catch (System.Exception ex)
            { Funs.AddExceptionToLog(ex); }
        }

        /// <summary>
        /// Appends a line to the on-screen log with the local short date and time, for example
        /// "&lt;date&gt; &lt;time&gt;:Done.", and sends the plain text to the shared log.
        /// </summary>
        private void AddToLog(System.Windows.Forms.TextBox textBox, System.String str)
        {
            try
            {
                System.String date = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
                textBox.AppendText(date + ":" + str + Environment.NewLine);
                Funs.AddStringToLog(str);
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// The bit-depth controls are shown only for WAV, and the ACM panel only for ACM. Every
        /// other format hides both.
        /// </summary>
        private void cboDestinationFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                lblBits.Visible = false;
                cboBits.Visible = false;
                pnlACM.Visible = false;
                // SelectedValue can be null while the data source is being bound. ToString then
                // throws and the catch logs it.
                if (cboDestinationFormat.SelectedValue.ToString() == "ACM")
                    pnlACM.Visible = true;
                if (cboDestinationFormat.SelectedValue.ToString() == "WAV")
                {
                    lblBits.Visible = true;
                    cboBits.Visible = true;
                }
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Sets the text box, from which GetDestinationFileName and the open-folder actions read.
        /// </summary>
        private void cmdSelectPath_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.FolderBrowserDialog fDialog = new System.Windows.Forms.FolderBrowserDialog();
                fDialog.SelectedPath = this.txtDestinationPath.Text;
                // A cancelled dialog or a blank path leaves the current text unchanged.
                if (fDialog.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(fDialog.SelectedPath))
                {
                    this.txtDestinationPath.Text = fDialog.SelectedPath;
                    // D:\Music becomes D:\Music\. A drive root such as D:\ already ends with a
                    // backslash and is left as it is.
                    if (this.txtDestinationPath.Text.Substring(this.txtDestinationPath.Text.Length - 1, 1) != "\\")
                    {
                        this.txtDestinationPath.Text = this.txtDestinationPath.Text + "\\";
                    }
                }
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Opens the folder in the path box, with the trailing backslash trimmed before quoting.
        /// </summary>
        private void cmdOpenDestinationPath_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("explorer.exe", "\"" + txtDestinationPath.Text.TrimEnd('\\') + "\"");
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Every key press is marked handled, so typing leaves the log text unchanged.
        /// </summary>
        private void txtLog_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Called from RipDone. It copies the source row's tag cells into the ripper and writes
        /// them to the finished output file.
        /// </summary>
        private void SetID3Tags(String SourceMediaFile, String DestinationFile, CSAudioCDRipper.AudioCDRipper audioCDRipper, System.Xml.Linq.XElement xelement)
        {
            try
            {

                // FindItemWithText does a prefix search that also covers subitems. The exact
                // comparison with the File tag below rejects a hit on a different row whose text
                // only begins with the path.
                ListViewItem item = listViewPlus1.FindItemWithText(SourceMediaFile);
                if (item != null)
                {
                    if (item.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString() == SourceMediaFile)
                    {

                        // Values come from the Tags, the copies that FreeDB and AddTrack keep in
                        // step with the Text.
                        audioCDRipper.TagTitle = item.SubItems[listViewPlus1.Columns.IndexOfKey("TagTitle")].Tag.ToString();
                        audioCDRipper.TagComment = item.SubItems[listViewPlus1.Columns.IndexOfKey("TagComment")].Tag.ToString();
                        // A TagNum that is not a whole number writes no track number.
                        audioCDRipper.TagTrack = uint.TryParse(item.SubItems[listViewPlus1.Columns.IndexOfKey("TagNum")].Tag.ToString(), out uint track) ? track : 0;
                        audioCDRipper.TagAlbum = item.SubItems[listViewPlus1.Columns.IndexOfKey("TagAlbum")].Tag.ToString();
                        // The artist and the genre are appended to the ripper's lists, not
                        // assigned.
                        audioCDRipper.TagArtists.Add(item.SubItems[listViewPlus1.Columns.IndexOfKey("TagArtist")].Tag.ToString());
                        audioCDRipper.TagYear = item.SubItems[listViewPlus1.Columns.IndexOfKey("TagYear")].Tag.ToString();
                        audioCDRipper.TagCopyright = item.SubItems[listViewPlus1.Columns.IndexOfKey("TagCopyright")].Tag.ToString();
                        audioCDRipper.TagGenres.Add(item.SubItems[listViewPlus1.Columns.IndexOfKey("TagGenre")].Tag.ToString());
                        // Writing happens only when the row is found and its File tag matches the
                        // path exactly. Otherwise the output keeps no tags from this step.
                        audioCDRipper.SetID3Tags(DestinationFile);
                    }
                }

            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Builds the output path as destination folder + run subfolder + file name from the
        /// patterns, and creates the folder. Any error is logged and "" is returned.
        /// </summary>
        private String GetDestinationFileName(String SourceMediaFile)
        {
            try
            {
                System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
                System.Xml.Linq.XElement OptionsXml = System.Xml.Linq.XElement.Load(optionspath);

                System.String _DestinationDirectoryPattern = OptionsXml.Element("General").Element("DestinationDirectoryPattern").Value;
                System.String _DestinationFilePattern = OptionsXml.Element("General").Element("DestinationFilePattern").Value;
                System.String _DestinationPath = this.txtDestinationPath.Text;

                PatternMaker pm = new PatternMaker();
                // The format, the source path and the matching row are set before replacer runs,
                // so the patterns can draw on them.
                pm.format = cboDestinationFormat.SelectedValue.ToString();
                pm.source = SourceMediaFile;
                ListViewItem item = listViewPlus1.FindItemWithText(SourceMediaFile);
                if (item != null)
                {
                    if (item.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString() == SourceMediaFile)
                    {
                        pm.item = item;
                    }
                }

                // Only the first track of a run sets the subfolder. Later tracks reuse it until
                // convert clears it.
                if (_destinationDirectory == "")
                {
                    _destinationDirectory = pm.replacer(_DestinationDirectoryPattern);
                }

                String file = pm.replacer(_DestinationFilePattern);
                String destination = "";

                // An empty path box makes Substring throw, and the method returns "".
                if (_DestinationPath.Substring(_DestinationPath.Length - 1, 1) != "\\")
                {
                    _DestinationPath = _DestinationPath + "\\";
                }
                // With the path D:\Music, a subfolder result of Album and a file result of
                // Track01.mp3, the final result is D:\Music\Album\Track01.mp3.
                destination = destination + _DestinationPath + _destinationDirectory;

                if (destination.Substring(destination.Length - 1, 1) != "\\")
                {
                    destination = destination + "\\";
                }

                // Only writes a console note. CreateDirectory below does nothing when the folder
                // already exists.
                if (System.IO.Directory.Exists(destination))
                {
                    Console.WriteLine("That path exists already.");
                }


                System.IO.Directory.CreateDirectory(destination);
                return destination + file;
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
            return "";
        }

        /// <summary>
        /// Shows the status in the status bar and in the Status cell of the row whose File tag
        /// matches the path exactly.
        /// </summary>
        private void AddStatus(String SourceMediaFile, String Status)
        {
            try
            {
                this.toolStripStatusStatus.Text = Status;
                ListViewItem item = listViewPlus1.FindItemWithText(SourceMediaFile);
                if (item != null)
                {
                    if (item.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString() == SourceMediaFile)
                    {
                        item.SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Text = Status;
                        item.SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Tag = Status;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Rips the tracks in _sourceTracks one after another on the UI thread. Each track gets its
        /// own ripper, and a loop pumps messages until RipDone or a stop. The loop applies the
        /// pause and stop flags set by the buttons. Afterwards it fills the bars, runs the end
        /// events, resets the controls and may show the registration prompt.
        /// </summary>
        private void convert()
        {
            try
            {
                // The license is checked again at the start of every run.
                _Registred = License.License.CheckLic();
                _DisplayRegistrationWindow = false;
                DoStartEvents();
                // Captured by the RipDone handler below, and set back to false before each track
                // starts.
                bool done = false;


                // Loaded once per run. Only the ACM .wav option is read from it, once per track.
                System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
                System.Xml.Linq.XElement OptionsXml = System.Xml.Linq.XElement.Load(optionspath);


                // The total bar counts 100 per track, so three tracks give a maximum of 300.
                prgTotal.Maximum = _sourceTracks.Tracks.Count * 100;
                int itemindex = 0;
                prgTotal.Visible = true;
                _stop = false;
                _pause = false;


                // Switches to the fourth tab, the Log tab, so the per-track lines are visible.
                tabControl1.SelectedIndex = 3;
                // Each value is a row index, also used as the CD track index for SourceTrack.
                foreach (int trackIndex in _sourceTracks.Tracks)
                {
                    // A new ripper for every track keeps the handlers added below tied to this
                    // track only. The field lets FormClosing cancel it.
                    audioCDRipper = new CSAudioCDRipper.AudioCDRipper();

                    audioCDRipper.UserName = "user@user";
                    audioCDRipper.UserKey = "YOUR_CSAUDIOCDRIPPER_KEY";
                    // Rips from the drive selected in the combo.
                    audioCDRipper.SelectedDriveIndex = cboDevice.SelectedIndex;

                    // The File tag keys this track's row for the destination name, the status
                    // updates and the tag writing.
                    String SourceMediaFile = this.listViewPlus1.Items[trackIndex].SubItems[listViewPlus1._columns["File"]].Tag.ToString();
                    // Can be "" when GetDestinationFileName fails. The rip still starts with that
                    // value.
                    String DestinationFile = GetDestinationFileName(SourceMediaFile);
                    bool AddWavExtToAcm = OptionsXml.Element("Advanced").Element("AddWavExtToAcm").Value == "true";
                    // For ACM output with AddWavExtToAcm set to "true", ".wav" is appended to the
                    // pattern's file name.
                    if (cboDestinationFormat.SelectedValue.ToString() == "ACM" & AddWavExtToAcm)
                        DestinationFile = DestinationFile + ".wav";

                    AddToLog(txtLog, "Processing " + Path.GetFileName(SourceMediaFile) + " To " + Path.GetFileName(DestinationFile));
                    Console.WriteLine("SourceMediaFile");
                    Console.WriteLine(SourceMediaFile);
                    Console.WriteLine("DestinationFile");
                    Console.WriteLine(DestinationFile);
                    lblProgressCurrent.Text = "Processing " + Path.GetFileName(SourceMediaFile) + " -> " + Path.GetFileName(DestinationFile);
                    audioCDRipper.DestinatioFile = DestinationFile;
                    // The bound Value, for example "MP3", is parsed into the ripper's Format enum.
                    audioCDRipper.Format = (CSAudioCDRipper.Format)Enum.Parse(typeof(CSAudioCDRipper.Format), cboDestinationFormat.SelectedValue.ToString());
                    if (cboDestinationFormat.SelectedValue.ToString() == "ACM")
                    {
                        // The ACM tag and format names are passed only when the output is ACM.
                        audioCDRipper.ACMTag = this.cboACMTags.Text;
                        audioCDRipper.ACMFormat = this.cboACMFormats.Text;
                    }
                    // Combo texts are parsed into the ripper's enums. A text Enum.Parse rejects
                    // throws, and the rest of the run is abandoned.
                    audioCDRipper.Bitrate = (CSAudioCDRipper.Bitrate)Enum.Parse(typeof(CSAudioCDRipper.Bitrate), cboBitrate.Text);
                    audioCDRipper.Samplerate = (CSAudioCDRipper.Samplerate)Enum.Parse(typeof(CSAudioCDRipper.Samplerate), cboSamplerate.Text);
                    audioCDRipper.Bits = (CSAudioCDRipper.Bits)Enum.Parse(typeof(CSAudioCDRipper.Bits), cboBits.Text);
                    audioCDRipper.Channels = (CSAudioCDRipper.Channels)Enum.Parse(typeof(CSAudioCDRipper.Channels), cboChannels.Text);
                    // The ripper is given exactly one track.
                    this.audioCDRipper.SourceTracks.Clear();
                    this.audioCDRipper.SourceTracks.Add(new Options.Core.SourceTrack(trackIndex));

                    this.prgCurrent.Value = 0;

                    // e.Number is this track's percent. For the second of three tracks (itemindex
                    // 1) at 40%, the total bar is 140 of 300, the label reads "Item 2 / 3", and
                    // the total percent is round(100*140/300) = 47%.
                    this.audioCDRipper.RipProgress += (s, e) =>
                    {
                        prgTotal.Value = e.Number + (itemindex * 100);
                        this.lblProgressCurrentPercent.Text = e.Number + "%";
                        this.lblProgressTotalItems.Text = "Item " + (itemindex + 1) + " / " + prgTotal.Maximum / 100;
                        this.lblProgressTotalPercent.Text = (Math.Round((double)(100 * prgTotal.Value) / prgTotal.Maximum)).ToString() + "%";
                        // Once a stop is requested, the current-track bar stops moving.
                        if (!this._stop)
                            this.prgCurrent.Value = e.Number;
                    };

                    // When the track finishes, the tags are written to the output file and done is
                    // set, which ends the wait loop.
                    this.audioCDRipper.RipDone += (s, e) =>
                    {
                        this.SetID3Tags(SourceMediaFile, DestinationFile, audioCDRipper, OptionsXml);
                        done = true;
                        this.lblProgressCurrent.Text = "Done.";
                        this.prgCurrent.Value = 100;
                        AddToLog(txtLog, "Done.");
                    };

                    // Shows the error text and code in the totals label and logs them. It does not
                    // set done, so the loop keeps waiting for RipDone or a stop.
                    this.audioCDRipper.RipError += (s, e) =>
                    {
                        this.lblProgressTotalItems.Text = e.String + "(" + e.Number + ")";
                        Funs.AddStringToLog(this.lblProgressTotalItems.Text);
                    };


                    done = false;

                    // Starts the rip. The status and button changes below are made once the call
                    // returns.
                    this.audioCDRipper.Rip();
                    AddStatus(SourceMediaFile, "Ripping...");
                    // Both rip buttons stay disabled until the run's clean-up re-enables them.
                    this.cmdRipSelected.Enabled = false;
                    this.cmdRipAll.Enabled = false;

                    #region do events loop

                    // Every 50 ms it pumps messages, so the buttons and the ripper's handlers can
                    // run, then applies the flags. The Pause button's text records whether the
                    // ripper is paused.
                    while (!done)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(50);


                        // While _pause stays true, this branch calls Pause and sets the status
                        // again on every pass.
                        if (this._pause)
                        {
                            this.audioCDRipper.Pause();
                            this.cmdPause.Text = "Resume";
                            AddStatus(SourceMediaFile, "Paused");
                        }
                        // _pause cleared while the button still reads "Resume" means the user
                        // asked to resume.
                        if (!this._pause && this.cmdPause.Text == "Resume")
                        {
                            this.audioCDRipper.Resume();
                            this.cmdPause.Text = "Pause";
                            AddStatus(SourceMediaFile, "Ripping...");
                        }
                        // A paused ripper is resumed before Cancel, then the loop exits without
                        // waiting for RipDone.
                        if (this._stop)
                        {
                            if (this.cmdPause.Text == "Resume")
                            {
                                this.audioCDRipper.Resume();
                                this.cmdPause.Text = "Pause";
                            }
                            this.audioCDRipper.Cancel();
                            break;
                        }

                    }

                    #endregion


                    // The counter advances for a cancelled track too. The ripper is disposed and
                    // the field set to null before the next track, so FormClosing sees no active
                    // rip.
                    itemindex += 1;
                    this.audioCDRipper.Dispose();
                    this.audioCDRipper = null;
                    // The row shows "Done." even when the track was cancelled.
                    AddStatus(SourceMediaFile, "Done.");
                    if (this._stop)
                    {
                        AddToLog(txtLog, "Canceled.");
                        break;
                    }

                }

                // The run subfolder is cleared, so the next run computes it from the patterns
                // again.
                this._destinationDirectory = "";
                this._stop = false;
                this._pause = false;

                prgTotal.Value = prgTotal.Maximum;
                // Shows how many tracks were started. Stopping during the first of three tracks
                // gives "Item 1 / 3".
                this.lblProgressTotalItems.Text = "Item " + (itemindex) + " / " + prgTotal.Maximum / 100;
                this.lblProgressTotalPercent.Text = "100%";
                this.lblProgressCurrentPercent.Text = "100%";
                done = true;
                this.lblProgressCurrent.Text = "Done.";
                this.prgCurrent.Value = 100;
                this.cmdRipSelected.Enabled = true;
                this.cmdRipAll.Enabled = true;
                // Runs before the progress display is reset to zero, so the finished state stays
                // on screen while the end events start.
                DoEndEvents();

                this.prgCurrent.Value = 0;
                this.prgTotal.Value = 0;
                this.lblProgressCurrent.Text = "Ready.";
                this.lblProgressTotalItems.Text = "Total";
                this.lblProgressTotalPercent.Text = "0%";
                this.lblProgressCurrentPercent.Text = "0%";
                this.toolStripStatusStatus.Text = "Ready.";

                // Unregistered copies show the converter registration prompt after each run and
                // then check the license again.
                if (!_Registred)
                {
                    License.License.DisplayRegistration(this, License.Description.Converter, true);
                    _Registred = License.License.CheckLic();
                    _DisplayRegistrationWindow = true;
                }
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
         
        }

        /// <summary>
        /// Only flips _pause according to the button text. convert's loop pauses or resumes the
        /// ripper and changes the text. Outside a run, the flag is reset when the next run starts.
        /// </summary>
        private void cmdPause_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.cmdPause.Text == "Pause")
                {
                    this._pause = true;
                }
                if (this.cmdPause.Text == "Resume")
                {
                    this._pause = false;
                }

            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Only raises the flag. convert cancels the current track and ends the run on its next
        /// pass of the loop.
        /// </summary>
        private void cmdStop_Click(object sender, System.EventArgs e)
        {
            try
            {

                this._stop = true;

            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Runs the configured start command through the shell, but only when EventWhenStart is
        /// "true".
        /// </summary>
        private void DoStartEvents()
        {
            try
            {
                System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
                System.Xml.Linq.XElement OptionsXml = System.Xml.Linq.XElement.Load(optionspath);
                bool _EventWhenStart = (OptionsXml.Element("Events").Element("EventWhenStart").Value == "true");
                System.String _EventWhenStartCommand = OptionsXml.Element("Events").Element("EventWhenStartCommand").Value;
                String _PCOperations = OptionsXml.Element("Events").Element("PCOperations").Value;

                if (_EventWhenStart)
                {
                    System.Diagnostics.Process.Start(_EventWhenStartCommand);
                }
            }
            catch (System.Exception ex)
            { Funs.AddExceptionToLog(ex); }
        }

        /// <summary>
        /// At the end of a run it opens the output folder if the checkbox on the Events tab is
        /// ticked, using the form's current state rather than the saved option. It then runs the
        /// configured finish command when EventWhenFinished is "true".
        /// </summary>
        private void DoEndEvents()
        {
            try
            {

                System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
                System.Xml.Linq.XElement OptionsXml = System.Xml.Linq.XElement.Load(optionspath);
                bool _EventWhenFinished = (OptionsXml.Element("Events").Element("EventWhenFinished").Value == "true");
                System.String _EventWhenFinishedCommand = OptionsXml.Element("Events").Element("EventWhenFinishedCommand").Value;

                bool _OpenDestinationFolderWhenFinished = (chkOpenDestinationFolderWhenFinished.Checked);

                String _PCOperations = cboPCOperations.Text;
                if (_OpenDestinationFolderWhenFinished)
                {
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + txtDestinationPath.Text.TrimEnd('\\') + "\"");
                }


                if (_EventWhenFinished)
                {
                    System.Diagnostics.Process.Start(_EventWhenFinishedCommand);
                }
            }
            catch (System.Exception ex)
            { Funs.AddExceptionToLog(ex); }
        }

        /// <summary>
        /// Writes the on-screen log to a chosen text file. A cancelled dialog leaves FileName
        /// empty, so nothing is written.
        /// </summary>
        private void cmdLogSaveAs_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Text File|*.txt";
                sfd.Title = "Save the log to a file";
                sfd.ShowDialog();

                if (sfd.FileName != "")
                {
                    System.IO.File.WriteAllText(sfd.FileName, txtLog.Text);
                }
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Answering No keeps the log.
                if (MessageBox.Show("Clear the log?                             ", "Clear the log.", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                this.txtLog.Text = "";
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Refills the ACM formats for the selected tag and selects the first. With no formats,
        /// setting index 0 throws and the catch logs it.
        /// </summary>
        private void cboACMTags_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                cboACMFormats.Items.Clear();
                foreach (System.String s in audioCDRipper1.GetACMFormats(cboACMTags.Text))
                    cboACMFormats.Items.Add(s);
                cboACMFormats.SelectedIndex = 0;

            }
            catch (System.Exception ex)
            { Funs.AddExceptionToLog(ex); }
        }

        /// <summary>
        /// Sets the four quality combos by text.
        /// </summary>
        private void SetQuality(String bitrate, String samplerate, String channels, String bits)
        {
            this.cboBitrate.Text = bitrate;
            this.cboSamplerate.Text = samplerate;
            this.cboChannels.Text = channels;
            this.cboBits.Text = bits;
        }


        /// <summary>
        /// Maps the quality preset to bitrate, samplerate, channels and bits. For example, Highest
        /// gives 320, 48000, 2 and 32, and Lowest is the only preset with one channel.
        /// </summary>
        private void cboQuality_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (this.cboQuality.SelectedIndex)
            {
                case 0: //lowest
                    SetQuality("32", "8000", "1", "8");
                    break;
                case 1: //low
                    SetQuality("64", "11025", "2", "16");
                    break;
                case 2: //medium
                    SetQuality("128", "22050", "2", "16");
                    break;
                case 3: //best
                    SetQuality("192", "44100", "2", "16");
                    break;
                case 4: //highest
                    SetQuality("320", "48000", "2", "32");
                    break;
                default: //best
                    SetQuality("192", "44100", "2", "16");
                    break;
            }
        }

        /// <summary>
        /// A double-click on a row opens the same properties dialog as the Item button.
        /// </summary>
        private void listViewPlus1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btnItemProperties_Click(sender, e);
        }

        /// <summary>
        /// Keeps the time panel 10 pixels from the top-right of the visualization. A width of 660
        /// and a panel of 147 give Left 503.
        /// </summary>
        private void audioVisualization1_Resize(object sender, System.EventArgs e)
        {
            pnlPlayerLength.Top = 10;
            pnlPlayerLength.Left = audioVisualization1.Width - pnlPlayerLength.Width - 10;
        }

        /// <summary>
        /// Returns -1 after a "not ready" message and 0 otherwise. It replaces all rows with the
        /// drive's tracks, selects the first, fetches FreeDB data when the option is on, and
        /// refreshes the totals.
        /// </summary>
        private int LoadCDTracks()
        {

            if (!audioCDRipper1.CDIsReady(cboDevice.SelectedIndex))
            {
                MessageBox.Show("The CD is not ready. Please insert an audio cd to the drive.");
                return -1;
            }
            // Clearing drops any names and tags from FreeDB or the properties dialog. They come
            // back only through a new FreeDB lookup.
            listViewPlus1.Items.Clear();
            foreach (CSAudioCDRipper.AudioCDRipper.TrackInfo track in audioCDRipper1.GetTracks(cboDevice.SelectedIndex))
            {
                AddTrack(track);
            }

            // Selecting the first row lets play, properties and the tool actions work straight
            // away.
            if (listViewPlus1.Items.Count > 0)
                listViewPlus1.Items[0].Selected = true;

            System.String optionspath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
            System.Xml.Linq.XElement xml = System.Xml.Linq.XElement.Load(optionspath);
            // With GetFreeDBAutomatically set to "true", every load of the track list also queries
            // FreeDB.
            bool GetFreeDBAutomatically = xml.Element("FreeDB").Element("GetFreeDBAutomatically").Value == "true";
            if (GetFreeDBAutomatically)
            {
                LoadFreeDB();
            }

            GetListDetails();

            return 0;
        }

        /// <summary>
        /// Runs for every selection change, including the ones made by frmMain_Load.
        /// </summary>
        private void cboDevice_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.LoadCDTracks();
        }

        /// <summary>
        /// Configures the FreeDB component from the options, then fills the rows. When
        /// FreeDBAsyncMode is not "true", GetFreeDBInfo is called and results arrive through the
        /// FreeDBTracks event. Otherwise the result's track list is walked here.
        /// </summary>
        private void LoadFreeDB()
        {
            if (!freeDB1.CDIsReady(cboDevice.SelectedIndex))
            {
                MessageBox.Show("The CD is not ready. Please insert an audio cd to the drive.");
                return;
            }

            System.String optionspath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\Options.xml";
            System.Xml.Linq.XElement xml = System.Xml.Linq.XElement.Load(optionspath);
            bool FreeDBAsyncMode = xml.Element("Advanced").Element("FreeDBAsyncMode").Value == "true";
            this.freeDB1.FreeDBClientName = xml.Element("FreeDB").Element("FreeDBClientName").Value;
            this.freeDB1.FreeDBHostname = xml.Element("FreeDB").Element("FreeDBHostname").Value;
            this.freeDB1.FreeDBSiteAddress = xml.Element("FreeDB").Element("FreeDBSiteAddress").Value;
            this.freeDB1.FreeDBUserName = xml.Element("FreeDB").Element("FreeDBUserName").Value;
            this.freeDB1.FreeDBVersion = xml.Element("FreeDB").Element("FreeDBVersion").Value;

            System.Int32 trackindex = 0;
            if (!FreeDBAsyncMode)
            {
                this.freeDB1.GetFreeDBInfo(cboDevice.SelectedIndex);
            }
            else
            {
                // The track names are written to rows 0, 1, 2 and so on in their order in
                // FreeDBTracksInfo.
                String[] csvfreedbinfo = this.freeDB1.GetFreeDBInfoAsync(cboDevice.SelectedIndex).FreeDBTracksInfo;
                foreach (String freedbinfo in csvfreedbinfo)
                {
                    // GetFreeDBInfoAsync is called again for each album field of every track.
                    SetID3TagsItem(trackindex,
                    freedbinfo,
                    this.freeDB1.GetFreeDBInfoAsync(cboDevice.SelectedIndex).AlbumName,
                    this.freeDB1.GetFreeDBInfoAsync(cboDevice.SelectedIndex).Artist,
                    this.freeDB1.GetFreeDBInfoAsync(cboDevice.SelectedIndex).Genre,
                    this.freeDB1.GetFreeDBInfoAsync(cboDevice.SelectedIndex).Year,
                    this.freeDB1.GetFreeDBInfoAsync(cboDevice.SelectedIndex).DiscID);
                    trackindex = trackindex + 1;
                }
            }

        }


        /// <summary>
        /// Manual lookup for the selected drive, the same path as the automatic one.
        /// </summary>
        private void cmdFreeDB_Click(object sender, System.EventArgs e)
        {
            this.LoadFreeDB();
        }

        /// <summary>
        /// ItemIndex is the row, from 0. Only FileName changes, not the File column, so
        /// lookups by file path still find the row. The album artist also fills Composer, the album
        /// year fills both Created and TagYear, and the disc id goes into TagComment.
        /// </summary>
        private void SetID3TagsItem(int ItemIndex, String TrackName, String AlbumName, String AlbumArtist, String AlbumGenre, String AlbumYear, String AlbumDiscID)
        {
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Text = TrackName;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Tag = TrackName;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagTitle")].Text = TrackName;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagTitle")].Tag = TrackName;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagAlbum")].Text = AlbumName;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagAlbum")].Tag = AlbumName;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagArtist")].Text = AlbumArtist;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagArtist")].Tag = AlbumArtist;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagComposer")].Text = AlbumArtist;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagComposer")].Tag = AlbumArtist;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagGenre")].Text = AlbumGenre;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagGenre")].Tag = AlbumGenre;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("Created")].Text = AlbumYear;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("Created")].Tag = AlbumYear;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagYear")].Text = AlbumYear;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagYear")].Tag = AlbumYear;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagComment")].Text = AlbumDiscID;
            listViewPlus1.Items[ItemIndex].SubItems[listViewPlus1.Columns.IndexOfKey("TagComment")].Tag = AlbumDiscID;
        }

        /// <summary>
        /// Shows FreeDB progress messages in the status bar.
        /// </summary>
        private void freeDB1_FreeDBStatus(System.Object sender, CSFreeDB.Core.MessageArgs e)
        {
            this.toolStripStatusStatus.Text = e.String;
        }

        private void freeDB1_FreeDBDone(System.Object sender)
        {
            this.toolStripStatusStatus.Text = "Ready.";
        }

        /// <summary>
        /// Shows the error as "text (code)".
        /// </summary>
        private void freeDB1_FreeDBError(System.Object sender, CSFreeDB.Core.MessageArgs e)
        {
            this.toolStripStatusStatus.Text = e.String + " (" + e.Number + ")";
        }


        /// <summary>
        /// Reloads the tracks from the drive, replacing the current rows.
        /// </summary>
        private void btnRefresh_Click(System.Object sender, System.EventArgs e)
        {
            this.LoadCDTracks();
        }

        /// <summary>
        /// Collects the row indices to rip and their total length, stores them as the current track
        /// list and runs convert synchronously. An empty list only shows a message.
        /// </summary>
        private void RipItems(bool All)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("Please add one or more items to the list.", "Empty List");
                    return;
                }
                SourceTracks _SourceTracks = new SourceTracks();
                float totalseconds = 0;

                // All rows are taken in list order. Selected rows are taken in the order of the
                // SelectedItems collection.
                if (All)
                {
                    foreach (ListViewItem item in listViewPlus1.Items)
                    {
                        _SourceTracks.Tracks.Add(item.Index);
                        totalseconds += float.Parse(item.SubItems[listViewPlus1._columns["Length"]].Tag.ToString());
                    }
                }
                else
                {
                    foreach (ListViewItem item in listViewPlus1.SelectedItems)
                    {
                        _SourceTracks.Tracks.Add(item.Index);
                        totalseconds += float.Parse(item.SubItems[listViewPlus1._columns["Length"]].Tag.ToString());
                    }
                }

                // TotalTime is the sum of the rows' Length tags in seconds. convert itself does
                // not read it.
                _SourceTracks.TotalTime = TimeSpan.FromSeconds(totalseconds);
                _sourceTracks = _SourceTracks;
                this.convert();
            }
            catch (System.Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }
        /// <summary>
        /// Stops playback before ripping all rows.
        /// </summary>
        private void cmdRipAll_Click(object sender, System.EventArgs e)
        {
            cmdPlayStop_Click(sender, e);
            RipItems(true);
        }

        /// <summary>
        /// Stops playback before ripping the selected rows. With none selected, convert runs with
        /// an empty track list.
        /// </summary>
        private void cmdRipSelected_Click(object sender, System.EventArgs e)
        {
            cmdPlayStop_Click(sender, e);
            RipItems(false);
        }

        /// <summary>
        /// FreeDB track numbers count from 1 and rows from 0, so track 1 fills row 0.
        /// </summary>
        private void freeDB1_FreeDBTracks(System.Object sender, CSFreeDBLib.FreeDB.TrackInfo e)
        {
            SetID3TagsItem(e.TrackNumber - 1,
                    e.TrackName,
                    e.AlbumInfo.AlbumName,
                    e.AlbumInfo.AlbumArtist,
                    e.AlbumInfo.AlbumGenre,
                    e.AlbumInfo.AlbumYear,
                    e.AlbumInfo.AlbumDiscID);
        }

        #region Eject CD

        /// <summary>
        /// Ejects the drive selected in the combo.
        /// </summary>
        private void cmdEject_Click(object sender, System.EventArgs e)
        {
            audioCDRipper1.EjectCD(cboDevice.SelectedIndex);
        }

        #endregion

        /// <summary>
        /// Shows the general registration window with false as its last argument. frmMain_Load and
        /// FormClosing pass true.
        /// </summary>
        private void registrationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            License.License.DisplayRegistration(this, License.Description.General, false);
        }
    }
}
