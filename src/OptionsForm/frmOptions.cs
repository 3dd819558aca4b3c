/*
 * Lets the user view and edit the program's options and stores them as an XML file in the user's
 * application-data folder. On Load, every drop-down is filled first, from the converter and player
 * enums, a fixed format list and the ACM tag list, and LoadData then selects saved values by their
 * text, so the items must exist before it runs. Some selections fill other lists: the player mode
 * fills the device list, and the ACM tag fills the ACM format list. cmdOK_Click writes every
 * control back under the same element names LoadData reads. Restore Default resets the controls
 * without saving, and the license controls change layout once CheckLicense reports a valid
 * registration.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Linq;
using System.Diagnostics;
using System.IO;
using System.Xml;
using CSAudioConverter;
using CSAudioPlayer;
using Core;
using License;

namespace OptionsForm
{
    public partial class frmOptions : Form
    {
        /// <summary>
        /// Tab to show when the form opens. It is set by the constructor and applied only at the
        /// end of frmOptions_Load, after LoadData and CheckLicense.
        /// </summary>
        private int _SelectedTabIndex = 0;

        /// <summary>
        /// SelectedTabIndex is an index into tabOptions, whose pages are General, Player, FreeDB,
        /// Events, ID3 Tags, Log, Advanced and License, in that order (0 to 7).
        /// </summary>
        public frmOptions(int SelectedTabIndex = 0)
        {
            // Must run first: it creates every control the rest of the class uses.
            this.InitializeComponent();
            this._SelectedTabIndex = SelectedTabIndex;
        }

        /// <summary>
        /// Order matters here. Lists are filled, then saved values are applied, then the license
        /// layout and the tab are chosen. Any exception is logged, and the steps after it are
        /// skipped.
        /// </summary>
        private void frmOptions_Load(object sender, System.EventArgs e)
        {
            string text;
            try
            {
                // DisplayMember and ValueMember name the anonymous type's properties, so the list
                // shows the long text while SelectedValue gives the short code that is saved.
                cboDestinationFormat.DisplayMember = "Text";
                cboDestinationFormat.ValueMember = "Value";
                var items = new[] {
                    new
                    {
                        Text = "AAC - Advanced Audio Coding",
                        Value = "AAC"
                    },
                    new
                    {
                        Text = "ACM - Audio Compression Manager",
                        Value = "ACM"
                    },
                    new
                    {
                        Text = "APE - Monkey's Audio",
                        Value = "APE"
                    },
                    new
                    {
                        Text = "MP2 - MPEG Audio Layer II",
                        Value = "MP2"
                    },
                    new
                    {
                        Text = "MP3 - MPEG Audio Layer III",
                        Value = "MP3"
                    },
                    new
                    {
                        Text = "OGG - Vorbis Compressed",
                        Value = "OGG"
                    },
                    new
                    {
                        Text = "WAV - Waveform Audio Format",
                        Value = "WAV"
                    },
                    new
                    {
                        Text = "WMA - Windows Media Audio",
                        Value = "WMA"
                    }
                };
                // Binding the list raises SelectedIndexChanged, so
                // cboDestinationFormat_SelectedIndexChanged sets the Bits and ACM controls.
                // Setting MP3 next leaves both hidden.
                cboDestinationFormat.DataSource = items;
                cboDestinationFormat.SelectedValue = "MP3";

                // Each enum member is shown in the form GetEnumValue returns. The current
                // converter value is then selected in the same form, so SelectedItem finds the
                // matching entry.
                foreach (CSAudioConverter.Bitrate value in Enum.GetValues(typeof(CSAudioConverter.Bitrate)))
                {
                    cboBitrate.Items.Add(audioConverter1.GetEnumValue(value));
                }
                cboBitrate.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Bitrate);

                foreach (CSAudioConverter.Samplerate value in Enum.GetValues(typeof(CSAudioConverter.Samplerate)))
                {
                    cboSamplerate.Items.Add(audioConverter1.GetEnumValue(value));
                }
                cboSamplerate.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Samplerate);

                foreach (CSAudioConverter.Bits value in Enum.GetValues(typeof(CSAudioConverter.Bits)))
                {
                    cboBits.Items.Add(audioConverter1.GetEnumValue(value));
                }
                cboBits.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Bits);

                foreach (CSAudioConverter.Channels value in Enum.GetValues(typeof(CSAudioConverter.Channels)))
                {
                    cboChannels.Items.Add(audioConverter1.GetEnumValue(value));
                }
                cboChannels.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.Channels);

                foreach (CSAudioConverter.DecodeMode value in Enum.GetValues(typeof(CSAudioConverter.DecodeMode)))
                {
                    cboDecodeMode.Items.Add(audioConverter1.GetEnumValue(value));
                }
                cboDecodeMode.SelectedItem = audioConverter1.GetEnumValue(audioConverter1.DecodeMode);

                // If "PCM" matches a returned tag, setting Text selects it and raises
                // cboACMTags_SelectedIndexChanged, which fills cboACMFormats for that tag.
                foreach (string s in audioConverter1.GetACMTags(ACM_FORMAT.ACM_FORMATENUMF_CONVERT, 1, 44100, 2, 16))
                {
                    cboACMTags.Items.Add(s);
                }
                cboACMTags.Text = "PCM";

                foreach (CSAudioPlayer.DecodeMode value in Enum.GetValues(typeof(CSAudioPlayer.DecodeMode)))
                {
                    cboPlayerDecodeMode.Items.Add(audioPlayer1.GetEnumValue(value));
                }
                cboPlayerDecodeMode.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.DecodeMode);

                foreach (CSAudioPlayer.Samplerate value in Enum.GetValues(typeof(CSAudioPlayer.Samplerate)))
                {
                    cboPlayerSamplerate.Items.Add(audioPlayer1.GetEnumValue(value));
                }
                cboPlayerSamplerate.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.Samplerate);

                foreach (CSAudioPlayer.Bits value in Enum.GetValues(typeof(CSAudioPlayer.Bits)))
                {
                    cboPlayerBits.Items.Add(audioPlayer1.GetEnumValue(value));
                }
                cboPlayerBits.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.Bits);

                foreach (CSAudioPlayer.Channels value in Enum.GetValues(typeof(CSAudioPlayer.Channels)))
                {
                    cboPlayerChannels.Items.Add(audioPlayer1.GetEnumValue(value));
                }
                cboPlayerChannels.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.Channels);

                // Selecting the player's current mode raises cboPlayerMode_SelectedIndexChanged,
                // which fills the audio-device list. LoadData depends on that list to check the
                // saved device index.
                foreach (CSAudioPlayer.Mode value in Enum.GetValues(typeof(CSAudioPlayer.Mode)))
                {
                    cboPlayerMode.Items.Add(audioPlayer1.GetEnumValue(value));
                }
                cboPlayerMode.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.Mode);

                // Index 0 is "Use the local player of the program". A saved value replaces it in
                // LoadData.
                cboDefaultPlayer.SelectedIndex = 0;

                this.LoadData();

                // Covers a saved TitleText that is empty, and the case where LoadData failed
                // before reaching that field.
                if (txtTitleText.Text == "")
                {
                    txtTitleText.Text = App.AppName;
                }

                this.CheckLicense();

                this.tabOptions.SelectedIndex = this._SelectedTabIndex;

                // The license description is a template. Both placeholders are replaced by plain
                // text substitution, for example "[AppNumberOfFreeTrialDays]" becomes "30" when
                // App.AppNumberOfFreeTrialDays is 30.
                text = License.License.GetDescriptionFromEnumValue(License.Description.General);
                text = text.Replace("[AppName]", App.AppName);
                text = text.Replace("[AppNumberOfFreeTrialDays]", App.AppNumberOfFreeTrialDays.ToString());
                lblDescription.Text = text;
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Changes the License tab only when the license check passes. Otherwise the designer
        /// layout stays: the order button at the top and an editable registration group below it.
        /// </summary>
        private void CheckLicense()
        {
            if (License.License.CheckLic())
            {
                this.grpLicense.Visible = false;
                // The license group is hidden, so the registration group moves up into its place
                // at (6, 6).
                this.grpRegistration.Left = 6;
                this.grpRegistration.Top = 6;

                this.lblRegistrationTitle.AutoSize = true;
                this.lblRegistrationTitle.Text = "Registration is OK.";
                this.lblRegistrationTitle.ForeColor = Color.Green;
                // The label becomes auto-sized to the shorter message and is moved down 6 pixels,
                // for example from 26 to 32.
                this.lblRegistrationTitle.Top = this.lblRegistrationTitle.Top + 6;
                this.txtRegistrationPassword.Enabled = false;
                this.txtRegistrationUserName.Enabled = false;

                // The stored user name and key are shown in disabled fields so the registration
                // can be read but not edited.
                this.txtRegistrationUserName.Text = License.License.GetUserName();
                this.txtRegistrationPassword.Text = License.License.GetRegKey();

                this.cmdRegistrationOK.Visible = false;

                this.picRegistration.Visible = true;
                // The picture is placed relative to the registration group's height. With the
                // designer height of 195 it goes to Top 185, just under the group that now starts
                // at 6.
                this.picRegistration.Top = this.grpRegistration.Height - 10;
            }
        }

        /// <summary>
        /// Resets both optional areas first, so each format change starts from hidden. ACM shows
        /// only the ACM tag and format panel, WAV shows only the bit-depth choice, and every other
        /// format shows neither.
        /// </summary>
        private void cboDestinationFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                lblBits.Visible = false;
                cboBits.Visible = false;
                pnlACM.Visible = false;

                // SelectedValue holds the short codes from the bound list ("ACM", "WAV", ...), not
                // the display text.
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

        /// <summary>
        /// The dialog opens at the current path. Only an OK result with a non-blank folder replaces
        /// it.
        /// </summary>
        private void cmdSelectPath_Click(object sender, System.EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                dlg.SelectedPath = txtDestinationPath.Text;
                if (dlg.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(dlg.SelectedPath))
                {
                    txtDestinationPath.Text = dlg.SelectedPath;
                    // Keeps the stored path ending in a backslash, for example "D:\Out" becomes
                    // "D:\Out\". A drive root such as "D:\" already ends with one and is left as
                    // is.
                    if (txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != @"\")
                    {
                        txtDestinationPath.Text = txtDestinationPath.Text + @"\";
                    }
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Reads the file that cmdOK_Click writes, looking up each value by section and element
        /// name. If the file or any element is missing, or a value does not parse, the exception is
        /// logged and every field after that point keeps its earlier value.
        /// </summary>
        private void LoadData()
        {
            try
            {
                XElement xml = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + App.AppName + @"\Options.xml");
                //General
                cboDecodeMode.Text = xml.Element("General").Element("DecodeMode").Value;
                // Setting SelectedValue to a stored code raises
                // cboDestinationFormat_SelectedIndexChanged, so the Bits and ACM controls match
                // the loaded format.
                cboDestinationFormat.SelectedValue = xml.Element("General").Element("DestinationFormat").Value;
                // The tag must be set before the format, because a tag change refills
                // cboACMFormats and selects its first entry.
                cboACMTags.Text = xml.Element("General").Element("ACMTag").Value;
                cboACMFormats.Text = xml.Element("General").Element("ACMFormat").Value;
                cboBitrate.Text = xml.Element("General").Element("Bitrate").Value;
                cboSamplerate.Text = xml.Element("General").Element("Samplerate").Value;
                cboChannels.Text = xml.Element("General").Element("Channels").Value;
                cboBits.Text = xml.Element("General").Element("Bits").Value;
                txtDestinationPath.Text = xml.Element("General").Element("DestinationPath").Value;
                txtDestinationDirectoryPattern.Text = xml.Element("General").Element("DestinationDirectoryPattern").Value;
                txtDestinationFilePattern.Text = xml.Element("General").Element("DestinationFilePattern").Value;
                // A stored empty DestinationPath stays empty.
                if (txtDestinationPath.Text != "" && txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != @"\")
                {
                    txtDestinationPath.Text = txtDestinationPath.Text + @"\";
                }
                //Player
                chkDisplayPlayer.Checked = ((xml.Element("Player").Element("DisplayPlayer").Value == "true") ? true : false);
                // Stored as the selected index, not the text. A value that is not a valid index
                // throws here, and the rest of the load is skipped.
                cboDefaultPlayer.SelectedIndex = int.Parse(xml.Element("Player").Element("DefaultPlayer").Value);
                // The mode is applied before the device index, because a mode change rebuilds the
                // device list that the index refers to.
                cboPlayerMode.Text = xml.Element("Player").Element("PlayerMode").Value;
                cboPlayerDecodeMode.Text = xml.Element("Player").Element("PlayerDecodeMode").Value;
                // An index past the current device list keeps the default device the mode chose.
                int device = int.Parse(xml.Element("Player").Element("PlayerAudioDeviceIndex").Value);
                if (device < cboPlayerAudioDevice.Items.Count)
                    cboPlayerAudioDevice.SelectedIndex = device;
                cboPlayerSamplerate.Text = xml.Element("Player").Element("PlayerSamplerate").Value;
                cboPlayerBits.Text = xml.Element("Player").Element("PlayerBits").Value;
                cboPlayerChannels.Text = xml.Element("Player").Element("PlayerChannels").Value;
                //FreeDB
                chkGetFreeDBAutomatically.Checked = ((xml.Element("FreeDB").Element("GetFreeDBAutomatically").Value == "true") ? true : false);
                txtFreeDBClientName.Text = xml.Element("FreeDB").Element("FreeDBClientName").Value;
                txtFreeDBHostname.Text = xml.Element("FreeDB").Element("FreeDBHostname").Value;
                txtFreeDBSiteAddress.Text = xml.Element("FreeDB").Element("FreeDBSiteAddress").Value;
                txtFreeDBUserName.Text = xml.Element("FreeDB").Element("FreeDBUserName").Value;
                txtFreeDBVersion.Text = xml.Element("FreeDB").Element("FreeDBVersion").Value;
                //Visualization
                chkDisplayVisualization.Checked = ((xml.Element("Player").Element("DisplayVisualization").Value == "true") ? true : false);
                // Colors are stored in HTML form by ColorTranslator.ToHtml: a known color's name,
                // such as "Black", or "#RRGGBB" for other colors. FromHtml reads both forms back.
                cmdVisualizationBackColor.BackColor = ColorTranslator.FromHtml(xml.Element("Player").Element("VisualizationBackColor").Value);
                cmdVisualizationColorBase.BackColor = ColorTranslator.FromHtml(xml.Element("Player").Element("VisualizationColorBase").Value);
                cmdVisualizationColorMax.BackColor = ColorTranslator.FromHtml(xml.Element("Player").Element("VisualizationColorMax").Value);
                txtVisualizationBarSpacing.Text = xml.Element("Player").Element("VisualizationBarSpacing").Value;
                txtVisualizationBarCount.Text = xml.Element("Player").Element("VisualizationBarCount").Value;
                txtVisualizationInterval.Text = xml.Element("Player").Element("VisualizationInterval").Value;
                //Events
                chkEventWhenStart.Checked = ((xml.Element("Events").Element("EventWhenStart").Value == "true") ? true : false);
                txtEventWhenStartCommand.Text = xml.Element("Events").Element("EventWhenStartCommand").Value;
                chkEventWhenFinished.Checked = ((xml.Element("Events").Element("EventWhenFinished").Value == "true") ? true : false);
                txtEventWhenFinishedCommand.Text = xml.Element("Events").Element("EventWhenFinishedCommand").Value;
                chkOpenDestinationFolderWhenFinished.Checked = ((xml.Element("Events").Element("OpenDestinationFolderWhenFinished").Value == "true") ? true : false);
                cboPCOperations.Text = xml.Element("Events").Element("PCOperations").Value;
                //ID3 tags
                txtTagTitle.Text = xml.Element("ID3Tags").Element("TagTitle").Value;
                txtTagComment.Text = xml.Element("ID3Tags").Element("TagComment").Value;
                txtTagTrackNum.Text = xml.Element("ID3Tags").Element("TagTrackNum").Value;
                txtTagAlbum.Text = xml.Element("ID3Tags").Element("TagAlbum").Value;
                txtTagArtist.Text = xml.Element("ID3Tags").Element("TagArtist").Value;
                txtTagYear.Text = xml.Element("ID3Tags").Element("TagYear").Value;
                txtTagCopyright.Text = xml.Element("ID3Tags").Element("TagCopyright").Value;
                //Log
                chkSaveToLog.Checked = ((xml.Element("Log").Element("SaveToLog").Value == "true") ? true : false);
                txtSaveToLogPath.Text = xml.Element("Log").Element("SaveToLogPath").Value;
                //Advanced
                txtTitleText.Text = xml.Element("Advanced").Element("TitleText").Value;
                cmdTitleBackgroundColor.BackColor = ColorTranslator.FromHtml(xml.Element("Advanced").Element("TitleBackgroundColor").Value);
                cmdTitleTextColor.BackColor = ColorTranslator.FromHtml(xml.Element("Advanced").Element("TitleTextColor").Value);
                cmdProgramBackgroundColor.BackColor = ColorTranslator.FromHtml(xml.Element("Advanced").Element("ProgramBackgroundColor").Value);
                chkWarnWhenRemoveItems.Checked = ((xml.Element("Advanced").Element("WarnWhenRemoveItems").Value == "true") ? true : false);
                chkWarnWhenClearItems.Checked = ((xml.Element("Advanced").Element("WarnWhenClearItems").Value == "true") ? true : false);
                chkAddWavExtToAcm.Checked = ((xml.Element("Advanced").Element("AddWavExtToAcm").Value == "true") ? true : false);
                this.chkGenerateFileInfo.Checked = ((xml.Element("Advanced").Element("GenerateFileInfo").Value == "true") ? true : false);
                this.chkFreeDBAsyncMode.Checked = ((xml.Element("Advanced").Element("FreeDBAsyncMode").Value == "true") ? true : false);
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Builds a new document from the current controls instead of editing the loaded one. Any
        /// element LoadData does not know is therefore dropped on the next save.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Eight sections are created. Registration gets no children here, and
                // Visualization has no section of its own: its values go into Player.
                XDocument xml = new XDocument(
                    new XElement("Options",
                        new XElement("General"),
                        new XElement("Player"),
                        new XElement("FreeDB"),
                        new XElement("Events"),
                        new XElement("ID3Tags"),
                        new XElement("Log"),
                        new XElement("Registration"),
                        new XElement("Advanced")
                    )
                 );
                xml.Element("Options").Element("General").Add(new XElement("DecodeMode", cboDecodeMode.Text));
                // Saves the short format code (for example "MP3"), which LoadData restores through
                // SelectedValue.
                xml.Element("Options").Element("General").Add(new XElement("DestinationFormat", cboDestinationFormat.SelectedValue.ToString()));
                xml.Element("Options").Element("General").Add(new XElement("ACMTag", cboACMTags.Text));
                xml.Element("Options").Element("General").Add(new XElement("ACMFormat", cboACMFormats.Text));
                xml.Element("Options").Element("General").Add(new XElement("Bitrate", cboBitrate.Text));
                xml.Element("Options").Element("General").Add(new XElement("Samplerate", cboSamplerate.Text));
                xml.Element("Options").Element("General").Add(new XElement("Channels", cboChannels.Text));
                xml.Element("Options").Element("General").Add(new XElement("Bits", cboBits.Text));
                xml.Element("Options").Element("General").Add(new XElement("DestinationPath", txtDestinationPath.Text));
                xml.Element("Options").Element("General").Add(new XElement("DestinationDirectoryPattern", txtDestinationDirectoryPattern.Text));
                xml.Element("Options").Element("General").Add(new XElement("DestinationFilePattern", txtDestinationFilePattern.Text));
                //Player
                xml.Element("Options").Element("Player").Add(new XElement("DisplayPlayer", chkDisplayPlayer.Checked));
                // Index values are written as integers and read back with int.Parse. A device
                // SelectedIndex of -1 is saved as -1.
                xml.Element("Options").Element("Player").Add(new XElement("DefaultPlayer", cboDefaultPlayer.SelectedIndex));
                xml.Element("Options").Element("Player").Add(new XElement("PlayerMode", cboPlayerMode.Text));
                xml.Element("Options").Element("Player").Add(new XElement("PlayerDecodeMode", cboPlayerDecodeMode.Text));
                xml.Element("Options").Element("Player").Add(new XElement("PlayerAudioDeviceIndex", cboPlayerAudioDevice.SelectedIndex));
                xml.Element("Options").Element("Player").Add(new XElement("PlayerSamplerate", cboPlayerSamplerate.Text));
                xml.Element("Options").Element("Player").Add(new XElement("PlayerBits", cboPlayerBits.Text));
                xml.Element("Options").Element("Player").Add(new XElement("PlayerChannels", cboPlayerChannels.Text));
                //FreeDB
                xml.Element("Options").Element("FreeDB").Add(new XElement("GetFreeDBAutomatically", chkGetFreeDBAutomatically.Checked));
                xml.Element("Options").Element("FreeDB").Add(new XElement("FreeDBClientName", txtFreeDBClientName.Text));
                xml.Element("Options").Element("FreeDB").Add(new XElement("FreeDBHostname", txtFreeDBHostname.Text));
                xml.Element("Options").Element("FreeDB").Add(new XElement("FreeDBSiteAddress", txtFreeDBSiteAddress.Text));
                xml.Element("Options").Element("FreeDB").Add(new XElement("FreeDBUserName", txtFreeDBUserName.Text));
                xml.Element("Options").Element("FreeDB").Add(new XElement("FreeDBVersion", txtFreeDBVersion.Text));
                //Visualization
                xml.Element("Options").Element("Player").Add(new XElement("DisplayVisualization", chkDisplayVisualization.Checked));
                // A color picked in the dialog that matches no known color is written as hex, for
                // example "#555555". Known colors keep their names.
                xml.Element("Options").Element("Player").Add(new XElement("VisualizationBackColor", ColorTranslator.ToHtml(cmdVisualizationBackColor.BackColor)));
                xml.Element("Options").Element("Player").Add(new XElement("VisualizationColorBase", ColorTranslator.ToHtml(cmdVisualizationColorBase.BackColor)));
                xml.Element("Options").Element("Player").Add(new XElement("VisualizationColorMax", ColorTranslator.ToHtml(cmdVisualizationColorMax.BackColor)));
                xml.Element("Options").Element("Player").Add(new XElement("VisualizationBarSpacing", txtVisualizationBarSpacing.Text));
                xml.Element("Options").Element("Player").Add(new XElement("VisualizationBarCount", txtVisualizationBarCount.Text));
                xml.Element("Options").Element("Player").Add(new XElement("VisualizationInterval", txtVisualizationInterval.Text));
                //Events
                xml.Element("Options").Element("Events").Add(new XElement("EventWhenStart", chkEventWhenStart.Checked));
                xml.Element("Options").Element("Events").Add(new XElement("EventWhenStartCommand", txtEventWhenStartCommand.Text));
                xml.Element("Options").Element("Events").Add(new XElement("EventWhenFinished", chkEventWhenFinished.Checked));
                xml.Element("Options").Element("Events").Add(new XElement("EventWhenFinishedCommand", txtEventWhenFinishedCommand.Text));
                xml.Element("Options").Element("Events").Add(new XElement("OpenDestinationFolderWhenFinished", chkOpenDestinationFolderWhenFinished.Checked));
                xml.Element("Options").Element("Events").Add(new XElement("PCOperations", cboPCOperations.Text));
                //ID3 tags
                xml.Element("Options").Element("ID3Tags").Add(new XElement("TagTitle", txtTagTitle.Text));
                xml.Element("Options").Element("ID3Tags").Add(new XElement("TagComment", txtTagComment.Text));
                xml.Element("Options").Element("ID3Tags").Add(new XElement("TagTrackNum", txtTagTrackNum.Text));
                xml.Element("Options").Element("ID3Tags").Add(new XElement("TagAlbum", txtTagAlbum.Text));
                xml.Element("Options").Element("ID3Tags").Add(new XElement("TagArtist", txtTagArtist.Text));
                xml.Element("Options").Element("ID3Tags").Add(new XElement("TagYear", txtTagYear.Text));
                xml.Element("Options").Element("ID3Tags").Add(new XElement("TagCopyright", txtTagCopyright.Text));
                //Log
                xml.Element("Options").Element("Log").Add(new XElement("SaveToLog", chkSaveToLog.Checked));
                xml.Element("Options").Element("Log").Add(new XElement("SaveToLogPath", txtSaveToLogPath.Text));
                //Advanced
                xml.Element("Options").Element("Advanced").Add(new XElement("TitleText", txtTitleText.Text));
                xml.Element("Options").Element("Advanced").Add(new XElement("TitleBackgroundColor", ColorTranslator.ToHtml(cmdTitleBackgroundColor.BackColor)));
                xml.Element("Options").Element("Advanced").Add(new XElement("TitleTextColor", ColorTranslator.ToHtml(cmdTitleTextColor.BackColor)));
                xml.Element("Options").Element("Advanced").Add(new XElement("ProgramBackgroundColor", ColorTranslator.ToHtml(cmdProgramBackgroundColor.BackColor)));
                xml.Element("Options").Element("Advanced").Add(new XElement("WarnWhenRemoveItems", chkWarnWhenRemoveItems.Checked));
                xml.Element("Options").Element("Advanced").Add(new XElement("WarnWhenClearItems", chkWarnWhenClearItems.Checked));
                xml.Element("Options").Element("Advanced").Add(new XElement("AddWavExtToAcm", chkAddWavExtToAcm.Checked));
                xml.Element("Options").Element("Advanced").Add(new XElement("GenerateFileInfo", chkGenerateFileInfo.Checked));
                xml.Element("Options").Element("Advanced").Add(new XElement("FreeDBAsyncMode", chkFreeDBAsyncMode.Checked));

                StringWriter str = new StringWriter();
                XmlWriter wr = XmlWriter.Create(str);
                xml.Save(wr);
                wr.Close();

                // Writes to the same path LoadData reads and replaces any existing file. If this
                // fails, for example because the folder does not exist, the exception is logged
                // and the form stays open.
                xml.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + App.AppName + @"\Options.xml");
                Console.WriteLine("Saved");
                // Reached only after a successful save, so a failed save never closes the form.
                this.Close();
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Closes without writing, so all edits made in the form are discarded.
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdOpenDestinationPath_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The path is passed to Explorer quoted, as a single argument, without its
                // trailing backslash.
                Process.Start("explorer.exe", "\"" + txtDestinationPath.Text.TrimEnd('\\') + "\"");
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Resets the controls only. Nothing is written until OK is clicked. An exception at any
        /// step is logged, and the defaults after it are not applied.
        /// </summary>
        private void cmdRestoreDefault_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (MessageBox.Show("This will restore the default values, continue?", "Restore Default", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                cboDecodeMode.Text = "FFMpeg";
                cboDestinationFormat.SelectedValue = "MP3";
                // The tag is reset before the format, because selecting a tag refills
                // cboACMFormats. Both throw if their list is empty.
                cboACMTags.SelectedIndex = 0;
                cboACMFormats.SelectedIndex = 0;
                cboBitrate.Text = "192";
                cboSamplerate.Text = "44100";
                cboChannels.Text = "2";
                cboBits.Text = "16";
                // Builds a folder under My Music named after the executing assembly. The check
                // below then always adds the trailing backslash, because the assembly name does
                // not end with one.
                txtDestinationPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic) + @"\" + Assembly.GetExecutingAssembly().GetName().Name;
                if (txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != @"\")
                {
                    txtDestinationPath.Text = txtDestinationPath.Text + @"\";
                }
                // The bracketed names are stored as literal text. This form does not expand them.
                txtDestinationDirectoryPattern.Text = "[tag_album]-[year]-[month]-[day]_[hour]-[minute]-[second]";
                txtDestinationFilePattern.Text = "[tag_title].[destination_format]";

                chkDisplayPlayer.Checked = false;
                cboDefaultPlayer.SelectedIndex = 0;
                cboPlayerMode.Text = "WasapiOut";
                cboPlayerDecodeMode.Text = "FFMpeg";
                // Called directly, because setting Text to the mode that is already selected
                // raises no SelectedIndexChanged. This rebuilds the device list and selects that
                // mode's default device.
                cboPlayerMode_SelectedIndexChanged(this, null);
                cboPlayerSamplerate.Text = "44100";
                cboPlayerBits.Text = "16";
                cboPlayerChannels.Text = "2";

                chkGetFreeDBAutomatically.Checked = true;
                txtFreeDBClientName.Text = "FreeDB";
                txtFreeDBHostname.Text = "abc.company";
                txtFreeDBSiteAddress.Text = "us.freedb.org";
                txtFreeDBUserName.Text = "user";
                txtFreeDBVersion.Text = "1.0";

                chkDisplayVisualization.Checked = true;
                cmdVisualizationBackColor.BackColor = Color.Black;
                cmdVisualizationColorBase.BackColor = Color.Green;
                cmdVisualizationColorMax.BackColor = Color.Red;
                txtVisualizationBarSpacing.Text = "2";
                txtVisualizationBarCount.Text = "50";
                txtVisualizationInterval.Text = "40";

                chkEventWhenStart.Checked = false;
                txtEventWhenStartCommand.Text = "";
                chkEventWhenFinished.Checked = false;
                txtEventWhenFinishedCommand.Text = "";
                chkOpenDestinationFolderWhenFinished.Checked = true;
                cboPCOperations.Text = "Do Nothing";

                // These ID3 defaults are bracketed tokens kept as literal text, like the patterns
                // above.
                txtTagTitle.Text = "[freedb_title]";
                txtTagComment.Text = "Created by " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                txtTagTrackNum.Text = "[item_index]";
                txtTagArtist.Text = "[freedb_artist]";
                txtTagAlbum.Text = "[freedb_album]";
                txtTagYear.Text = "[freedb_year]";
                txtTagCopyright.Text = "[pc_name]";
                chkSaveToLog.Checked = true;
                txtSaveToLogPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + App.AppName + @"\Log\";
                txtTitleText.Text = App.AppName;
                // A non-named color, so it is saved back as "#555555".
                cmdTitleBackgroundColor.BackColor = ColorTranslator.FromHtml("#555555");
                cmdTitleTextColor.BackColor = Color.White;
                // A system color. ColorTranslator.ToHtml writes it under its system color name,
                // which FromHtml reads back as the same system color.
                cmdProgramBackgroundColor.BackColor = System.Drawing.SystemColors.Control;
                chkWarnWhenRemoveItems.Checked = true;
                chkWarnWhenClearItems.Checked = true;
                chkAddWavExtToAcm.Checked = true;
                this.chkGenerateFileInfo.Checked = true;
                this.chkFreeDBAsyncMode.Checked = false;
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// colorDialog1 is shared by every color button and is not primed with the button's color.
        /// The dialog therefore opens showing the last color picked in any of them.
        /// </summary>
        private void cmdVisualizationBackColor_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdVisualizationBackColor.BackColor = this.colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdVisualizationColorBase_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdVisualizationColorBase.BackColor = this.colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdVisualizationColorMax_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdVisualizationColorMax.BackColor = this.colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void txtStartWhenNoiseVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsDigit accepts any Unicode decimal digit, not just 0-9. Every other typed
            // character but Backspace and the other control keys is discarded.
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtStopWhenSilenceVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtStopWhenSilenceSeconds_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Filters typed keys only. Values set from code, such as by LoadData or Restore Default,
        /// are not checked.
        /// </summary>
        private void txtVisualizationBarSpacing_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtVisualizationBarCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtVisualizationInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Rebuilds the device list for the chosen mode and selects that mode's default device.
        /// Enum.Parse is case-sensitive and needs the text to name a Mode member. Other text
        /// throws, is logged, and leaves the old device list in place.
        /// </summary>
        private void cboPlayerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CSAudioPlayer.Mode Mode = (CSAudioPlayer.Mode)Enum.Parse(typeof(CSAudioPlayer.Mode), cboPlayerMode.Text);

                // Binding a new DataSource replaces the whole item list, so any earlier device
                // selection is lost.
                cboPlayerAudioDevice.DataSource = audioPlayer1.GetDevices(Mode);
                int DeviceDefaultIndex = audioPlayer1.GetDeviceDefaultIndex(Mode);
                // -1 means the mode reports no default device. The first entry is used instead,
                // and an empty list makes that assignment throw, which is logged.
                if (DeviceDefaultIndex != -1)
                {
                    cboPlayerAudioDevice.SelectedIndex = DeviceDefaultIndex;
                }
                else
                {
                    cboPlayerAudioDevice.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Refills the format list for the tag now selected, then selects its first format. If the
        /// tag has no formats, setting index 0 throws, the exception is logged, and the list stays
        /// empty.
        /// </summary>
        private void cboACMTags_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboACMFormats.Items.Clear();
                foreach (string s in audioConverter1.GetACMFormats(cboACMTags.Text))
                {
                    cboACMFormats.Items.Add(s);
                }
                cboACMFormats.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Only the chosen file's path is stored. Any text already in the box is replaced.
        /// </summary>
        private void cmdEventWhenStartSelect_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Program|*.exe";
                dlg.Title = "Select a program";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtEventWhenStartCommand.Text = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdEventWhenFinishedSelect_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Program|*.exe";
                dlg.Title = "Select a program";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtEventWhenFinishedCommand.Text = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// The whole box text is passed to Process.Start as a single file name, not split into
        /// program and arguments. Empty or unresolvable text throws, and the exception is logged.
        /// </summary>
        private void cmdEventWhenStartTest_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(txtEventWhenStartCommand.Text);
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdEventWhenFinishedTest_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(txtEventWhenFinishedCommand.Text);
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Works like cmdSelectPath_Click, but for the log folder, including the trailing backslash
        /// added to the path.
        /// </summary>
        private void cmdSaveToLogSelect_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                dlg.SelectedPath = txtSaveToLogPath.Text;
                if (dlg.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(dlg.SelectedPath))
                {
                    txtSaveToLogPath.Text = dlg.SelectedPath;
                    if (txtSaveToLogPath.Text.Substring(txtSaveToLogPath.Text.Length - 1, 1) != @"\")
                    {
                        txtSaveToLogPath.Text = txtSaveToLogPath.Text + @"\";
                    }
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdSaveToLogOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Same quoting and backslash trimming as cmdOpenDestinationPath_Click, for example
                // "C:\Logs\" is passed as "\"C:\Logs\"".
                Process.Start("explorer.exe", "\"" + txtSaveToLogPath.Text.TrimEnd('\\') + "\"");
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Does the same as cmdVisualizationBackColor_Click and sets the same button.
        /// </summary>
        private void cmdVisualizationBackColor_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdVisualizationBackColor.BackColor = this.colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdTitleBackgroundColor_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdTitleBackgroundColor.BackColor = this.colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdTitleTextColor_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdTitleTextColor.BackColor = this.colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdProgramBackgroundColor_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdProgramBackgroundColor.BackColor = this.colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Checks the user name first, then the password, focusing the first empty field. Only when
        /// both are filled does it try to register.
        /// </summary>
        private void cmdRegistrationOK_Click(object sender, EventArgs e)
        {
            if (this.txtRegistrationUserName.Text == "")
            {
                MessageBox.Show("The username field is empty.", "Registration");
                this.txtRegistrationUserName.Focus();
                return;
            }
            if (this.txtRegistrationPassword.Text == "")
            {
                MessageBox.Show("The password field is empty.", "Registration");
                this.txtRegistrationPassword.Focus();
                return;
            }
            // On success, CheckLicense switches the License tab to its registered layout right
            // away, without reopening the form.
            if (License.License.Register(this.txtRegistrationUserName.Text, this.txtRegistrationPassword.Text))
            {
                MessageBox.Show("The registration has succeed.", "Registration");
                this.CheckLicense();
            }
            else
            {
                MessageBox.Show("The username and password are not correct." + "\n\n" + "Please make sure to insert your user name (usually your email) and the password you have received correctly. You can use Copy and Paste.", "Registration");
            }
        }

        /// <summary>
        /// Forwards to cmdOrderLicense_Click with the same arguments.
        /// </summary>
        private void cmdOrderLicense2_Click(object sender, EventArgs e)
        {
            this.cmdOrderLicense_Click(sender, e);
        }

        private void cmdOrderLicense_Click(object sender, EventArgs e)
        {
            // App.AppRegisterLicense is opened with Process.Start. This handler has no try block,
            // so a failure is not passed to Funs.AddExceptionToLog.
            Process.Start(App.AppRegisterLicense);
        }

        /// <summary>
        /// Enables the log path box and its two buttons only while logging is on. The handler runs
        /// only when Checked actually changes.
        /// </summary>
        private void chkSaveToLog_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSaveToLog.Checked == false)
                {
                    txtSaveToLogPath.Enabled = false;
                    cmdSaveToLogSelect.Enabled = false;
                    cmdSaveToLogOpen.Enabled = false;
                }
                else
                {
                    txtSaveToLogPath.Enabled = true;
                    cmdSaveToLogSelect.Enabled = true;
                    cmdSaveToLogOpen.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Limits the year to typed digits and control keys, like the other numeric boxes. Empty
        /// text and any number of digits are still accepted.
        /// </summary>
        private void txtTagYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }
    }
}
