namespace OptionsForm
{
    partial class frmOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.grpFilePattern = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDestinationFilePattern = new System.Windows.Forms.TextBox();
            this.txtDestinationDirectoryPattern = new System.Windows.Forms.TextBox();
            this.grpDestinationPath = new System.Windows.Forms.GroupBox();
            this.cmdOpenDestinationPath = new System.Windows.Forms.Button();
            this.cmdSelectPath = new System.Windows.Forms.Button();
            this.txtDestinationPath = new System.Windows.Forms.TextBox();
            this.grpDestinationFormat = new System.Windows.Forms.GroupBox();
            this.pnlACM = new System.Windows.Forms.Panel();
            this.cboACMFormats = new System.Windows.Forms.ComboBox();
            this.cboACMTags = new System.Windows.Forms.ComboBox();
            this.lblACMTag = new System.Windows.Forms.Label();
            this.lblACMFormats = new System.Windows.Forms.Label();
            this.cboChannels = new System.Windows.Forms.ComboBox();
            this.cboBitrate = new System.Windows.Forms.ComboBox();
            this.lblBitrate = new System.Windows.Forms.Label();
            this.cboSamplerate = new System.Windows.Forms.ComboBox();
            this.lblSamplerate = new System.Windows.Forms.Label();
            this.cboBits = new System.Windows.Forms.ComboBox();
            this.lblBits = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDestinationFormat = new System.Windows.Forms.Label();
            this.cboDestinationFormat = new System.Windows.Forms.ComboBox();
            this.grpDecoder = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboDecodeMode = new System.Windows.Forms.ComboBox();
            this.tabPlayer = new System.Windows.Forms.TabPage();
            this.grpVisualization = new System.Windows.Forms.GroupBox();
            this.chkDisplayVisualization = new System.Windows.Forms.CheckBox();
            this.txtVisualizationInterval = new System.Windows.Forms.TextBox();
            this.lblVisualizationInterval = new System.Windows.Forms.Label();
            this.txtVisualizationBarCount = new System.Windows.Forms.TextBox();
            this.lblVisualizationBarCount = new System.Windows.Forms.Label();
            this.txtVisualizationBarSpacing = new System.Windows.Forms.TextBox();
            this.lblVisualizationBarSpacing = new System.Windows.Forms.Label();
            this.lblVisualizationColorBase = new System.Windows.Forms.Label();
            this.lblVisualizationColorMax = new System.Windows.Forms.Label();
            this.lblVisualizationBackColor = new System.Windows.Forms.Label();
            this.cmdVisualizationColorMax = new System.Windows.Forms.Button();
            this.cmdVisualizationColorBase = new System.Windows.Forms.Button();
            this.cmdVisualizationBackColor = new System.Windows.Forms.Button();
            this.grpDefaultPlayer = new System.Windows.Forms.GroupBox();
            this.chkDisplayPlayer = new System.Windows.Forms.CheckBox();
            this.cboDefaultPlayer = new System.Windows.Forms.ComboBox();
            this.grpPlayer = new System.Windows.Forms.GroupBox();
            this.lblPlayerMode = new System.Windows.Forms.Label();
            this.cboPlayerMode = new System.Windows.Forms.ComboBox();
            this.lblDecodeMode = new System.Windows.Forms.Label();
            this.cboPlayerDecodeMode = new System.Windows.Forms.ComboBox();
            this.lblAudioDevice = new System.Windows.Forms.Label();
            this.cboPlayerAudioDevice = new System.Windows.Forms.ComboBox();
            this.cboPlayerChannels = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboPlayerBits = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboPlayerSamplerate = new System.Windows.Forms.ComboBox();
            this.tabFreeDB = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblFreeDBUserName = new System.Windows.Forms.Label();
            this.txtFreeDBUserName = new System.Windows.Forms.TextBox();
            this.chkGetFreeDBAutomatically = new System.Windows.Forms.CheckBox();
            this.lblFreeDBHostname = new System.Windows.Forms.Label();
            this.txtFreeDBHostname = new System.Windows.Forms.TextBox();
            this.lblFreeDBSiteAddress = new System.Windows.Forms.Label();
            this.txtFreeDBSiteAddress = new System.Windows.Forms.TextBox();
            this.lblFreeDBVersion = new System.Windows.Forms.Label();
            this.txtFreeDBVersion = new System.Windows.Forms.TextBox();
            this.lblFreeDBClientName = new System.Windows.Forms.Label();
            this.txtFreeDBClientName = new System.Windows.Forms.TextBox();
            this.tabEvents = new System.Windows.Forms.TabPage();
            this.grpPCOperations = new System.Windows.Forms.GroupBox();
            this.cboPCOperations = new System.Windows.Forms.ComboBox();
            this.grpEventGeneral = new System.Windows.Forms.GroupBox();
            this.chkOpenDestinationFolderWhenFinished = new System.Windows.Forms.CheckBox();
            this.grpEventWhenFinished = new System.Windows.Forms.GroupBox();
            this.chkEventWhenFinished = new System.Windows.Forms.CheckBox();
            this.cmdEventWhenFinishedTest = new System.Windows.Forms.Button();
            this.cmdEventWhenFinishedSelect = new System.Windows.Forms.Button();
            this.txtEventWhenFinishedCommand = new System.Windows.Forms.TextBox();
            this.grpEventWhenStart = new System.Windows.Forms.GroupBox();
            this.chkEventWhenStart = new System.Windows.Forms.CheckBox();
            this.cmdEventWhenStartTest = new System.Windows.Forms.Button();
            this.cmdEventWhenStartSelect = new System.Windows.Forms.Button();
            this.txtEventWhenStartCommand = new System.Windows.Forms.TextBox();
            this.tabID3Tags = new System.Windows.Forms.TabPage();
            this.grpID3Tags = new System.Windows.Forms.GroupBox();
            this.lblArtist = new System.Windows.Forms.Label();
            this.txtTagArtist = new System.Windows.Forms.TextBox();
            this.lblTagTrackNum = new System.Windows.Forms.Label();
            this.txtTagTrackNum = new System.Windows.Forms.TextBox();
            this.lblTagCopyright = new System.Windows.Forms.Label();
            this.txtTagCopyright = new System.Windows.Forms.TextBox();
            this.lblTagAlbum = new System.Windows.Forms.Label();
            this.txtTagAlbum = new System.Windows.Forms.TextBox();
            this.lblTagComment = new System.Windows.Forms.Label();
            this.txtTagComment = new System.Windows.Forms.TextBox();
            this.lblTagYear = new System.Windows.Forms.Label();
            this.txtTagYear = new System.Windows.Forms.TextBox();
            this.lblTagTitle = new System.Windows.Forms.Label();
            this.txtTagTitle = new System.Windows.Forms.TextBox();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.grpLog = new System.Windows.Forms.GroupBox();
            this.chkSaveToLog = new System.Windows.Forms.CheckBox();
            this.cmdSaveToLogOpen = new System.Windows.Forms.Button();
            this.cmdSaveToLogSelect = new System.Windows.Forms.Button();
            this.txtSaveToLogPath = new System.Windows.Forms.TextBox();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.grpAdvanced = new System.Windows.Forms.GroupBox();
            this.chkFreeDBAsyncMode = new System.Windows.Forms.CheckBox();
            this.chkGenerateFileInfo = new System.Windows.Forms.CheckBox();
            this.chkAddWavExtToAcm = new System.Windows.Forms.CheckBox();
            this.chkWarnWhenClearItems = new System.Windows.Forms.CheckBox();
            this.chkWarnWhenRemoveItems = new System.Windows.Forms.CheckBox();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.txtTitleText = new System.Windows.Forms.TextBox();
            this.lblTitleText = new System.Windows.Forms.Label();
            this.lblTitleTextColor = new System.Windows.Forms.Label();
            this.lblProgramBackgroundColor = new System.Windows.Forms.Label();
            this.lblTitleBackgroundColor = new System.Windows.Forms.Label();
            this.cmdProgramBackgroundColor = new System.Windows.Forms.Button();
            this.cmdTitleTextColor = new System.Windows.Forms.Button();
            this.cmdTitleBackgroundColor = new System.Windows.Forms.Button();
            this.tabLicense = new System.Windows.Forms.TabPage();
            this.grpLicense = new System.Windows.Forms.GroupBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdOrderLicense = new System.Windows.Forms.Button();
            this.grpRegistration = new System.Windows.Forms.GroupBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblRegistrationTitle = new System.Windows.Forms.Label();
            this.cmdRegistrationOK = new System.Windows.Forms.Button();
            this.txtRegistrationPassword = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtRegistrationUserName = new System.Windows.Forms.TextBox();
            this.picRegistration = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdRestoreDefault = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.audioPlayer1 = new CSAudioPlayer.AudioPlayer();
            this.audioConverter1 = new CSAudioConverter.AudioConverter();
            this.tabOptions.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.grpFilePattern.SuspendLayout();
            this.grpDestinationPath.SuspendLayout();
            this.grpDestinationFormat.SuspendLayout();
            this.pnlACM.SuspendLayout();
            this.grpDecoder.SuspendLayout();
            this.tabPlayer.SuspendLayout();
            this.grpVisualization.SuspendLayout();
            this.grpDefaultPlayer.SuspendLayout();
            this.grpPlayer.SuspendLayout();
            this.tabFreeDB.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabEvents.SuspendLayout();
            this.grpPCOperations.SuspendLayout();
            this.grpEventGeneral.SuspendLayout();
            this.grpEventWhenFinished.SuspendLayout();
            this.grpEventWhenStart.SuspendLayout();
            this.tabID3Tags.SuspendLayout();
            this.grpID3Tags.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.grpLog.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.grpAdvanced.SuspendLayout();
            this.grpView.SuspendLayout();
            this.tabLicense.SuspendLayout();
            this.grpLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpRegistration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRegistration)).BeginInit();
            this.SuspendLayout();
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.tabGeneral);
            this.tabOptions.Controls.Add(this.tabPlayer);
            this.tabOptions.Controls.Add(this.tabFreeDB);
            this.tabOptions.Controls.Add(this.tabEvents);
            this.tabOptions.Controls.Add(this.tabID3Tags);
            this.tabOptions.Controls.Add(this.tabLog);
            this.tabOptions.Controls.Add(this.tabAdvanced);
            this.tabOptions.Controls.Add(this.tabLicense);
            this.tabOptions.ImageList = this.imageList1;
            this.tabOptions.Location = new System.Drawing.Point(12, 12);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.Size = new System.Drawing.Size(650, 536);
            this.tabOptions.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.grpFilePattern);
            this.tabGeneral.Controls.Add(this.grpDestinationPath);
            this.tabGeneral.Controls.Add(this.grpDestinationFormat);
            this.tabGeneral.Controls.Add(this.grpDecoder);
            this.tabGeneral.ImageIndex = 0;
            this.tabGeneral.Location = new System.Drawing.Point(4, 23);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(642, 509);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // grpFilePattern
            // 
            this.grpFilePattern.Controls.Add(this.label7);
            this.grpFilePattern.Controls.Add(this.label6);
            this.grpFilePattern.Controls.Add(this.txtDestinationFilePattern);
            this.grpFilePattern.Controls.Add(this.txtDestinationDirectoryPattern);
            this.grpFilePattern.Location = new System.Drawing.Point(6, 387);
            this.grpFilePattern.Name = "grpFilePattern";
            this.grpFilePattern.Size = new System.Drawing.Size(630, 110);
            this.grpFilePattern.TabIndex = 3;
            this.grpFilePattern.TabStop = false;
            this.grpFilePattern.Text = "Patterns";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 87;
            this.label7.Text = "Filename pattern:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 86;
            this.label6.Text = "Directory pattern:";
            // 
            // txtDestinationFilePattern
            // 
            this.txtDestinationFilePattern.Location = new System.Drawing.Point(133, 65);
            this.txtDestinationFilePattern.Name = "txtDestinationFilePattern";
            this.txtDestinationFilePattern.Size = new System.Drawing.Size(476, 20);
            this.txtDestinationFilePattern.TabIndex = 13;
            this.txtDestinationFilePattern.Text = "[destination_format]-[file_name].[source_format].[destination_format]";
            // 
            // txtDestinationDirectoryPattern
            // 
            this.txtDestinationDirectoryPattern.Location = new System.Drawing.Point(133, 29);
            this.txtDestinationDirectoryPattern.Name = "txtDestinationDirectoryPattern";
            this.txtDestinationDirectoryPattern.Size = new System.Drawing.Size(475, 20);
            this.txtDestinationDirectoryPattern.TabIndex = 12;
            this.txtDestinationDirectoryPattern.Text = "Converted-[year]-[month]-[day]_[hour]-[minute]-[second]";
            // 
            // grpDestinationPath
            // 
            this.grpDestinationPath.Controls.Add(this.cmdOpenDestinationPath);
            this.grpDestinationPath.Controls.Add(this.cmdSelectPath);
            this.grpDestinationPath.Controls.Add(this.txtDestinationPath);
            this.grpDestinationPath.Location = new System.Drawing.Point(6, 267);
            this.grpDestinationPath.Name = "grpDestinationPath";
            this.grpDestinationPath.Size = new System.Drawing.Size(630, 114);
            this.grpDestinationPath.TabIndex = 2;
            this.grpDestinationPath.TabStop = false;
            this.grpDestinationPath.Text = "Default Destination Path";
            // 
            // cmdOpenDestinationPath
            // 
            this.cmdOpenDestinationPath.Location = new System.Drawing.Point(102, 78);
            this.cmdOpenDestinationPath.Name = "cmdOpenDestinationPath";
            this.cmdOpenDestinationPath.Size = new System.Drawing.Size(75, 23);
            this.cmdOpenDestinationPath.TabIndex = 11;
            this.cmdOpenDestinationPath.Text = "Open";
            this.cmdOpenDestinationPath.UseVisualStyleBackColor = true;
            this.cmdOpenDestinationPath.Click += new System.EventHandler(this.cmdOpenDestinationPath_Click);
            // 
            // cmdSelectPath
            // 
            this.cmdSelectPath.Location = new System.Drawing.Point(21, 78);
            this.cmdSelectPath.Name = "cmdSelectPath";
            this.cmdSelectPath.Size = new System.Drawing.Size(75, 23);
            this.cmdSelectPath.TabIndex = 10;
            this.cmdSelectPath.Text = "Select...";
            this.cmdSelectPath.UseVisualStyleBackColor = true;
            this.cmdSelectPath.Click += new System.EventHandler(this.cmdSelectPath_Click);
            // 
            // txtDestinationPath
            // 
            this.txtDestinationPath.Enabled = false;
            this.txtDestinationPath.Location = new System.Drawing.Point(21, 30);
            this.txtDestinationPath.Multiline = true;
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.Size = new System.Drawing.Size(586, 42);
            this.txtDestinationPath.TabIndex = 9;
            // 
            // grpDestinationFormat
            // 
            this.grpDestinationFormat.Controls.Add(this.pnlACM);
            this.grpDestinationFormat.Controls.Add(this.cboChannels);
            this.grpDestinationFormat.Controls.Add(this.cboBitrate);
            this.grpDestinationFormat.Controls.Add(this.lblBitrate);
            this.grpDestinationFormat.Controls.Add(this.cboSamplerate);
            this.grpDestinationFormat.Controls.Add(this.lblSamplerate);
            this.grpDestinationFormat.Controls.Add(this.cboBits);
            this.grpDestinationFormat.Controls.Add(this.lblBits);
            this.grpDestinationFormat.Controls.Add(this.label1);
            this.grpDestinationFormat.Controls.Add(this.lblDestinationFormat);
            this.grpDestinationFormat.Controls.Add(this.cboDestinationFormat);
            this.grpDestinationFormat.Location = new System.Drawing.Point(6, 104);
            this.grpDestinationFormat.Name = "grpDestinationFormat";
            this.grpDestinationFormat.Size = new System.Drawing.Size(630, 157);
            this.grpDestinationFormat.TabIndex = 1;
            this.grpDestinationFormat.TabStop = false;
            this.grpDestinationFormat.Text = "Default Destination Format";
            // 
            // pnlACM
            // 
            this.pnlACM.Controls.Add(this.cboACMFormats);
            this.pnlACM.Controls.Add(this.cboACMTags);
            this.pnlACM.Controls.Add(this.lblACMTag);
            this.pnlACM.Controls.Add(this.lblACMFormats);
            this.pnlACM.Location = new System.Drawing.Point(21, 73);
            this.pnlACM.Name = "pnlACM";
            this.pnlACM.Size = new System.Drawing.Size(398, 64);
            this.pnlACM.TabIndex = 86;
            // 
            // cboACMFormats
            // 
            this.cboACMFormats.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboACMFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMFormats.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboACMFormats.FormattingEnabled = true;
            this.cboACMFormats.Location = new System.Drawing.Point(197, 29);
            this.cboACMFormats.Name = "cboACMFormats";
            this.cboACMFormats.Size = new System.Drawing.Size(188, 21);
            this.cboACMFormats.TabIndex = 8;
            // 
            // cboACMTags
            // 
            this.cboACMTags.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboACMTags.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMTags.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboACMTags.FormattingEnabled = true;
            this.cboACMTags.Location = new System.Drawing.Point(3, 29);
            this.cboACMTags.Name = "cboACMTags";
            this.cboACMTags.Size = new System.Drawing.Size(188, 21);
            this.cboACMTags.TabIndex = 7;
            this.cboACMTags.SelectedIndexChanged += new System.EventHandler(this.cboACMTags_SelectedIndexChanged);
            // 
            // lblACMTag
            // 
            this.lblACMTag.AutoSize = true;
            this.lblACMTag.Location = new System.Drawing.Point(3, 13);
            this.lblACMTag.Name = "lblACMTag";
            this.lblACMTag.Size = new System.Drawing.Size(60, 13);
            this.lblACMTag.TabIndex = 69;
            this.lblACMTag.Text = "ACM Tags:";
            // 
            // lblACMFormats
            // 
            this.lblACMFormats.AutoSize = true;
            this.lblACMFormats.Location = new System.Drawing.Point(197, 13);
            this.lblACMFormats.Name = "lblACMFormats";
            this.lblACMFormats.Size = new System.Drawing.Size(73, 13);
            this.lblACMFormats.TabIndex = 71;
            this.lblACMFormats.Text = "ACM Formats:";
            // 
            // cboChannels
            // 
            this.cboChannels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannels.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboChannels.FormattingEnabled = true;
            this.cboChannels.Location = new System.Drawing.Point(215, 101);
            this.cboChannels.Name = "cboChannels";
            this.cboChannels.Size = new System.Drawing.Size(91, 21);
            this.cboChannels.TabIndex = 5;
            // 
            // cboBitrate
            // 
            this.cboBitrate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBitrate.FormattingEnabled = true;
            this.cboBitrate.Location = new System.Drawing.Point(21, 101);
            this.cboBitrate.Name = "cboBitrate";
            this.cboBitrate.Size = new System.Drawing.Size(91, 21);
            this.cboBitrate.TabIndex = 3;
            // 
            // lblBitrate
            // 
            this.lblBitrate.AutoSize = true;
            this.lblBitrate.Location = new System.Drawing.Point(18, 85);
            this.lblBitrate.Name = "lblBitrate";
            this.lblBitrate.Size = new System.Drawing.Size(37, 13);
            this.lblBitrate.TabIndex = 81;
            this.lblBitrate.Text = "Bitrate";
            // 
            // cboSamplerate
            // 
            this.cboSamplerate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboSamplerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSamplerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboSamplerate.FormattingEnabled = true;
            this.cboSamplerate.Location = new System.Drawing.Point(118, 101);
            this.cboSamplerate.Name = "cboSamplerate";
            this.cboSamplerate.Size = new System.Drawing.Size(91, 21);
            this.cboSamplerate.TabIndex = 4;
            // 
            // lblSamplerate
            // 
            this.lblSamplerate.AutoSize = true;
            this.lblSamplerate.Location = new System.Drawing.Point(115, 85);
            this.lblSamplerate.Name = "lblSamplerate";
            this.lblSamplerate.Size = new System.Drawing.Size(60, 13);
            this.lblSamplerate.TabIndex = 82;
            this.lblSamplerate.Text = "Samplerate";
            // 
            // cboBits
            // 
            this.cboBits.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBits.FormattingEnabled = true;
            this.cboBits.Location = new System.Drawing.Point(312, 100);
            this.cboBits.Name = "cboBits";
            this.cboBits.Size = new System.Drawing.Size(91, 21);
            this.cboBits.TabIndex = 6;
            // 
            // lblBits
            // 
            this.lblBits.AutoSize = true;
            this.lblBits.Location = new System.Drawing.Point(309, 84);
            this.lblBits.Name = "lblBits";
            this.lblBits.Size = new System.Drawing.Size(49, 13);
            this.lblBits.TabIndex = 83;
            this.lblBits.Text = "Bit depth";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(212, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "Channels";
            // 
            // lblDestinationFormat
            // 
            this.lblDestinationFormat.AutoSize = true;
            this.lblDestinationFormat.Location = new System.Drawing.Point(18, 30);
            this.lblDestinationFormat.Name = "lblDestinationFormat";
            this.lblDestinationFormat.Size = new System.Drawing.Size(95, 13);
            this.lblDestinationFormat.TabIndex = 85;
            this.lblDestinationFormat.Text = "Destination Format";
            // 
            // cboDestinationFormat
            // 
            this.cboDestinationFormat.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboDestinationFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDestinationFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboDestinationFormat.FormattingEnabled = true;
            this.cboDestinationFormat.Location = new System.Drawing.Point(21, 46);
            this.cboDestinationFormat.Name = "cboDestinationFormat";
            this.cboDestinationFormat.Size = new System.Drawing.Size(587, 21);
            this.cboDestinationFormat.TabIndex = 2;
            this.cboDestinationFormat.SelectedIndexChanged += new System.EventHandler(this.cboDestinationFormat_SelectedIndexChanged);
            // 
            // grpDecoder
            // 
            this.grpDecoder.Controls.Add(this.label5);
            this.grpDecoder.Controls.Add(this.cboDecodeMode);
            this.grpDecoder.Location = new System.Drawing.Point(6, 6);
            this.grpDecoder.Name = "grpDecoder";
            this.grpDecoder.Size = new System.Drawing.Size(630, 92);
            this.grpDecoder.TabIndex = 0;
            this.grpDecoder.TabStop = false;
            this.grpDecoder.Text = "Default Decoder";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Decoder Mode";
            // 
            // cboDecodeMode
            // 
            this.cboDecodeMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboDecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDecodeMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboDecodeMode.FormattingEnabled = true;
            this.cboDecodeMode.Location = new System.Drawing.Point(21, 40);
            this.cboDecodeMode.Name = "cboDecodeMode";
            this.cboDecodeMode.Size = new System.Drawing.Size(587, 21);
            this.cboDecodeMode.TabIndex = 1;
            // 
            // tabPlayer
            // 
            this.tabPlayer.Controls.Add(this.grpVisualization);
            this.tabPlayer.Controls.Add(this.grpDefaultPlayer);
            this.tabPlayer.Controls.Add(this.grpPlayer);
            this.tabPlayer.ImageIndex = 2;
            this.tabPlayer.Location = new System.Drawing.Point(4, 23);
            this.tabPlayer.Name = "tabPlayer";
            this.tabPlayer.Size = new System.Drawing.Size(642, 509);
            this.tabPlayer.TabIndex = 3;
            this.tabPlayer.Text = "Player";
            this.tabPlayer.UseVisualStyleBackColor = true;
            // 
            // grpVisualization
            // 
            this.grpVisualization.Controls.Add(this.chkDisplayVisualization);
            this.grpVisualization.Controls.Add(this.txtVisualizationInterval);
            this.grpVisualization.Controls.Add(this.lblVisualizationInterval);
            this.grpVisualization.Controls.Add(this.txtVisualizationBarCount);
            this.grpVisualization.Controls.Add(this.lblVisualizationBarCount);
            this.grpVisualization.Controls.Add(this.txtVisualizationBarSpacing);
            this.grpVisualization.Controls.Add(this.lblVisualizationBarSpacing);
            this.grpVisualization.Controls.Add(this.lblVisualizationColorBase);
            this.grpVisualization.Controls.Add(this.lblVisualizationColorMax);
            this.grpVisualization.Controls.Add(this.lblVisualizationBackColor);
            this.grpVisualization.Controls.Add(this.cmdVisualizationColorMax);
            this.grpVisualization.Controls.Add(this.cmdVisualizationColorBase);
            this.grpVisualization.Controls.Add(this.cmdVisualizationBackColor);
            this.grpVisualization.Location = new System.Drawing.Point(6, 270);
            this.grpVisualization.Name = "grpVisualization";
            this.grpVisualization.Size = new System.Drawing.Size(630, 205);
            this.grpVisualization.TabIndex = 3;
            this.grpVisualization.TabStop = false;
            this.grpVisualization.Text = "Visualization";
            // 
            // chkDisplayVisualization
            // 
            this.chkDisplayVisualization.AutoSize = true;
            this.chkDisplayVisualization.Location = new System.Drawing.Point(21, 40);
            this.chkDisplayVisualization.Name = "chkDisplayVisualization";
            this.chkDisplayVisualization.Size = new System.Drawing.Size(121, 17);
            this.chkDisplayVisualization.TabIndex = 22;
            this.chkDisplayVisualization.Text = "Display Visualization";
            this.chkDisplayVisualization.UseVisualStyleBackColor = true;
            // 
            // txtVisualizationInterval
            // 
            this.txtVisualizationInterval.Location = new System.Drawing.Point(419, 160);
            this.txtVisualizationInterval.Name = "txtVisualizationInterval";
            this.txtVisualizationInterval.Size = new System.Drawing.Size(193, 20);
            this.txtVisualizationInterval.TabIndex = 28;
            this.txtVisualizationInterval.Text = "40";
            this.txtVisualizationInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVisualizationInterval_KeyPress);
            // 
            // lblVisualizationInterval
            // 
            this.lblVisualizationInterval.AutoSize = true;
            this.lblVisualizationInterval.Location = new System.Drawing.Point(416, 144);
            this.lblVisualizationInterval.Name = "lblVisualizationInterval";
            this.lblVisualizationInterval.Size = new System.Drawing.Size(42, 13);
            this.lblVisualizationInterval.TabIndex = 83;
            this.lblVisualizationInterval.Text = "Interval";
            // 
            // txtVisualizationBarCount
            // 
            this.txtVisualizationBarCount.Location = new System.Drawing.Point(220, 160);
            this.txtVisualizationBarCount.Name = "txtVisualizationBarCount";
            this.txtVisualizationBarCount.Size = new System.Drawing.Size(193, 20);
            this.txtVisualizationBarCount.TabIndex = 27;
            this.txtVisualizationBarCount.Text = "50";
            this.txtVisualizationBarCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVisualizationBarCount_KeyPress);
            // 
            // lblVisualizationBarCount
            // 
            this.lblVisualizationBarCount.AutoSize = true;
            this.lblVisualizationBarCount.Location = new System.Drawing.Point(217, 144);
            this.lblVisualizationBarCount.Name = "lblVisualizationBarCount";
            this.lblVisualizationBarCount.Size = new System.Drawing.Size(53, 13);
            this.lblVisualizationBarCount.TabIndex = 81;
            this.lblVisualizationBarCount.Text = "Bar count";
            // 
            // txtVisualizationBarSpacing
            // 
            this.txtVisualizationBarSpacing.Location = new System.Drawing.Point(21, 160);
            this.txtVisualizationBarSpacing.Name = "txtVisualizationBarSpacing";
            this.txtVisualizationBarSpacing.Size = new System.Drawing.Size(193, 20);
            this.txtVisualizationBarSpacing.TabIndex = 26;
            this.txtVisualizationBarSpacing.Text = "2";
            this.txtVisualizationBarSpacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVisualizationBarSpacing_KeyPress);
            // 
            // lblVisualizationBarSpacing
            // 
            this.lblVisualizationBarSpacing.AutoSize = true;
            this.lblVisualizationBarSpacing.Location = new System.Drawing.Point(18, 144);
            this.lblVisualizationBarSpacing.Name = "lblVisualizationBarSpacing";
            this.lblVisualizationBarSpacing.Size = new System.Drawing.Size(63, 13);
            this.lblVisualizationBarSpacing.TabIndex = 79;
            this.lblVisualizationBarSpacing.Text = "Bar spacing";
            // 
            // lblVisualizationColorBase
            // 
            this.lblVisualizationColorBase.AutoSize = true;
            this.lblVisualizationColorBase.Location = new System.Drawing.Point(217, 79);
            this.lblVisualizationColorBase.Name = "lblVisualizationColorBase";
            this.lblVisualizationColorBase.Size = new System.Drawing.Size(57, 13);
            this.lblVisualizationColorBase.TabIndex = 78;
            this.lblVisualizationColorBase.Text = "Base color";
            // 
            // lblVisualizationColorMax
            // 
            this.lblVisualizationColorMax.AutoSize = true;
            this.lblVisualizationColorMax.Location = new System.Drawing.Point(416, 79);
            this.lblVisualizationColorMax.Name = "lblVisualizationColorMax";
            this.lblVisualizationColorMax.Size = new System.Drawing.Size(53, 13);
            this.lblVisualizationColorMax.TabIndex = 77;
            this.lblVisualizationColorMax.Text = "Max color";
            // 
            // lblVisualizationBackColor
            // 
            this.lblVisualizationBackColor.AutoSize = true;
            this.lblVisualizationBackColor.Location = new System.Drawing.Point(18, 79);
            this.lblVisualizationBackColor.Name = "lblVisualizationBackColor";
            this.lblVisualizationBackColor.Size = new System.Drawing.Size(91, 13);
            this.lblVisualizationBackColor.TabIndex = 76;
            this.lblVisualizationBackColor.Text = "Background color";
            // 
            // cmdVisualizationColorMax
            // 
            this.cmdVisualizationColorMax.BackColor = System.Drawing.Color.Red;
            this.cmdVisualizationColorMax.Location = new System.Drawing.Point(419, 95);
            this.cmdVisualizationColorMax.Name = "cmdVisualizationColorMax";
            this.cmdVisualizationColorMax.Size = new System.Drawing.Size(193, 23);
            this.cmdVisualizationColorMax.TabIndex = 25;
            this.cmdVisualizationColorMax.UseVisualStyleBackColor = false;
            this.cmdVisualizationColorMax.Click += new System.EventHandler(this.cmdVisualizationColorMax_Click);
            // 
            // cmdVisualizationColorBase
            // 
            this.cmdVisualizationColorBase.BackColor = System.Drawing.Color.Green;
            this.cmdVisualizationColorBase.Location = new System.Drawing.Point(220, 95);
            this.cmdVisualizationColorBase.Name = "cmdVisualizationColorBase";
            this.cmdVisualizationColorBase.Size = new System.Drawing.Size(193, 23);
            this.cmdVisualizationColorBase.TabIndex = 24;
            this.cmdVisualizationColorBase.UseVisualStyleBackColor = false;
            this.cmdVisualizationColorBase.Click += new System.EventHandler(this.cmdVisualizationColorBase_Click);
            // 
            // cmdVisualizationBackColor
            // 
            this.cmdVisualizationBackColor.BackColor = System.Drawing.Color.Black;
            this.cmdVisualizationBackColor.Location = new System.Drawing.Point(21, 95);
            this.cmdVisualizationBackColor.Name = "cmdVisualizationBackColor";
            this.cmdVisualizationBackColor.Size = new System.Drawing.Size(193, 23);
            this.cmdVisualizationBackColor.TabIndex = 23;
            this.cmdVisualizationBackColor.UseVisualStyleBackColor = false;
            this.cmdVisualizationBackColor.Click += new System.EventHandler(this.cmdVisualizationBackColor_Click);
            // 
            // grpDefaultPlayer
            // 
            this.grpDefaultPlayer.Controls.Add(this.chkDisplayPlayer);
            this.grpDefaultPlayer.Controls.Add(this.cboDefaultPlayer);
            this.grpDefaultPlayer.Location = new System.Drawing.Point(6, 6);
            this.grpDefaultPlayer.Name = "grpDefaultPlayer";
            this.grpDefaultPlayer.Size = new System.Drawing.Size(630, 96);
            this.grpDefaultPlayer.TabIndex = 2;
            this.grpDefaultPlayer.TabStop = false;
            this.grpDefaultPlayer.Text = "Default Player";
            // 
            // chkDisplayPlayer
            // 
            this.chkDisplayPlayer.AutoSize = true;
            this.chkDisplayPlayer.Location = new System.Drawing.Point(21, 28);
            this.chkDisplayPlayer.Name = "chkDisplayPlayer";
            this.chkDisplayPlayer.Size = new System.Drawing.Size(92, 17);
            this.chkDisplayPlayer.TabIndex = 14;
            this.chkDisplayPlayer.Text = "Display Player";
            this.chkDisplayPlayer.UseVisualStyleBackColor = true;
            // 
            // cboDefaultPlayer
            // 
            this.cboDefaultPlayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboDefaultPlayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultPlayer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboDefaultPlayer.FormattingEnabled = true;
            this.cboDefaultPlayer.Items.AddRange(new object[] {
            "Use the local player of the program",
            "Use the default player of windows"});
            this.cboDefaultPlayer.Location = new System.Drawing.Point(18, 53);
            this.cboDefaultPlayer.Name = "cboDefaultPlayer";
            this.cboDefaultPlayer.Size = new System.Drawing.Size(594, 21);
            this.cboDefaultPlayer.TabIndex = 15;
            // 
            // grpPlayer
            // 
            this.grpPlayer.Controls.Add(this.lblPlayerMode);
            this.grpPlayer.Controls.Add(this.cboPlayerMode);
            this.grpPlayer.Controls.Add(this.lblDecodeMode);
            this.grpPlayer.Controls.Add(this.cboPlayerDecodeMode);
            this.grpPlayer.Controls.Add(this.lblAudioDevice);
            this.grpPlayer.Controls.Add(this.cboPlayerAudioDevice);
            this.grpPlayer.Controls.Add(this.cboPlayerChannels);
            this.grpPlayer.Controls.Add(this.label2);
            this.grpPlayer.Controls.Add(this.label3);
            this.grpPlayer.Controls.Add(this.cboPlayerBits);
            this.grpPlayer.Controls.Add(this.label4);
            this.grpPlayer.Controls.Add(this.cboPlayerSamplerate);
            this.grpPlayer.Location = new System.Drawing.Point(6, 108);
            this.grpPlayer.Name = "grpPlayer";
            this.grpPlayer.Size = new System.Drawing.Size(630, 156);
            this.grpPlayer.TabIndex = 0;
            this.grpPlayer.TabStop = false;
            this.grpPlayer.Text = "Local Player";
            // 
            // lblPlayerMode
            // 
            this.lblPlayerMode.AutoSize = true;
            this.lblPlayerMode.Location = new System.Drawing.Point(18, 30);
            this.lblPlayerMode.Name = "lblPlayerMode";
            this.lblPlayerMode.Size = new System.Drawing.Size(66, 13);
            this.lblPlayerMode.TabIndex = 71;
            this.lblPlayerMode.Text = "Player Mode";
            // 
            // cboPlayerMode
            // 
            this.cboPlayerMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerMode.FormattingEnabled = true;
            this.cboPlayerMode.Location = new System.Drawing.Point(21, 46);
            this.cboPlayerMode.Name = "cboPlayerMode";
            this.cboPlayerMode.Size = new System.Drawing.Size(303, 21);
            this.cboPlayerMode.TabIndex = 16;
            this.cboPlayerMode.SelectedIndexChanged += new System.EventHandler(this.cboPlayerMode_SelectedIndexChanged);
            // 
            // lblDecodeMode
            // 
            this.lblDecodeMode.AutoSize = true;
            this.lblDecodeMode.Location = new System.Drawing.Point(327, 30);
            this.lblDecodeMode.Name = "lblDecodeMode";
            this.lblDecodeMode.Size = new System.Drawing.Size(75, 13);
            this.lblDecodeMode.TabIndex = 75;
            this.lblDecodeMode.Text = "Decode Mode";
            // 
            // cboPlayerDecodeMode
            // 
            this.cboPlayerDecodeMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerDecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerDecodeMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerDecodeMode.FormattingEnabled = true;
            this.cboPlayerDecodeMode.Location = new System.Drawing.Point(330, 46);
            this.cboPlayerDecodeMode.Name = "cboPlayerDecodeMode";
            this.cboPlayerDecodeMode.Size = new System.Drawing.Size(285, 21);
            this.cboPlayerDecodeMode.TabIndex = 17;
            // 
            // lblAudioDevice
            // 
            this.lblAudioDevice.AutoSize = true;
            this.lblAudioDevice.Location = new System.Drawing.Point(18, 92);
            this.lblAudioDevice.Name = "lblAudioDevice";
            this.lblAudioDevice.Size = new System.Drawing.Size(71, 13);
            this.lblAudioDevice.TabIndex = 73;
            this.lblAudioDevice.Text = "Audio Device";
            // 
            // cboPlayerAudioDevice
            // 
            this.cboPlayerAudioDevice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerAudioDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerAudioDevice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerAudioDevice.FormattingEnabled = true;
            this.cboPlayerAudioDevice.Location = new System.Drawing.Point(21, 108);
            this.cboPlayerAudioDevice.Name = "cboPlayerAudioDevice";
            this.cboPlayerAudioDevice.Size = new System.Drawing.Size(303, 21);
            this.cboPlayerAudioDevice.TabIndex = 18;
            // 
            // cboPlayerChannels
            // 
            this.cboPlayerChannels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerChannels.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerChannels.FormattingEnabled = true;
            this.cboPlayerChannels.Location = new System.Drawing.Point(524, 108);
            this.cboPlayerChannels.Name = "cboPlayerChannels";
            this.cboPlayerChannels.Size = new System.Drawing.Size(91, 21);
            this.cboPlayerChannels.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(521, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Channels";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(424, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "Bit depth";
            // 
            // cboPlayerBits
            // 
            this.cboPlayerBits.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerBits.FormattingEnabled = true;
            this.cboPlayerBits.Location = new System.Drawing.Point(427, 108);
            this.cboPlayerBits.Name = "cboPlayerBits";
            this.cboPlayerBits.Size = new System.Drawing.Size(91, 21);
            this.cboPlayerBits.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Samplerate";
            // 
            // cboPlayerSamplerate
            // 
            this.cboPlayerSamplerate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerSamplerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerSamplerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerSamplerate.FormattingEnabled = true;
            this.cboPlayerSamplerate.Location = new System.Drawing.Point(330, 108);
            this.cboPlayerSamplerate.Name = "cboPlayerSamplerate";
            this.cboPlayerSamplerate.Size = new System.Drawing.Size(91, 21);
            this.cboPlayerSamplerate.TabIndex = 19;
            // 
            // tabFreeDB
            // 
            this.tabFreeDB.Controls.Add(this.groupBox1);
            this.tabFreeDB.ImageIndex = 7;
            this.tabFreeDB.Location = new System.Drawing.Point(4, 23);
            this.tabFreeDB.Name = "tabFreeDB";
            this.tabFreeDB.Size = new System.Drawing.Size(642, 509);
            this.tabFreeDB.TabIndex = 7;
            this.tabFreeDB.Text = "FreeDB";
            this.tabFreeDB.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblFreeDBUserName);
            this.groupBox1.Controls.Add(this.txtFreeDBUserName);
            this.groupBox1.Controls.Add(this.chkGetFreeDBAutomatically);
            this.groupBox1.Controls.Add(this.lblFreeDBHostname);
            this.groupBox1.Controls.Add(this.txtFreeDBHostname);
            this.groupBox1.Controls.Add(this.lblFreeDBSiteAddress);
            this.groupBox1.Controls.Add(this.txtFreeDBSiteAddress);
            this.groupBox1.Controls.Add(this.lblFreeDBVersion);
            this.groupBox1.Controls.Add(this.txtFreeDBVersion);
            this.groupBox1.Controls.Add(this.lblFreeDBClientName);
            this.groupBox1.Controls.Add(this.txtFreeDBClientName);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(630, 498);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "FreeDB Properties";
            // 
            // lblFreeDBUserName
            // 
            this.lblFreeDBUserName.AutoSize = true;
            this.lblFreeDBUserName.Location = new System.Drawing.Point(20, 218);
            this.lblFreeDBUserName.Name = "lblFreeDBUserName";
            this.lblFreeDBUserName.Size = new System.Drawing.Size(99, 13);
            this.lblFreeDBUserName.TabIndex = 87;
            this.lblFreeDBUserName.Text = "FreeDB User Name";
            // 
            // txtFreeDBUserName
            // 
            this.txtFreeDBUserName.Location = new System.Drawing.Point(23, 234);
            this.txtFreeDBUserName.Name = "txtFreeDBUserName";
            this.txtFreeDBUserName.Size = new System.Drawing.Size(481, 20);
            this.txtFreeDBUserName.TabIndex = 33;
            this.txtFreeDBUserName.Text = "user";
            // 
            // chkGetFreeDBAutomatically
            // 
            this.chkGetFreeDBAutomatically.AutoSize = true;
            this.chkGetFreeDBAutomatically.Location = new System.Drawing.Point(21, 28);
            this.chkGetFreeDBAutomatically.Name = "chkGetFreeDBAutomatically";
            this.chkGetFreeDBAutomatically.Size = new System.Drawing.Size(254, 17);
            this.chkGetFreeDBAutomatically.TabIndex = 29;
            this.chkGetFreeDBAutomatically.Text = "Get information about the AudioCD automatically";
            this.chkGetFreeDBAutomatically.UseVisualStyleBackColor = true;
            // 
            // lblFreeDBHostname
            // 
            this.lblFreeDBHostname.AutoSize = true;
            this.lblFreeDBHostname.Location = new System.Drawing.Point(20, 116);
            this.lblFreeDBHostname.Name = "lblFreeDBHostname";
            this.lblFreeDBHostname.Size = new System.Drawing.Size(99, 13);
            this.lblFreeDBHostname.TabIndex = 40;
            this.lblFreeDBHostname.Text = "FreeDB Host Name";
            // 
            // txtFreeDBHostname
            // 
            this.txtFreeDBHostname.Location = new System.Drawing.Point(23, 132);
            this.txtFreeDBHostname.Name = "txtFreeDBHostname";
            this.txtFreeDBHostname.Size = new System.Drawing.Size(481, 20);
            this.txtFreeDBHostname.TabIndex = 31;
            this.txtFreeDBHostname.Text = "abc.company";
            // 
            // lblFreeDBSiteAddress
            // 
            this.lblFreeDBSiteAddress.AutoSize = true;
            this.lblFreeDBSiteAddress.Location = new System.Drawing.Point(20, 167);
            this.lblFreeDBSiteAddress.Name = "lblFreeDBSiteAddress";
            this.lblFreeDBSiteAddress.Size = new System.Drawing.Size(105, 13);
            this.lblFreeDBSiteAddress.TabIndex = 36;
            this.lblFreeDBSiteAddress.Text = "FreeDB Site Address";
            // 
            // txtFreeDBSiteAddress
            // 
            this.txtFreeDBSiteAddress.Location = new System.Drawing.Point(23, 183);
            this.txtFreeDBSiteAddress.Name = "txtFreeDBSiteAddress";
            this.txtFreeDBSiteAddress.Size = new System.Drawing.Size(481, 20);
            this.txtFreeDBSiteAddress.TabIndex = 32;
            this.txtFreeDBSiteAddress.Text = "us.freedb.org";
            // 
            // lblFreeDBVersion
            // 
            this.lblFreeDBVersion.AutoSize = true;
            this.lblFreeDBVersion.Location = new System.Drawing.Point(20, 269);
            this.lblFreeDBVersion.Name = "lblFreeDBVersion";
            this.lblFreeDBVersion.Size = new System.Drawing.Size(81, 13);
            this.lblFreeDBVersion.TabIndex = 32;
            this.lblFreeDBVersion.Text = "FreeDB Version";
            // 
            // txtFreeDBVersion
            // 
            this.txtFreeDBVersion.Location = new System.Drawing.Point(23, 285);
            this.txtFreeDBVersion.Name = "txtFreeDBVersion";
            this.txtFreeDBVersion.Size = new System.Drawing.Size(481, 20);
            this.txtFreeDBVersion.TabIndex = 34;
            this.txtFreeDBVersion.Text = "1.0";
            // 
            // lblFreeDBClientName
            // 
            this.lblFreeDBClientName.AutoSize = true;
            this.lblFreeDBClientName.Location = new System.Drawing.Point(18, 68);
            this.lblFreeDBClientName.Name = "lblFreeDBClientName";
            this.lblFreeDBClientName.Size = new System.Drawing.Size(103, 13);
            this.lblFreeDBClientName.TabIndex = 30;
            this.lblFreeDBClientName.Text = "FreeDB Client Name";
            // 
            // txtFreeDBClientName
            // 
            this.txtFreeDBClientName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtFreeDBClientName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtFreeDBClientName.Location = new System.Drawing.Point(21, 84);
            this.txtFreeDBClientName.Name = "txtFreeDBClientName";
            this.txtFreeDBClientName.Size = new System.Drawing.Size(483, 20);
            this.txtFreeDBClientName.TabIndex = 30;
            this.txtFreeDBClientName.Text = "FreeDB";
            // 
            // tabEvents
            // 
            this.tabEvents.Controls.Add(this.grpPCOperations);
            this.tabEvents.Controls.Add(this.grpEventGeneral);
            this.tabEvents.Controls.Add(this.grpEventWhenFinished);
            this.tabEvents.Controls.Add(this.grpEventWhenStart);
            this.tabEvents.ImageIndex = 4;
            this.tabEvents.Location = new System.Drawing.Point(4, 23);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Size = new System.Drawing.Size(642, 509);
            this.tabEvents.TabIndex = 4;
            this.tabEvents.Text = "Events";
            this.tabEvents.UseVisualStyleBackColor = true;
            // 
            // grpPCOperations
            // 
            this.grpPCOperations.Controls.Add(this.cboPCOperations);
            this.grpPCOperations.Location = new System.Drawing.Point(6, 104);
            this.grpPCOperations.Name = "grpPCOperations";
            this.grpPCOperations.Size = new System.Drawing.Size(630, 80);
            this.grpPCOperations.TabIndex = 86;
            this.grpPCOperations.TabStop = false;
            this.grpPCOperations.Text = "PC Operations";
            // 
            // cboPCOperations
            // 
            this.cboPCOperations.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPCOperations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPCOperations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
            this.cboPCOperations.Size = new System.Drawing.Size(589, 21);
            this.cboPCOperations.TabIndex = 36;
            // 
            // grpEventGeneral
            // 
            this.grpEventGeneral.Controls.Add(this.chkOpenDestinationFolderWhenFinished);
            this.grpEventGeneral.Location = new System.Drawing.Point(6, 6);
            this.grpEventGeneral.Name = "grpEventGeneral";
            this.grpEventGeneral.Size = new System.Drawing.Size(630, 92);
            this.grpEventGeneral.TabIndex = 5;
            this.grpEventGeneral.TabStop = false;
            this.grpEventGeneral.Text = "General";
            // 
            // chkOpenDestinationFolderWhenFinished
            // 
            this.chkOpenDestinationFolderWhenFinished.AutoSize = true;
            this.chkOpenDestinationFolderWhenFinished.Location = new System.Drawing.Point(21, 28);
            this.chkOpenDestinationFolderWhenFinished.Name = "chkOpenDestinationFolderWhenFinished";
            this.chkOpenDestinationFolderWhenFinished.Size = new System.Drawing.Size(306, 17);
            this.chkOpenDestinationFolderWhenFinished.TabIndex = 35;
            this.chkOpenDestinationFolderWhenFinished.Text = "Open the destination folder when the operation has finished";
            this.chkOpenDestinationFolderWhenFinished.UseVisualStyleBackColor = true;
            // 
            // grpEventWhenFinished
            // 
            this.grpEventWhenFinished.Controls.Add(this.chkEventWhenFinished);
            this.grpEventWhenFinished.Controls.Add(this.cmdEventWhenFinishedTest);
            this.grpEventWhenFinished.Controls.Add(this.cmdEventWhenFinishedSelect);
            this.grpEventWhenFinished.Controls.Add(this.txtEventWhenFinishedCommand);
            this.grpEventWhenFinished.Location = new System.Drawing.Point(3, 351);
            this.grpEventWhenFinished.Name = "grpEventWhenFinished";
            this.grpEventWhenFinished.Size = new System.Drawing.Size(633, 155);
            this.grpEventWhenFinished.TabIndex = 4;
            this.grpEventWhenFinished.TabStop = false;
            this.grpEventWhenFinished.Text = "When Done";
            // 
            // chkEventWhenFinished
            // 
            this.chkEventWhenFinished.AutoSize = true;
            this.chkEventWhenFinished.Location = new System.Drawing.Point(21, 28);
            this.chkEventWhenFinished.Name = "chkEventWhenFinished";
            this.chkEventWhenFinished.Size = new System.Drawing.Size(280, 17);
            this.chkEventWhenFinished.TabIndex = 41;
            this.chkEventWhenFinished.Text = "Run external program when the operation has finished";
            this.chkEventWhenFinished.UseVisualStyleBackColor = true;
            // 
            // cmdEventWhenFinishedTest
            // 
            this.cmdEventWhenFinishedTest.Location = new System.Drawing.Point(539, 121);
            this.cmdEventWhenFinishedTest.Name = "cmdEventWhenFinishedTest";
            this.cmdEventWhenFinishedTest.Size = new System.Drawing.Size(75, 23);
            this.cmdEventWhenFinishedTest.TabIndex = 44;
            this.cmdEventWhenFinishedTest.Text = "Test";
            this.cmdEventWhenFinishedTest.UseVisualStyleBackColor = true;
            this.cmdEventWhenFinishedTest.Click += new System.EventHandler(this.cmdEventWhenFinishedTest_Click);
            // 
            // cmdEventWhenFinishedSelect
            // 
            this.cmdEventWhenFinishedSelect.Location = new System.Drawing.Point(458, 121);
            this.cmdEventWhenFinishedSelect.Name = "cmdEventWhenFinishedSelect";
            this.cmdEventWhenFinishedSelect.Size = new System.Drawing.Size(75, 23);
            this.cmdEventWhenFinishedSelect.TabIndex = 43;
            this.cmdEventWhenFinishedSelect.Text = "Select";
            this.cmdEventWhenFinishedSelect.UseVisualStyleBackColor = true;
            this.cmdEventWhenFinishedSelect.Click += new System.EventHandler(this.cmdEventWhenFinishedSelect_Click);
            // 
            // txtEventWhenFinishedCommand
            // 
            this.txtEventWhenFinishedCommand.Location = new System.Drawing.Point(21, 60);
            this.txtEventWhenFinishedCommand.Multiline = true;
            this.txtEventWhenFinishedCommand.Name = "txtEventWhenFinishedCommand";
            this.txtEventWhenFinishedCommand.Size = new System.Drawing.Size(593, 55);
            this.txtEventWhenFinishedCommand.TabIndex = 42;
            // 
            // grpEventWhenStart
            // 
            this.grpEventWhenStart.Controls.Add(this.chkEventWhenStart);
            this.grpEventWhenStart.Controls.Add(this.cmdEventWhenStartTest);
            this.grpEventWhenStart.Controls.Add(this.cmdEventWhenStartSelect);
            this.grpEventWhenStart.Controls.Add(this.txtEventWhenStartCommand);
            this.grpEventWhenStart.Location = new System.Drawing.Point(3, 190);
            this.grpEventWhenStart.Name = "grpEventWhenStart";
            this.grpEventWhenStart.Size = new System.Drawing.Size(633, 155);
            this.grpEventWhenStart.TabIndex = 3;
            this.grpEventWhenStart.TabStop = false;
            this.grpEventWhenStart.Text = "When Start";
            // 
            // chkEventWhenStart
            // 
            this.chkEventWhenStart.AutoSize = true;
            this.chkEventWhenStart.Location = new System.Drawing.Point(21, 31);
            this.chkEventWhenStart.Name = "chkEventWhenStart";
            this.chkEventWhenStart.Size = new System.Drawing.Size(276, 17);
            this.chkEventWhenStart.TabIndex = 37;
            this.chkEventWhenStart.Text = "Run external program when the operation has started";
            this.chkEventWhenStart.UseVisualStyleBackColor = true;
            // 
            // cmdEventWhenStartTest
            // 
            this.cmdEventWhenStartTest.Location = new System.Drawing.Point(539, 127);
            this.cmdEventWhenStartTest.Name = "cmdEventWhenStartTest";
            this.cmdEventWhenStartTest.Size = new System.Drawing.Size(75, 23);
            this.cmdEventWhenStartTest.TabIndex = 40;
            this.cmdEventWhenStartTest.Text = "Test";
            this.cmdEventWhenStartTest.UseVisualStyleBackColor = true;
            this.cmdEventWhenStartTest.Click += new System.EventHandler(this.cmdEventWhenStartTest_Click);
            // 
            // cmdEventWhenStartSelect
            // 
            this.cmdEventWhenStartSelect.Location = new System.Drawing.Point(458, 127);
            this.cmdEventWhenStartSelect.Name = "cmdEventWhenStartSelect";
            this.cmdEventWhenStartSelect.Size = new System.Drawing.Size(75, 23);
            this.cmdEventWhenStartSelect.TabIndex = 39;
            this.cmdEventWhenStartSelect.Text = "Select";
            this.cmdEventWhenStartSelect.UseVisualStyleBackColor = true;
            this.cmdEventWhenStartSelect.Click += new System.EventHandler(this.cmdEventWhenStartSelect_Click);
            // 
            // txtEventWhenStartCommand
            // 
            this.txtEventWhenStartCommand.Location = new System.Drawing.Point(21, 66);
            this.txtEventWhenStartCommand.Multiline = true;
            this.txtEventWhenStartCommand.Name = "txtEventWhenStartCommand";
            this.txtEventWhenStartCommand.Size = new System.Drawing.Size(593, 55);
            this.txtEventWhenStartCommand.TabIndex = 38;
            // 
            // tabID3Tags
            // 
            this.tabID3Tags.Controls.Add(this.grpID3Tags);
            this.tabID3Tags.ImageIndex = 1;
            this.tabID3Tags.Location = new System.Drawing.Point(4, 23);
            this.tabID3Tags.Name = "tabID3Tags";
            this.tabID3Tags.Padding = new System.Windows.Forms.Padding(3);
            this.tabID3Tags.Size = new System.Drawing.Size(642, 509);
            this.tabID3Tags.TabIndex = 1;
            this.tabID3Tags.Text = "ID3 Tags";
            this.tabID3Tags.UseVisualStyleBackColor = true;
            // 
            // grpID3Tags
            // 
            this.grpID3Tags.Controls.Add(this.lblArtist);
            this.grpID3Tags.Controls.Add(this.txtTagArtist);
            this.grpID3Tags.Controls.Add(this.lblTagTrackNum);
            this.grpID3Tags.Controls.Add(this.txtTagTrackNum);
            this.grpID3Tags.Controls.Add(this.lblTagCopyright);
            this.grpID3Tags.Controls.Add(this.txtTagCopyright);
            this.grpID3Tags.Controls.Add(this.lblTagAlbum);
            this.grpID3Tags.Controls.Add(this.txtTagAlbum);
            this.grpID3Tags.Controls.Add(this.lblTagComment);
            this.grpID3Tags.Controls.Add(this.txtTagComment);
            this.grpID3Tags.Controls.Add(this.lblTagYear);
            this.grpID3Tags.Controls.Add(this.txtTagYear);
            this.grpID3Tags.Controls.Add(this.lblTagTitle);
            this.grpID3Tags.Controls.Add(this.txtTagTitle);
            this.grpID3Tags.Location = new System.Drawing.Point(6, 6);
            this.grpID3Tags.Name = "grpID3Tags";
            this.grpID3Tags.Size = new System.Drawing.Size(630, 498);
            this.grpID3Tags.TabIndex = 0;
            this.grpID3Tags.TabStop = false;
            this.grpID3Tags.Text = "Default ID3 Tags";
            // 
            // lblArtist
            // 
            this.lblArtist.AutoSize = true;
            this.lblArtist.Location = new System.Drawing.Point(23, 178);
            this.lblArtist.Name = "lblArtist";
            this.lblArtist.Size = new System.Drawing.Size(30, 13);
            this.lblArtist.TabIndex = 87;
            this.lblArtist.Text = "Artist";
            // 
            // txtTagArtist
            // 
            this.txtTagArtist.Location = new System.Drawing.Point(26, 194);
            this.txtTagArtist.Name = "txtTagArtist";
            this.txtTagArtist.Size = new System.Drawing.Size(481, 20);
            this.txtTagArtist.TabIndex = 48;
            // 
            // lblTagTrackNum
            // 
            this.lblTagTrackNum.AutoSize = true;
            this.lblTagTrackNum.Location = new System.Drawing.Point(23, 76);
            this.lblTagTrackNum.Name = "lblTagTrackNum";
            this.lblTagTrackNum.Size = new System.Drawing.Size(42, 13);
            this.lblTagTrackNum.TabIndex = 40;
            this.lblTagTrackNum.Text = "Track#";
            // 
            // txtTagTrackNum
            // 
            this.txtTagTrackNum.Location = new System.Drawing.Point(26, 92);
            this.txtTagTrackNum.Name = "txtTagTrackNum";
            this.txtTagTrackNum.Size = new System.Drawing.Size(481, 20);
            this.txtTagTrackNum.TabIndex = 46;
            // 
            // lblTagCopyright
            // 
            this.lblTagCopyright.AutoSize = true;
            this.lblTagCopyright.Location = new System.Drawing.Point(23, 282);
            this.lblTagCopyright.Name = "lblTagCopyright";
            this.lblTagCopyright.Size = new System.Drawing.Size(51, 13);
            this.lblTagCopyright.TabIndex = 38;
            this.lblTagCopyright.Text = "Copyright";
            // 
            // txtTagCopyright
            // 
            this.txtTagCopyright.Location = new System.Drawing.Point(26, 298);
            this.txtTagCopyright.Name = "txtTagCopyright";
            this.txtTagCopyright.Size = new System.Drawing.Size(481, 20);
            this.txtTagCopyright.TabIndex = 50;
            // 
            // lblTagAlbum
            // 
            this.lblTagAlbum.AutoSize = true;
            this.lblTagAlbum.Location = new System.Drawing.Point(23, 127);
            this.lblTagAlbum.Name = "lblTagAlbum";
            this.lblTagAlbum.Size = new System.Drawing.Size(36, 13);
            this.lblTagAlbum.TabIndex = 36;
            this.lblTagAlbum.Text = "Album";
            // 
            // txtTagAlbum
            // 
            this.txtTagAlbum.Location = new System.Drawing.Point(26, 143);
            this.txtTagAlbum.Name = "txtTagAlbum";
            this.txtTagAlbum.Size = new System.Drawing.Size(481, 20);
            this.txtTagAlbum.TabIndex = 47;
            // 
            // lblTagComment
            // 
            this.lblTagComment.AutoSize = true;
            this.lblTagComment.Location = new System.Drawing.Point(23, 339);
            this.lblTagComment.Name = "lblTagComment";
            this.lblTagComment.Size = new System.Drawing.Size(51, 13);
            this.lblTagComment.TabIndex = 34;
            this.lblTagComment.Text = "Comment";
            // 
            // txtTagComment
            // 
            this.txtTagComment.Location = new System.Drawing.Point(26, 355);
            this.txtTagComment.Multiline = true;
            this.txtTagComment.Name = "txtTagComment";
            this.txtTagComment.Size = new System.Drawing.Size(481, 61);
            this.txtTagComment.TabIndex = 51;
            // 
            // lblTagYear
            // 
            this.lblTagYear.AutoSize = true;
            this.lblTagYear.Location = new System.Drawing.Point(23, 229);
            this.lblTagYear.Name = "lblTagYear";
            this.lblTagYear.Size = new System.Drawing.Size(29, 13);
            this.lblTagYear.TabIndex = 32;
            this.lblTagYear.Text = "Year";
            // 
            // txtTagYear
            // 
            this.txtTagYear.Location = new System.Drawing.Point(26, 245);
            this.txtTagYear.Name = "txtTagYear";
            this.txtTagYear.Size = new System.Drawing.Size(481, 20);
            this.txtTagYear.TabIndex = 49;
            this.txtTagYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTagYear_KeyPress);
            // 
            // lblTagTitle
            // 
            this.lblTagTitle.AutoSize = true;
            this.lblTagTitle.Location = new System.Drawing.Point(21, 28);
            this.lblTagTitle.Name = "lblTagTitle";
            this.lblTagTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTagTitle.TabIndex = 30;
            this.lblTagTitle.Text = "Title";
            // 
            // txtTagTitle
            // 
            this.txtTagTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTagTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtTagTitle.Location = new System.Drawing.Point(26, 44);
            this.txtTagTitle.Name = "txtTagTitle";
            this.txtTagTitle.Size = new System.Drawing.Size(483, 20);
            this.txtTagTitle.TabIndex = 45;
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.grpLog);
            this.tabLog.ImageIndex = 5;
            this.tabLog.Location = new System.Drawing.Point(4, 23);
            this.tabLog.Name = "tabLog";
            this.tabLog.Size = new System.Drawing.Size(642, 509);
            this.tabLog.TabIndex = 5;
            this.tabLog.Text = "Log";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // grpLog
            // 
            this.grpLog.Controls.Add(this.chkSaveToLog);
            this.grpLog.Controls.Add(this.cmdSaveToLogOpen);
            this.grpLog.Controls.Add(this.cmdSaveToLogSelect);
            this.grpLog.Controls.Add(this.txtSaveToLogPath);
            this.grpLog.Location = new System.Drawing.Point(6, 6);
            this.grpLog.Name = "grpLog";
            this.grpLog.Size = new System.Drawing.Size(633, 187);
            this.grpLog.TabIndex = 4;
            this.grpLog.TabStop = false;
            this.grpLog.Text = "Program Log";
            // 
            // chkSaveToLog
            // 
            this.chkSaveToLog.AutoSize = true;
            this.chkSaveToLog.Location = new System.Drawing.Point(21, 28);
            this.chkSaveToLog.Name = "chkSaveToLog";
            this.chkSaveToLog.Size = new System.Drawing.Size(204, 17);
            this.chkSaveToLog.TabIndex = 52;
            this.chkSaveToLog.Text = "Save the program activities to log files";
            this.chkSaveToLog.UseVisualStyleBackColor = true;
            this.chkSaveToLog.CheckedChanged += new System.EventHandler(this.chkSaveToLog_CheckedChanged);
            // 
            // cmdSaveToLogOpen
            // 
            this.cmdSaveToLogOpen.Location = new System.Drawing.Point(503, 138);
            this.cmdSaveToLogOpen.Name = "cmdSaveToLogOpen";
            this.cmdSaveToLogOpen.Size = new System.Drawing.Size(111, 23);
            this.cmdSaveToLogOpen.TabIndex = 55;
            this.cmdSaveToLogOpen.Text = "Open Destination";
            this.cmdSaveToLogOpen.UseVisualStyleBackColor = true;
            this.cmdSaveToLogOpen.Click += new System.EventHandler(this.cmdSaveToLogOpen_Click);
            // 
            // cmdSaveToLogSelect
            // 
            this.cmdSaveToLogSelect.Location = new System.Drawing.Point(422, 138);
            this.cmdSaveToLogSelect.Name = "cmdSaveToLogSelect";
            this.cmdSaveToLogSelect.Size = new System.Drawing.Size(75, 23);
            this.cmdSaveToLogSelect.TabIndex = 54;
            this.cmdSaveToLogSelect.Text = "Select";
            this.cmdSaveToLogSelect.UseVisualStyleBackColor = true;
            this.cmdSaveToLogSelect.Click += new System.EventHandler(this.cmdSaveToLogSelect_Click);
            // 
            // txtSaveToLogPath
            // 
            this.txtSaveToLogPath.Location = new System.Drawing.Point(21, 64);
            this.txtSaveToLogPath.Multiline = true;
            this.txtSaveToLogPath.Name = "txtSaveToLogPath";
            this.txtSaveToLogPath.Size = new System.Drawing.Size(593, 68);
            this.txtSaveToLogPath.TabIndex = 53;
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.grpAdvanced);
            this.tabAdvanced.Controls.Add(this.grpView);
            this.tabAdvanced.ImageIndex = 3;
            this.tabAdvanced.Location = new System.Drawing.Point(4, 23);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Size = new System.Drawing.Size(642, 509);
            this.tabAdvanced.TabIndex = 2;
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // grpAdvanced
            // 
            this.grpAdvanced.Controls.Add(this.chkFreeDBAsyncMode);
            this.grpAdvanced.Controls.Add(this.chkGenerateFileInfo);
            this.grpAdvanced.Controls.Add(this.chkAddWavExtToAcm);
            this.grpAdvanced.Controls.Add(this.chkWarnWhenClearItems);
            this.grpAdvanced.Controls.Add(this.chkWarnWhenRemoveItems);
            this.grpAdvanced.Location = new System.Drawing.Point(6, 306);
            this.grpAdvanced.Name = "grpAdvanced";
            this.grpAdvanced.Size = new System.Drawing.Size(630, 173);
            this.grpAdvanced.TabIndex = 5;
            this.grpAdvanced.TabStop = false;
            this.grpAdvanced.Text = "Advanced";
            // 
            // chkFreeDBAsyncMode
            // 
            this.chkFreeDBAsyncMode.AutoSize = true;
            this.chkFreeDBAsyncMode.Location = new System.Drawing.Point(21, 123);
            this.chkFreeDBAsyncMode.Name = "chkFreeDBAsyncMode";
            this.chkFreeDBAsyncMode.Size = new System.Drawing.Size(220, 17);
            this.chkFreeDBAsyncMode.TabIndex = 65;
            this.chkFreeDBAsyncMode.Text = "Use Async mode when using the FreeDB";
            this.chkFreeDBAsyncMode.UseVisualStyleBackColor = true;
            // 
            // chkGenerateFileInfo
            // 
            this.chkGenerateFileInfo.AutoSize = true;
            this.chkGenerateFileInfo.Location = new System.Drawing.Point(21, 100);
            this.chkGenerateFileInfo.Name = "chkGenerateFileInfo";
            this.chkGenerateFileInfo.Size = new System.Drawing.Size(236, 17);
            this.chkGenerateFileInfo.TabIndex = 64;
            this.chkGenerateFileInfo.Text = "Generate file information about the Audio CD";
            this.chkGenerateFileInfo.UseVisualStyleBackColor = true;
            // 
            // chkAddWavExtToAcm
            // 
            this.chkAddWavExtToAcm.AutoSize = true;
            this.chkAddWavExtToAcm.Location = new System.Drawing.Point(21, 77);
            this.chkAddWavExtToAcm.Name = "chkAddWavExtToAcm";
            this.chkAddWavExtToAcm.Size = new System.Drawing.Size(191, 17);
            this.chkAddWavExtToAcm.TabIndex = 63;
            this.chkAddWavExtToAcm.Text = "Add WAV extension to ACM format";
            this.chkAddWavExtToAcm.UseVisualStyleBackColor = true;
            // 
            // chkWarnWhenClearItems
            // 
            this.chkWarnWhenClearItems.AutoSize = true;
            this.chkWarnWhenClearItems.Location = new System.Drawing.Point(21, 54);
            this.chkWarnWhenClearItems.Name = "chkWarnWhenClearItems";
            this.chkWarnWhenClearItems.Size = new System.Drawing.Size(231, 17);
            this.chkWarnWhenClearItems.TabIndex = 62;
            this.chkWarnWhenClearItems.Text = "Warn me when I clear the items from the list";
            this.chkWarnWhenClearItems.UseVisualStyleBackColor = true;
            // 
            // chkWarnWhenRemoveItems
            // 
            this.chkWarnWhenRemoveItems.AutoSize = true;
            this.chkWarnWhenRemoveItems.Location = new System.Drawing.Point(21, 31);
            this.chkWarnWhenRemoveItems.Name = "chkWarnWhenRemoveItems";
            this.chkWarnWhenRemoveItems.Size = new System.Drawing.Size(286, 17);
            this.chkWarnWhenRemoveItems.TabIndex = 61;
            this.chkWarnWhenRemoveItems.Text = "Warn me when I remove the selected items from the list";
            this.chkWarnWhenRemoveItems.UseVisualStyleBackColor = true;
            // 
            // grpView
            // 
            this.grpView.Controls.Add(this.txtTitleText);
            this.grpView.Controls.Add(this.lblTitleText);
            this.grpView.Controls.Add(this.lblTitleTextColor);
            this.grpView.Controls.Add(this.lblProgramBackgroundColor);
            this.grpView.Controls.Add(this.lblTitleBackgroundColor);
            this.grpView.Controls.Add(this.cmdProgramBackgroundColor);
            this.grpView.Controls.Add(this.cmdTitleTextColor);
            this.grpView.Controls.Add(this.cmdTitleBackgroundColor);
            this.grpView.Location = new System.Drawing.Point(6, 6);
            this.grpView.Name = "grpView";
            this.grpView.Size = new System.Drawing.Size(630, 294);
            this.grpView.TabIndex = 4;
            this.grpView.TabStop = false;
            this.grpView.Text = "View";
            // 
            // txtTitleText
            // 
            this.txtTitleText.Enabled = false;
            this.txtTitleText.Location = new System.Drawing.Point(21, 44);
            this.txtTitleText.Name = "txtTitleText";
            this.txtTitleText.Size = new System.Drawing.Size(591, 20);
            this.txtTitleText.TabIndex = 57;
            // 
            // lblTitleText
            // 
            this.lblTitleText.AutoSize = true;
            this.lblTitleText.Location = new System.Drawing.Point(18, 28);
            this.lblTitleText.Name = "lblTitleText";
            this.lblTitleText.Size = new System.Drawing.Size(51, 13);
            this.lblTitleText.TabIndex = 79;
            this.lblTitleText.Text = "Title Text";
            // 
            // lblTitleTextColor
            // 
            this.lblTitleTextColor.AutoSize = true;
            this.lblTitleTextColor.Location = new System.Drawing.Point(18, 153);
            this.lblTitleTextColor.Name = "lblTitleTextColor";
            this.lblTitleTextColor.Size = new System.Drawing.Size(73, 13);
            this.lblTitleTextColor.TabIndex = 78;
            this.lblTitleTextColor.Text = "Title text color";
            // 
            // lblProgramBackgroundColor
            // 
            this.lblProgramBackgroundColor.AutoSize = true;
            this.lblProgramBackgroundColor.Location = new System.Drawing.Point(18, 206);
            this.lblProgramBackgroundColor.Name = "lblProgramBackgroundColor";
            this.lblProgramBackgroundColor.Size = new System.Drawing.Size(132, 13);
            this.lblProgramBackgroundColor.TabIndex = 77;
            this.lblProgramBackgroundColor.Text = "Program background color";
            // 
            // lblTitleBackgroundColor
            // 
            this.lblTitleBackgroundColor.AutoSize = true;
            this.lblTitleBackgroundColor.Location = new System.Drawing.Point(18, 105);
            this.lblTitleBackgroundColor.Name = "lblTitleBackgroundColor";
            this.lblTitleBackgroundColor.Size = new System.Drawing.Size(113, 13);
            this.lblTitleBackgroundColor.TabIndex = 76;
            this.lblTitleBackgroundColor.Text = "Title background color";
            // 
            // cmdProgramBackgroundColor
            // 
            this.cmdProgramBackgroundColor.BackColor = System.Drawing.SystemColors.Control;
            this.cmdProgramBackgroundColor.Location = new System.Drawing.Point(21, 222);
            this.cmdProgramBackgroundColor.Name = "cmdProgramBackgroundColor";
            this.cmdProgramBackgroundColor.Size = new System.Drawing.Size(591, 23);
            this.cmdProgramBackgroundColor.TabIndex = 60;
            this.cmdProgramBackgroundColor.UseVisualStyleBackColor = false;
            this.cmdProgramBackgroundColor.Click += new System.EventHandler(this.cmdProgramBackgroundColor_Click);
            // 
            // cmdTitleTextColor
            // 
            this.cmdTitleTextColor.BackColor = System.Drawing.Color.White;
            this.cmdTitleTextColor.Location = new System.Drawing.Point(21, 169);
            this.cmdTitleTextColor.Name = "cmdTitleTextColor";
            this.cmdTitleTextColor.Size = new System.Drawing.Size(591, 23);
            this.cmdTitleTextColor.TabIndex = 59;
            this.cmdTitleTextColor.UseVisualStyleBackColor = false;
            this.cmdTitleTextColor.Click += new System.EventHandler(this.cmdTitleTextColor_Click);
            // 
            // cmdTitleBackgroundColor
            // 
            this.cmdTitleBackgroundColor.BackColor = System.Drawing.Color.Green;
            this.cmdTitleBackgroundColor.Location = new System.Drawing.Point(21, 121);
            this.cmdTitleBackgroundColor.Name = "cmdTitleBackgroundColor";
            this.cmdTitleBackgroundColor.Size = new System.Drawing.Size(591, 23);
            this.cmdTitleBackgroundColor.TabIndex = 58;
            this.cmdTitleBackgroundColor.UseVisualStyleBackColor = false;
            this.cmdTitleBackgroundColor.Click += new System.EventHandler(this.cmdTitleBackgroundColor_Click);
            // 
            // tabLicense
            // 
            this.tabLicense.Controls.Add(this.grpLicense);
            this.tabLicense.Controls.Add(this.grpRegistration);
            this.tabLicense.Controls.Add(this.picRegistration);
            this.tabLicense.ImageIndex = 6;
            this.tabLicense.Location = new System.Drawing.Point(4, 23);
            this.tabLicense.Name = "tabLicense";
            this.tabLicense.Size = new System.Drawing.Size(642, 509);
            this.tabLicense.TabIndex = 6;
            this.tabLicense.Text = "License";
            this.tabLicense.UseVisualStyleBackColor = true;
            // 
            // grpLicense
            // 
            this.grpLicense.Controls.Add(this.lblDescription);
            this.grpLicense.Controls.Add(this.pictureBox1);
            this.grpLicense.Controls.Add(this.cmdOrderLicense);
            this.grpLicense.Location = new System.Drawing.Point(6, 6);
            this.grpLicense.Name = "grpLicense";
            this.grpLicense.Size = new System.Drawing.Size(630, 157);
            this.grpLicense.TabIndex = 97;
            this.grpLicense.TabStop = false;
            this.grpLicense.Text = "License";
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblDescription.Location = new System.Drawing.Point(18, 19);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(601, 70);
            this.lblDescription.TabIndex = 101;
            this.lblDescription.Text = resources.GetString("lblDescription.Text");
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.MidnightBlue;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(83, 115);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 18);
            this.pictureBox1.TabIndex = 98;
            this.pictureBox1.TabStop = false;
            // 
            // cmdOrderLicense
            // 
            this.cmdOrderLicense.BackColor = System.Drawing.Color.MidnightBlue;
            this.cmdOrderLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdOrderLicense.ForeColor = System.Drawing.Color.White;
            this.cmdOrderLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOrderLicense.Location = new System.Drawing.Point(18, 98);
            this.cmdOrderLicense.Name = "cmdOrderLicense";
            this.cmdOrderLicense.Size = new System.Drawing.Size(598, 51);
            this.cmdOrderLicense.TabIndex = 67;
            this.cmdOrderLicense.Text = "** Click here to buy a comercial usage license **";
            this.cmdOrderLicense.UseVisualStyleBackColor = false;
            this.cmdOrderLicense.Click += new System.EventHandler(this.cmdOrderLicense_Click);
            // 
            // grpRegistration
            // 
            this.grpRegistration.Controls.Add(this.lblPassword);
            this.grpRegistration.Controls.Add(this.lblRegistrationTitle);
            this.grpRegistration.Controls.Add(this.cmdRegistrationOK);
            this.grpRegistration.Controls.Add(this.txtRegistrationPassword);
            this.grpRegistration.Controls.Add(this.lblUserName);
            this.grpRegistration.Controls.Add(this.txtRegistrationUserName);
            this.grpRegistration.Location = new System.Drawing.Point(6, 166);
            this.grpRegistration.Name = "grpRegistration";
            this.grpRegistration.Size = new System.Drawing.Size(630, 195);
            this.grpRegistration.TabIndex = 5;
            this.grpRegistration.TabStop = false;
            this.grpRegistration.Text = "Registration";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(18, 120);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 74;
            this.lblPassword.Text = "Password";
            // 
            // lblRegistrationTitle
            // 
            this.lblRegistrationTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRegistrationTitle.Location = new System.Drawing.Point(18, 26);
            this.lblRegistrationTitle.Name = "lblRegistrationTitle";
            this.lblRegistrationTitle.Size = new System.Drawing.Size(409, 40);
            this.lblRegistrationTitle.TabIndex = 89;
            this.lblRegistrationTitle.Text = "Please insert your username and the password into the fields below (you can use Copy and Paste) then click on the OK button:";
            // 
            // cmdRegistrationOK
            // 
            this.cmdRegistrationOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdRegistrationOK.Image = ((System.Drawing.Image)(resources.GetObject("cmdRegistrationOK.Image")));
            this.cmdRegistrationOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRegistrationOK.Location = new System.Drawing.Point(256, 160);
            this.cmdRegistrationOK.Name = "cmdRegistrationOK";
            this.cmdRegistrationOK.Size = new System.Drawing.Size(142, 28);
            this.cmdRegistrationOK.TabIndex = 70;
            this.cmdRegistrationOK.Text = "Okay";
            this.cmdRegistrationOK.UseVisualStyleBackColor = true;
            this.cmdRegistrationOK.Click += new System.EventHandler(this.cmdRegistrationOK_Click);
            // 
            // txtRegistrationPassword
            // 
            this.txtRegistrationPassword.Location = new System.Drawing.Point(21, 136);
            this.txtRegistrationPassword.Name = "txtRegistrationPassword";
            this.txtRegistrationPassword.Size = new System.Drawing.Size(377, 20);
            this.txtRegistrationPassword.TabIndex = 69;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(18, 69);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(60, 13);
            this.lblUserName.TabIndex = 72;
            this.lblUserName.Text = "User Name";
            // 
            // txtRegistrationUserName
            // 
            this.txtRegistrationUserName.Location = new System.Drawing.Point(21, 85);
            this.txtRegistrationUserName.Name = "txtRegistrationUserName";
            this.txtRegistrationUserName.Size = new System.Drawing.Size(377, 20);
            this.txtRegistrationUserName.TabIndex = 68;
            // 
            // picRegistration
            // 
            this.picRegistration.BackColor = System.Drawing.Color.Transparent;
            this.picRegistration.Enabled = false;
            this.picRegistration.Image = ((System.Drawing.Image)(resources.GetObject("picRegistration.Image")));
            this.picRegistration.Location = new System.Drawing.Point(24, 367);
            this.picRegistration.Name = "picRegistration";
            this.picRegistration.Size = new System.Drawing.Size(125, 131);
            this.picRegistration.TabIndex = 92;
            this.picRegistration.TabStop = false;
            this.picRegistration.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "gear_replace.png");
            this.imageList1.Images.SetKeyName(1, "document_info.png");
            this.imageList1.Images.SetKeyName(2, "media_play_green.png");
            this.imageList1.Images.SetKeyName(3, "text_rich_colored.png");
            this.imageList1.Images.SetKeyName(4, "flash.png");
            this.imageList1.Images.SetKeyName(5, "paste.png");
            this.imageList1.Images.SetKeyName(6, "medal.png");
            this.imageList1.Images.SetKeyName(7, "cd_data.png");
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(22, 565);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 71;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(103, 565);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 72;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdRestoreDefault
            // 
            this.cmdRestoreDefault.Location = new System.Drawing.Point(521, 565);
            this.cmdRestoreDefault.Name = "cmdRestoreDefault";
            this.cmdRestoreDefault.Size = new System.Drawing.Size(131, 23);
            this.cmdRestoreDefault.TabIndex = 73;
            this.cmdRestoreDefault.Text = "Restore Default";
            this.cmdRestoreDefault.UseVisualStyleBackColor = true;
            this.cmdRestoreDefault.Click += new System.EventHandler(this.cmdRestoreDefault_Click);
            // 
            // audioPlayer1
            // 
            this.audioPlayer1.AudioDevice = 0;
            this.audioPlayer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.audioPlayer1.DriveIndex = -1;
            this.audioPlayer1.FileName = null;
            this.audioPlayer1.Location = new System.Drawing.Point(593, 2);
            this.audioPlayer1.MessageArgs = null;
            this.audioPlayer1.Name = "audioPlayer1";
            this.audioPlayer1.Position = System.TimeSpan.Parse("00:00:00");
            this.audioPlayer1.ProgressArgs = null;
            this.audioPlayer1.RatingStars = 0F;
            this.audioPlayer1.RatingUser = "Windows Media Player 9 Series";
            this.audioPlayer1.SamplerateVal = 0;
            this.audioPlayer1.Size = new System.Drawing.Size(52, 52);
            this.audioPlayer1.TabIndex = 83;
            this.audioPlayer1.TagAlbum = null;
            this.audioPlayer1.TagArtists = ((System.Collections.Generic.List<string>)(resources.GetObject("audioPlayer1.TagArtists")));
            this.audioPlayer1.TagComment = null;
            this.audioPlayer1.TagComposers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioPlayer1.TagComposers")));
            this.audioPlayer1.TagCopyright = null;
            this.audioPlayer1.TagGenres = ((System.Collections.Generic.List<string>)(resources.GetObject("audioPlayer1.TagGenres")));
            this.audioPlayer1.TagLyrics = null;
            this.audioPlayer1.TagPerformers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioPlayer1.TagPerformers")));
            this.audioPlayer1.TagRating = 0;
            this.audioPlayer1.TagTitle = null;
            this.audioPlayer1.TagTrack = 0u;
            this.audioPlayer1.TagYear = null;
            this.audioPlayer1.TrackIndex = -1;
            this.audioPlayer1.UserKey = "YOUR_AUDIOPLAYER_USER_KEY";
            this.audioPlayer1.UserName = "user@user";
            this.audioPlayer1.Volume = 100;
            // 
            // audioConverter1
            // 
            this.audioConverter1.BitrateVal = 0;
            this.audioConverter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.audioConverter1.DestinatioFile = null;
            this.audioConverter1.Location = new System.Drawing.Point(535, 3);
            this.audioConverter1.Name = "audioConverter1";
            this.audioConverter1.RatingStars = 0F;
            this.audioConverter1.SamplerateVal = 0;
            this.audioConverter1.Size = new System.Drawing.Size(52, 52);
            this.audioConverter1.TabIndex = 82;
            this.audioConverter1.TagAlbum = null;
            this.audioConverter1.TagArtists = ((System.Collections.Generic.List<string>)(resources.GetObject("audioConverter1.TagArtists")));
            this.audioConverter1.TagComment = null;
            this.audioConverter1.TagComposers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioConverter1.TagComposers")));
            this.audioConverter1.TagCopyright = null;
            this.audioConverter1.TagGenres = ((System.Collections.Generic.List<string>)(resources.GetObject("audioConverter1.TagGenres")));
            this.audioConverter1.TagLyrics = null;
            this.audioConverter1.TagPerformers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioConverter1.TagPerformers")));
            this.audioConverter1.TagRating = 0;
            this.audioConverter1.TagTitle = null;
            this.audioConverter1.TagTrack = 0u;
            this.audioConverter1.TagYear = null;
            this.audioConverter1.UserKey = "YOUR_AUDIOCONVERTER_USER_KEY";
            this.audioConverter1.UserName = "user@user";
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 610);
            this.Controls.Add(this.audioPlayer1);
            this.Controls.Add(this.cmdRestoreDefault);
            this.Controls.Add(this.audioConverter1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.tabOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.tabOptions.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.grpFilePattern.ResumeLayout(false);
            this.grpFilePattern.PerformLayout();
            this.grpDestinationPath.ResumeLayout(false);
            this.grpDestinationPath.PerformLayout();
            this.grpDestinationFormat.ResumeLayout(false);
            this.grpDestinationFormat.PerformLayout();
            this.pnlACM.ResumeLayout(false);
            this.pnlACM.PerformLayout();
            this.grpDecoder.ResumeLayout(false);
            this.grpDecoder.PerformLayout();
            this.tabPlayer.ResumeLayout(false);
            this.grpVisualization.ResumeLayout(false);
            this.grpVisualization.PerformLayout();
            this.grpDefaultPlayer.ResumeLayout(false);
            this.grpDefaultPlayer.PerformLayout();
            this.grpPlayer.ResumeLayout(false);
            this.grpPlayer.PerformLayout();
            this.tabFreeDB.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabEvents.ResumeLayout(false);
            this.grpPCOperations.ResumeLayout(false);
            this.grpEventGeneral.ResumeLayout(false);
            this.grpEventGeneral.PerformLayout();
            this.grpEventWhenFinished.ResumeLayout(false);
            this.grpEventWhenFinished.PerformLayout();
            this.grpEventWhenStart.ResumeLayout(false);
            this.grpEventWhenStart.PerformLayout();
            this.tabID3Tags.ResumeLayout(false);
            this.grpID3Tags.ResumeLayout(false);
            this.grpID3Tags.PerformLayout();
            this.tabLog.ResumeLayout(false);
            this.grpLog.ResumeLayout(false);
            this.grpLog.PerformLayout();
            this.tabAdvanced.ResumeLayout(false);
            this.grpAdvanced.ResumeLayout(false);
            this.grpAdvanced.PerformLayout();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.tabLicense.ResumeLayout(false);
            this.grpLicense.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpRegistration.ResumeLayout(false);
            this.grpRegistration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRegistration)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabOptions;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabID3Tags;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.GroupBox grpDecoder;
        private System.Windows.Forms.GroupBox grpDestinationFormat;
        private System.Windows.Forms.GroupBox grpFilePattern;
        private System.Windows.Forms.TextBox txtDestinationDirectoryPattern;
        private System.Windows.Forms.GroupBox grpDestinationPath;
        private System.Windows.Forms.TextBox txtDestinationPath;
        private System.Windows.Forms.Button cmdSelectPath;
        private System.Windows.Forms.Button cmdOpenDestinationPath;
        private System.Windows.Forms.GroupBox grpID3Tags;
        private System.Windows.Forms.Label lblTagTrackNum;
        private System.Windows.Forms.TextBox txtTagTrackNum;
        private System.Windows.Forms.Label lblTagCopyright;
        private System.Windows.Forms.TextBox txtTagCopyright;
        private System.Windows.Forms.Label lblTagAlbum;
        private System.Windows.Forms.TextBox txtTagAlbum;
        private System.Windows.Forms.Label lblTagComment;
        private System.Windows.Forms.TextBox txtTagComment;
        private System.Windows.Forms.Label lblTagYear;
        private System.Windows.Forms.TextBox txtTagYear;
        private System.Windows.Forms.Label lblTagTitle;
        private System.Windows.Forms.TextBox txtTagTitle;
        private System.Windows.Forms.Button cmdRestoreDefault;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabPage tabAdvanced;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TabPage tabPlayer;
        private System.Windows.Forms.GroupBox grpPlayer;
        private System.Windows.Forms.Label lblPlayerMode;
        private System.Windows.Forms.ComboBox cboPlayerMode;
        private System.Windows.Forms.Label lblDecodeMode;
        private System.Windows.Forms.ComboBox cboPlayerDecodeMode;
        private System.Windows.Forms.Label lblAudioDevice;
        private System.Windows.Forms.ComboBox cboPlayerAudioDevice;
        private System.Windows.Forms.ComboBox cboPlayerChannels;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboPlayerBits;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboPlayerSamplerate;
        private System.Windows.Forms.ComboBox cboDefaultPlayer;
        private System.Windows.Forms.GroupBox grpDefaultPlayer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboDecodeMode;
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
        private System.Windows.Forms.Label lblBits;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDestinationFormat;
        private System.Windows.Forms.ComboBox cboDestinationFormat;
        private System.Windows.Forms.GroupBox grpVisualization;
        private System.Windows.Forms.CheckBox chkDisplayVisualization;
        private System.Windows.Forms.TextBox txtVisualizationInterval;
        private System.Windows.Forms.Label lblVisualizationInterval;
        private System.Windows.Forms.TextBox txtVisualizationBarCount;
        private System.Windows.Forms.Label lblVisualizationBarCount;
        private System.Windows.Forms.TextBox txtVisualizationBarSpacing;
        private System.Windows.Forms.Label lblVisualizationBarSpacing;
        private System.Windows.Forms.Label lblVisualizationColorBase;
        private System.Windows.Forms.Label lblVisualizationColorMax;
        private System.Windows.Forms.Label lblVisualizationBackColor;
        private System.Windows.Forms.Button cmdVisualizationColorMax;
        private System.Windows.Forms.Button cmdVisualizationColorBase;
        private System.Windows.Forms.Button cmdVisualizationBackColor;
        private System.Windows.Forms.TabPage tabEvents;
        private System.Windows.Forms.CheckBox chkOpenDestinationFolderWhenFinished;
        private System.Windows.Forms.GroupBox grpEventWhenFinished;
        private System.Windows.Forms.TextBox txtEventWhenFinishedCommand;
        private System.Windows.Forms.GroupBox grpEventWhenStart;
        private System.Windows.Forms.Button cmdEventWhenStartTest;
        private System.Windows.Forms.Button cmdEventWhenStartSelect;
        private System.Windows.Forms.TextBox txtEventWhenStartCommand;
        private System.Windows.Forms.Button cmdEventWhenFinishedTest;
        private System.Windows.Forms.Button cmdEventWhenFinishedSelect;
        private System.Windows.Forms.GroupBox grpEventGeneral;
        private System.Windows.Forms.TabPage tabLog;
        private System.Windows.Forms.TabPage tabLicense;
        private System.Windows.Forms.GroupBox grpLog;
        private System.Windows.Forms.CheckBox chkSaveToLog;
        private System.Windows.Forms.Button cmdSaveToLogOpen;
        private System.Windows.Forms.Button cmdSaveToLogSelect;
        private System.Windows.Forms.TextBox txtSaveToLogPath;
        private System.Windows.Forms.GroupBox grpView;
        private System.Windows.Forms.TextBox txtTitleText;
        private System.Windows.Forms.Label lblTitleText;
        private System.Windows.Forms.Label lblTitleTextColor;
        private System.Windows.Forms.Label lblProgramBackgroundColor;
        private System.Windows.Forms.Label lblTitleBackgroundColor;
        private System.Windows.Forms.Button cmdProgramBackgroundColor;
        private System.Windows.Forms.Button cmdTitleTextColor;
        private System.Windows.Forms.Button cmdTitleBackgroundColor;
        private System.Windows.Forms.GroupBox grpAdvanced;
        private System.Windows.Forms.CheckBox chkWarnWhenClearItems;
        private System.Windows.Forms.CheckBox chkWarnWhenRemoveItems;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDestinationFilePattern;
        private System.Windows.Forms.CheckBox chkAddWavExtToAcm;
        private System.Windows.Forms.GroupBox grpPCOperations;
        private System.Windows.Forms.ComboBox cboPCOperations;
        private System.Windows.Forms.CheckBox chkEventWhenFinished;
        private System.Windows.Forms.CheckBox chkEventWhenStart;
        private CSAudioPlayer.AudioPlayer audioPlayer1;
        private CSAudioConverter.AudioConverter audioConverter1;
        private System.Windows.Forms.PictureBox picRegistration;
        private System.Windows.Forms.GroupBox grpLicense;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button cmdOrderLicense;
        private System.Windows.Forms.GroupBox grpRegistration;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblRegistrationTitle;
        private System.Windows.Forms.Button cmdRegistrationOK;
        private System.Windows.Forms.TextBox txtRegistrationPassword;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtRegistrationUserName;
        private System.Windows.Forms.CheckBox chkDisplayPlayer;
        private System.Windows.Forms.Label lblArtist;
        private System.Windows.Forms.TextBox txtTagArtist;
        private System.Windows.Forms.TabPage tabFreeDB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblFreeDBUserName;
        private System.Windows.Forms.TextBox txtFreeDBUserName;
        private System.Windows.Forms.CheckBox chkGetFreeDBAutomatically;
        private System.Windows.Forms.Label lblFreeDBHostname;
        private System.Windows.Forms.TextBox txtFreeDBHostname;
        private System.Windows.Forms.Label lblFreeDBSiteAddress;
        private System.Windows.Forms.TextBox txtFreeDBSiteAddress;
        private System.Windows.Forms.Label lblFreeDBVersion;
        private System.Windows.Forms.TextBox txtFreeDBVersion;
        private System.Windows.Forms.Label lblFreeDBClientName;
        private System.Windows.Forms.TextBox txtFreeDBClientName;
        private System.Windows.Forms.CheckBox chkFreeDBAsyncMode;
        private System.Windows.Forms.CheckBox chkGenerateFileInfo;
        private System.Windows.Forms.Label lblDescription;
    }
}
