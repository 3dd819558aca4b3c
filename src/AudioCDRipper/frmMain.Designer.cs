using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using CSAudioCDRipper;
using CSAudioPlayer;
using CSFreeDB;
using License;
using AboutForm;
using FileCopyForm;
using ItemProperties;
using Options;
using CSFreeDBLib;
using ListViewPlusLib;
using Tools;
using AudioCDRipper.Core;

namespace AudioCDRipper
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.explorerPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioConverterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioJoinerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioSplitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioCutterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.audioRecorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.iD3TagsEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlToolbarTop = new System.Windows.Forms.Panel();
            this.pnlDrives = new System.Windows.Forms.Panel();
            this.toolDrive = new System.Windows.Forms.ToolStrip();
            this.lblDrive = new System.Windows.Forms.ToolStripLabel();
            this.cboDevice = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdEject = new System.Windows.Forms.ToolStripButton();
            this.toolTop = new System.Windows.Forms.ToolStrip();
            this.btnItemProperties = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdFreeDB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnLog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnID3TagsEditor = new System.Windows.Forms.ToolStripButton();
            this.btnAudioRecorder = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusItems = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLength = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tmrPlayerPosition = new System.Windows.Forms.Timer(this.components);
            this.audioPlayer1 = new CSAudioPlayer.AudioPlayer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pnlAction = new System.Windows.Forms.Panel();
            this.pnlConvert = new System.Windows.Forms.Panel();
            this.lblProgressCurrentPercent = new System.Windows.Forms.Label();
            this.cmdRipAll = new System.Windows.Forms.Button();
            this.cmdStop = new System.Windows.Forms.Button();
            this.cmdPause = new System.Windows.Forms.Button();
            this.cmdRipSelected = new System.Windows.Forms.Button();
            this.lblProgressTotalPercent = new System.Windows.Forms.Label();
            this.lblProgressTotalItems = new System.Windows.Forms.Label();
            this.lblProgressCurrent = new System.Windows.Forms.Label();
            this.prgTotal = new System.Windows.Forms.ProgressBar();
            this.prgCurrent = new System.Windows.Forms.ProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDestination = new System.Windows.Forms.TabPage();
            this.grpDestination = new System.Windows.Forms.GroupBox();
            this.lblQuality = new System.Windows.Forms.Label();
            this.cboQuality = new System.Windows.Forms.ComboBox();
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
            this.tabDirectory = new System.Windows.Forms.TabPage();
            this.grpDestinationPath = new System.Windows.Forms.GroupBox();
            this.cmdOpenDestinationPath = new System.Windows.Forms.Button();
            this.cmdSelectPath = new System.Windows.Forms.Button();
            this.txtDestinationPath = new System.Windows.Forms.TextBox();
            this.tabEvents = new System.Windows.Forms.TabPage();
            this.grpPCOperations = new System.Windows.Forms.GroupBox();
            this.cboPCOperations = new System.Windows.Forms.ComboBox();
            this.grpEvents = new System.Windows.Forms.GroupBox();
            this.chkOpenDestinationFolderWhenFinished = new System.Windows.Forms.CheckBox();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.pnlLogTools = new System.Windows.Forms.Panel();
            this.toolLogTools = new System.Windows.Forms.ToolStrip();
            this.cmdLogSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.imageListConverter = new System.Windows.Forms.ImageList(this.components);
            this.pnlBorder1 = new System.Windows.Forms.Panel();
            this.pnlPlayer = new System.Windows.Forms.Panel();
            this.trckPlayerPosition = new System.Windows.Forms.TrackBar();
            this.toolPlayer = new System.Windows.Forms.ToolStrip();
            this.cmdPlay = new System.Windows.Forms.ToolStripButton();
            this.cmdPlayPause = new System.Windows.Forms.ToolStripButton();
            this.cmdPlayStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.spltItems = new System.Windows.Forms.SplitContainer();
            this.lblEmptyListViewMessage = new System.Windows.Forms.Label();
            this.listViewPlus1 = new ListViewPlusLib.ListViewPlus();
            this.pnlPlayerLength = new System.Windows.Forms.Panel();
            this.lblPositionSeparator = new System.Windows.Forms.Label();
            this.lblPositionTotal = new System.Windows.Forms.Label();
            this.lblPositionCurrent = new System.Windows.Forms.Label();
            this.audioVisualization1 = new CSAudioPlayer.AudioVisualization();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.pnlItems = new System.Windows.Forms.Panel();
            this.freeDB1 = new CSAudioCDRipper.FreeDB();
            this.audioCDRipper1 = new CSAudioCDRipper.AudioCDRipper();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.pnlToolbarTop.SuspendLayout();
            this.pnlDrives.SuspendLayout();
            this.toolDrive.SuspendLayout();
            this.toolTop.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlAction.SuspendLayout();
            this.pnlConvert.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabDestination.SuspendLayout();
            this.grpDestination.SuspendLayout();
            this.pnlACM.SuspendLayout();
            this.tabDirectory.SuspendLayout();
            this.grpDestinationPath.SuspendLayout();
            this.tabEvents.SuspendLayout();
            this.grpPCOperations.SuspendLayout();
            this.grpEvents.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.pnlLogTools.SuspendLayout();
            this.toolLogTools.SuspendLayout();
            this.pnlPlayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trckPlayerPosition)).BeginInit();
            this.toolPlayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltItems)).BeginInit();
            this.spltItems.Panel1.SuspendLayout();
            this.spltItems.Panel2.SuspendLayout();
            this.spltItems.SuspendLayout();
            this.pnlPlayerLength.SuspendLayout();
            this.pnlItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1030, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFilesToolStripMenuItem,
            this.toolStripSeparator9,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // addFilesToolStripMenuItem
            // 
            this.addFilesToolStripMenuItem.Name = "addFilesToolStripMenuItem";
            this.addFilesToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.addFilesToolStripMenuItem.Text = "Add File(s)";
            this.addFilesToolStripMenuItem.Click += new System.EventHandler(this.addFilesToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(127, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(127, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.explorerPropertiesToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exportToolStripMenuItem,
            this.openFileLocationToolStripMenuItem,
            this.toolStripMenuItem5,
            this.defaultPlayerToolStripMenuItem,
            this.toolStripMenuItem8,
            this.logToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // explorerPropertiesToolStripMenuItem
            // 
            this.explorerPropertiesToolStripMenuItem.Name = "explorerPropertiesToolStripMenuItem";
            this.explorerPropertiesToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.explorerPropertiesToolStripMenuItem.Text = "&Explorer Properties";
            this.explorerPropertiesToolStripMenuItem.Click += new System.EventHandler(this.explorerPropertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(170, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.exportToolStripMenuItem.Text = "&Save As";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // openFileLocationToolStripMenuItem
            // 
            this.openFileLocationToolStripMenuItem.Name = "openFileLocationToolStripMenuItem";
            this.openFileLocationToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.openFileLocationToolStripMenuItem.Text = "&Open File Location";
            this.openFileLocationToolStripMenuItem.Click += new System.EventHandler(this.openFileLocationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(170, 6);
            // 
            // defaultPlayerToolStripMenuItem
            // 
            this.defaultPlayerToolStripMenuItem.Name = "defaultPlayerToolStripMenuItem";
            this.defaultPlayerToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.defaultPlayerToolStripMenuItem.Text = "&Default Player";
            this.defaultPlayerToolStripMenuItem.Click += new System.EventHandler(this.defaultPlayerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(170, 6);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.logToolStripMenuItem.Text = "Log";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewToolStripMenuItem_MouseDown);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.audioConverterToolStripMenuItem,
            this.audioJoinerToolStripMenuItem,
            this.audioSplitterToolStripMenuItem,
            this.audioCutterToolStripMenuItem,
            this.toolStripSeparator12,
            this.audioRecorderToolStripMenuItem,
            this.toolStripSeparator13,
            this.iD3TagsEditorToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // audioConverterToolStripMenuItem
            // 
            this.audioConverterToolStripMenuItem.Name = "audioConverterToolStripMenuItem";
            this.audioConverterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.audioConverterToolStripMenuItem.Text = "Audio Converter";
            this.audioConverterToolStripMenuItem.Click += new System.EventHandler(this.audioConverterToolStripMenuItem_Click);
            // 
            // audioJoinerToolStripMenuItem
            // 
            this.audioJoinerToolStripMenuItem.Name = "audioJoinerToolStripMenuItem";
            this.audioJoinerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.audioJoinerToolStripMenuItem.Text = "Audio Joiner";
            this.audioJoinerToolStripMenuItem.Click += new System.EventHandler(this.audioJoinerToolStripMenuItem_Click);
            // 
            // audioSplitterToolStripMenuItem
            // 
            this.audioSplitterToolStripMenuItem.Name = "audioSplitterToolStripMenuItem";
            this.audioSplitterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.audioSplitterToolStripMenuItem.Text = "Audio Splitter";
            this.audioSplitterToolStripMenuItem.Click += new System.EventHandler(this.audioSplitterToolStripMenuItem_Click);
            // 
            // audioCutterToolStripMenuItem
            // 
            this.audioCutterToolStripMenuItem.Name = "audioCutterToolStripMenuItem";
            this.audioCutterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.audioCutterToolStripMenuItem.Text = "Audio Cutter";
            this.audioCutterToolStripMenuItem.Click += new System.EventHandler(this.audioCutterToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(177, 6);
            // 
            // audioRecorderToolStripMenuItem
            // 
            this.audioRecorderToolStripMenuItem.Name = "audioRecorderToolStripMenuItem";
            this.audioRecorderToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.audioRecorderToolStripMenuItem.Text = "Audio Recorder";
            this.audioRecorderToolStripMenuItem.Click += new System.EventHandler(this.audioRecorderToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(177, 6);
            // 
            // iD3TagsEditorToolStripMenuItem
            // 
            this.iD3TagsEditorToolStripMenuItem.Name = "iD3TagsEditorToolStripMenuItem";
            this.iD3TagsEditorToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.iD3TagsEditorToolStripMenuItem.Text = "ID3 Tags Editor";
            this.iD3TagsEditorToolStripMenuItem.Click += new System.EventHandler(this.iD3TagsEditorToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripMenuItem6,
            this.registrationToolStripMenuItem,
            this.licenseToolStripMenuItem,
            this.toolStripMenuItem7,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(177, 6);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.licenseToolStripMenuItem.Text = "License";
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(177, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // pnlToolbarTop
            // 
            this.pnlToolbarTop.Controls.Add(this.pnlDrives);
            this.pnlToolbarTop.Controls.Add(this.toolTop);
            this.pnlToolbarTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbarTop.Location = new System.Drawing.Point(0, 69);
            this.pnlToolbarTop.Name = "pnlToolbarTop";
            this.pnlToolbarTop.Size = new System.Drawing.Size(1030, 123);
            this.pnlToolbarTop.TabIndex = 5;
            // 
            // pnlDrives
            // 
            this.pnlDrives.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlDrives.Controls.Add(this.toolDrive);
            this.pnlDrives.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDrives.Location = new System.Drawing.Point(0, 61);
            this.pnlDrives.Name = "pnlDrives";
            this.pnlDrives.Size = new System.Drawing.Size(1030, 41);
            this.pnlDrives.TabIndex = 90;
            // 
            // toolDrive
            // 
            this.toolDrive.AutoSize = false;
            this.toolDrive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDrive,
            this.cboDevice,
            this.toolStripSeparator10,
            this.cmdEject});
            this.toolDrive.Location = new System.Drawing.Point(0, 0);
            this.toolDrive.Name = "toolDrive";
            this.toolDrive.Size = new System.Drawing.Size(1030, 32);
            this.toolDrive.TabIndex = 1;
            this.toolDrive.Text = "toolStrip1";
            // 
            // lblDrive
            // 
            this.lblDrive.AutoSize = false;
            this.lblDrive.Name = "lblDrive";
            this.lblDrive.Size = new System.Drawing.Size(58, 38);
            this.lblDrive.Text = "CD Drive:";
            // 
            // cboDevice
            // 
            this.cboDevice.AutoSize = false;
            this.cboDevice.BackColor = System.Drawing.Color.White;
            this.cboDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevice.Name = "cboDevice";
            this.cboDevice.Size = new System.Drawing.Size(520, 23);
            this.cboDevice.SelectedIndexChanged += new System.EventHandler(this.cboDevice_SelectedIndexChanged);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 32);
            // 
            // cmdEject
            // 
            this.cmdEject.Image = ((System.Drawing.Image)(resources.GetObject("cmdEject.Image")));
            this.cmdEject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdEject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEject.Name = "cmdEject";
            this.cmdEject.Size = new System.Drawing.Size(60, 29);
            this.cmdEject.Text = "Eject";
            this.cmdEject.Click += new System.EventHandler(this.cmdEject_Click);
            // 
            // toolTop
            // 
            this.toolTop.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnItemProperties,
            this.toolStripButton2,
            this.toolStripSeparator6,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.cmdFreeDB,
            this.toolStripSeparator3,
            this.btnOptions,
            this.btnLog,
            this.toolStripSeparator1,
            this.btnID3TagsEditor,
            this.btnAudioRecorder});
            this.toolTop.Location = new System.Drawing.Point(0, 0);
            this.toolTop.Name = "toolTop";
            this.toolTop.Size = new System.Drawing.Size(1030, 61);
            this.toolTop.TabIndex = 4;
            this.toolTop.Text = "toolStrip1";
            // 
            // btnItemProperties
            // 
            this.btnItemProperties.AutoSize = false;
            this.btnItemProperties.Image = ((System.Drawing.Image)(resources.GetObject("btnItemProperties.Image")));
            this.btnItemProperties.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnItemProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnItemProperties.Name = "btnItemProperties";
            this.btnItemProperties.Size = new System.Drawing.Size(100, 58);
            this.btnItemProperties.Text = "Item";
            this.btnItemProperties.ToolTipText = "Item properties";
            this.btnItemProperties.Click += new System.EventHandler(this.btnItemProperties_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(100, 58);
            this.toolStripButton2.Text = "Location";
            this.toolStripButton2.ToolTipText = "Open file location";
            this.toolStripButton2.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 61);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoSize = false;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 58);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.ToolTipText = "Refresh CD tracks";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 61);
            // 
            // cmdFreeDB
            // 
            this.cmdFreeDB.AutoSize = false;
            this.cmdFreeDB.Image = ((System.Drawing.Image)(resources.GetObject("cmdFreeDB.Image")));
            this.cmdFreeDB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdFreeDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdFreeDB.Name = "cmdFreeDB";
            this.cmdFreeDB.Size = new System.Drawing.Size(100, 58);
            this.cmdFreeDB.Text = "FreeDB";
            this.cmdFreeDB.ToolTipText = "Get an information about the Audio CD using the FreeDB";
            this.cmdFreeDB.Click += new System.EventHandler(this.cmdFreeDB_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 61);
            // 
            // btnOptions
            // 
            this.btnOptions.AutoSize = false;
            this.btnOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOptions.Image")));
            this.btnOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(100, 58);
            this.btnOptions.Text = "Options";
            this.btnOptions.ToolTipText = "The program options";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnLog
            // 
            this.btnLog.AutoSize = false;
            this.btnLog.Image = ((System.Drawing.Image)(resources.GetObject("btnLog.Image")));
            this.btnLog.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(100, 58);
            this.btnLog.Text = "Log";
            this.btnLog.ToolTipText = "Open the log of the program";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 61);
            // 
            // btnID3TagsEditor
            // 
            this.btnID3TagsEditor.AutoSize = false;
            this.btnID3TagsEditor.Image = ((System.Drawing.Image)(resources.GetObject("btnID3TagsEditor.Image")));
            this.btnID3TagsEditor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnID3TagsEditor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnID3TagsEditor.Name = "btnID3TagsEditor";
            this.btnID3TagsEditor.Size = new System.Drawing.Size(100, 58);
            this.btnID3TagsEditor.Text = "ID3 Editor";
            this.btnID3TagsEditor.ToolTipText = "The program options";
            this.btnID3TagsEditor.Click += new System.EventHandler(this.btnID3TagsEditor_Click);
            // 
            // btnAudioRecorder
            // 
            this.btnAudioRecorder.AutoSize = false;
            this.btnAudioRecorder.Image = ((System.Drawing.Image)(resources.GetObject("btnAudioRecorder.Image")));
            this.btnAudioRecorder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAudioRecorder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAudioRecorder.Name = "btnAudioRecorder";
            this.btnAudioRecorder.Size = new System.Drawing.Size(100, 58);
            this.btnAudioRecorder.Text = "Recorder";
            this.btnAudioRecorder.ToolTipText = "The program options";
            this.btnAudioRecorder.Click += new System.EventHandler(this.btnAudioRecorder_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusStatus,
            this.toolStripStatusItems,
            this.toolStripStatusLength,
            this.toolStripStatusSize});
            this.statusStrip1.Location = new System.Drawing.Point(0, 921);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1030, 22);
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusStatus
            // 
            this.toolStripStatusStatus.AutoSize = false;
            this.toolStripStatusStatus.Name = "toolStripStatusStatus";
            this.toolStripStatusStatus.Size = new System.Drawing.Size(200, 17);
            this.toolStripStatusStatus.Text = "Ready.";
            this.toolStripStatusStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusItems
            // 
            this.toolStripStatusItems.AutoSize = false;
            this.toolStripStatusItems.Name = "toolStripStatusItems";
            this.toolStripStatusItems.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusItems.Text = "0 Items";
            this.toolStripStatusItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLength
            // 
            this.toolStripStatusLength.AutoSize = false;
            this.toolStripStatusLength.Name = "toolStripStatusLength";
            this.toolStripStatusLength.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusLength.Text = "00:00:00";
            this.toolStripStatusLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusSize
            // 
            this.toolStripStatusSize.AutoSize = false;
            this.toolStripStatusSize.Name = "toolStripStatusSize";
            this.toolStripStatusSize.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusSize.Text = "0KB";
            this.toolStripStatusSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cd_music.ico");
            this.imageList1.Images.SetKeyName(1, "cd_music.png");
            // 
            // tmrPlayerPosition
            // 
            this.tmrPlayerPosition.Tick += new System.EventHandler(this.tmrPlayerPosition_Tick);
            // 
            // audioPlayer1
            // 
            this.audioPlayer1.AudioDevice = 0;
            this.audioPlayer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.audioPlayer1.DriveIndex = -1;
            this.audioPlayer1.FileName = null;
            this.audioPlayer1.Location = new System.Drawing.Point(777, 12);
            this.audioPlayer1.MessageArgs = null;
            this.audioPlayer1.Name = "audioPlayer1";
            this.audioPlayer1.Position = System.TimeSpan.Parse("00:00:00");
            this.audioPlayer1.ProgressArgs = null;
            this.audioPlayer1.RatingStars = 0F;
            this.audioPlayer1.RatingUser = "Windows Media Player 9 Series";
            this.audioPlayer1.SamplerateVal = 0;
            this.audioPlayer1.Size = new System.Drawing.Size(52, 52);
            this.audioPlayer1.TabIndex = 81;
            this.audioPlayer1.TagAlbum = null;
            this.audioPlayer1.TagArtists = ((System.Collections.Generic.List<string>)(resources.GetObject("audioPlayer1.TagArtists")));
            this.audioPlayer1.TagComment = null;
            this.audioPlayer1.TagComposers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioPlayer1.TagComposers")));
            this.audioPlayer1.TagCopyright = null;
            this.audioPlayer1.TagGenres = ((System.Collections.Generic.List<string>)(resources.GetObject("audioPlayer1.TagGenres")));
            this.audioPlayer1.TagLyrics = null;
            this.audioPlayer1.TagPerformers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioPlayer1.TagPerformers")));
            this.audioPlayer1.TagRating = ((short)(0));
            this.audioPlayer1.TagTitle = null;
            this.audioPlayer1.TagTrack = ((uint)(0u));
            this.audioPlayer1.TagYear = null;
            this.audioPlayer1.TrackIndex = -1;
            this.audioPlayer1.UserKey = "YOUR_CSAUDIOPLAYER_KEY";
            this.audioPlayer1.UserName = "user@user";
            this.audioPlayer1.Volume = 100;
            this.audioPlayer1.PlayDone += new System.EventHandler(this.audioPlayer1_PlayDone);
            this.audioPlayer1.PlayStart += new System.EventHandler(this.audioPlayer1_PlayStart);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(187, 25);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Audio CD Ripper";
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 24);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1030, 45);
            this.pnlTitle.TabIndex = 6;
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.pnlConvert);
            this.pnlAction.Controls.Add(this.tabControl1);
            this.pnlAction.Controls.Add(this.pnlBorder1);
            this.pnlAction.Location = new System.Drawing.Point(12, 529);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(885, 375);
            this.pnlAction.TabIndex = 83;
            // 
            // pnlConvert
            // 
            this.pnlConvert.Controls.Add(this.lblProgressCurrentPercent);
            this.pnlConvert.Controls.Add(this.cmdRipAll);
            this.pnlConvert.Controls.Add(this.cmdStop);
            this.pnlConvert.Controls.Add(this.cmdPause);
            this.pnlConvert.Controls.Add(this.cmdRipSelected);
            this.pnlConvert.Controls.Add(this.lblProgressTotalPercent);
            this.pnlConvert.Controls.Add(this.lblProgressTotalItems);
            this.pnlConvert.Controls.Add(this.lblProgressCurrent);
            this.pnlConvert.Controls.Add(this.prgTotal);
            this.pnlConvert.Controls.Add(this.prgCurrent);
            this.pnlConvert.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConvert.Location = new System.Drawing.Point(0, 233);
            this.pnlConvert.Name = "pnlConvert";
            this.pnlConvert.Size = new System.Drawing.Size(885, 156);
            this.pnlConvert.TabIndex = 94;
            // 
            // lblProgressCurrentPercent
            // 
            this.lblProgressCurrentPercent.Location = new System.Drawing.Point(844, 70);
            this.lblProgressCurrentPercent.Name = "lblProgressCurrentPercent";
            this.lblProgressCurrentPercent.Size = new System.Drawing.Size(37, 13);
            this.lblProgressCurrentPercent.TabIndex = 102;
            this.lblProgressCurrentPercent.Text = "0%";
            this.lblProgressCurrentPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdRipAll
            // 
            this.cmdRipAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdRipAll.Image = ((System.Drawing.Image)(resources.GetObject("cmdRipAll.Image")));
            this.cmdRipAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRipAll.Location = new System.Drawing.Point(15, 19);
            this.cmdRipAll.Name = "cmdRipAll";
            this.cmdRipAll.Size = new System.Drawing.Size(167, 32);
            this.cmdRipAll.TabIndex = 101;
            this.cmdRipAll.Text = "Rip All";
            this.cmdRipAll.UseVisualStyleBackColor = true;
            this.cmdRipAll.Click += new System.EventHandler(this.cmdRipAll_Click);
            // 
            // cmdStop
            // 
            this.cmdStop.Image = ((System.Drawing.Image)(resources.GetObject("cmdStop.Image")));
            this.cmdStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdStop.Location = new System.Drawing.Point(470, 19);
            this.cmdStop.Name = "cmdStop";
            this.cmdStop.Size = new System.Drawing.Size(103, 32);
            this.cmdStop.TabIndex = 100;
            this.cmdStop.Text = "Stop";
            this.cmdStop.UseVisualStyleBackColor = true;
            this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
            // 
            // cmdPause
            // 
            this.cmdPause.Image = ((System.Drawing.Image)(resources.GetObject("cmdPause.Image")));
            this.cmdPause.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPause.Location = new System.Drawing.Point(361, 19);
            this.cmdPause.Name = "cmdPause";
            this.cmdPause.Size = new System.Drawing.Size(103, 32);
            this.cmdPause.TabIndex = 99;
            this.cmdPause.Text = "Pause";
            this.cmdPause.UseVisualStyleBackColor = true;
            this.cmdPause.Click += new System.EventHandler(this.cmdPause_Click);
            // 
            // cmdRipSelected
            // 
            this.cmdRipSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdRipSelected.Image = ((System.Drawing.Image)(resources.GetObject("cmdRipSelected.Image")));
            this.cmdRipSelected.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRipSelected.Location = new System.Drawing.Point(188, 19);
            this.cmdRipSelected.Name = "cmdRipSelected";
            this.cmdRipSelected.Size = new System.Drawing.Size(167, 32);
            this.cmdRipSelected.TabIndex = 98;
            this.cmdRipSelected.Text = "Rip Selected";
            this.cmdRipSelected.UseVisualStyleBackColor = true;
            this.cmdRipSelected.Click += new System.EventHandler(this.cmdRipSelected_Click);
            // 
            // lblProgressTotalPercent
            // 
            this.lblProgressTotalPercent.Location = new System.Drawing.Point(844, 114);
            this.lblProgressTotalPercent.Name = "lblProgressTotalPercent";
            this.lblProgressTotalPercent.Size = new System.Drawing.Size(37, 13);
            this.lblProgressTotalPercent.TabIndex = 97;
            this.lblProgressTotalPercent.Text = "0%";
            this.lblProgressTotalPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProgressTotalItems
            // 
            this.lblProgressTotalItems.AutoSize = true;
            this.lblProgressTotalItems.Location = new System.Drawing.Point(12, 114);
            this.lblProgressTotalItems.Name = "lblProgressTotalItems";
            this.lblProgressTotalItems.Size = new System.Drawing.Size(31, 13);
            this.lblProgressTotalItems.TabIndex = 96;
            this.lblProgressTotalItems.Text = "Total";
            // 
            // lblProgressCurrent
            // 
            this.lblProgressCurrent.AutoSize = true;
            this.lblProgressCurrent.Location = new System.Drawing.Point(12, 70);
            this.lblProgressCurrent.Name = "lblProgressCurrent";
            this.lblProgressCurrent.Size = new System.Drawing.Size(41, 13);
            this.lblProgressCurrent.TabIndex = 94;
            this.lblProgressCurrent.Text = "Ready.";
            // 
            // prgTotal
            // 
            this.prgTotal.Location = new System.Drawing.Point(15, 130);
            this.prgTotal.Name = "prgTotal";
            this.prgTotal.Size = new System.Drawing.Size(934, 12);
            this.prgTotal.TabIndex = 95;
            // 
            // prgCurrent
            // 
            this.prgCurrent.Location = new System.Drawing.Point(15, 86);
            this.prgCurrent.Name = "prgCurrent";
            this.prgCurrent.Size = new System.Drawing.Size(934, 12);
            this.prgCurrent.TabIndex = 93;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDestination);
            this.tabControl1.Controls.Add(this.tabDirectory);
            this.tabControl1.Controls.Add(this.tabEvents);
            this.tabControl1.Controls.Add(this.tabLog);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.ImageList = this.imageListConverter;
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(885, 200);
            this.tabControl1.TabIndex = 93;
            // 
            // tabDestination
            // 
            this.tabDestination.Controls.Add(this.grpDestination);
            this.tabDestination.ImageIndex = 0;
            this.tabDestination.Location = new System.Drawing.Point(4, 31);
            this.tabDestination.Name = "tabDestination";
            this.tabDestination.Padding = new System.Windows.Forms.Padding(3);
            this.tabDestination.Size = new System.Drawing.Size(877, 165);
            this.tabDestination.TabIndex = 0;
            this.tabDestination.Text = "Destination";
            this.tabDestination.UseVisualStyleBackColor = true;
            // 
            // grpDestination
            // 
            this.grpDestination.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grpDestination.Controls.Add(this.lblQuality);
            this.grpDestination.Controls.Add(this.cboQuality);
            this.grpDestination.Controls.Add(this.pnlACM);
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
            this.grpDestination.Location = new System.Drawing.Point(6, 6);
            this.grpDestination.Name = "grpDestination";
            this.grpDestination.Size = new System.Drawing.Size(937, 149);
            this.grpDestination.TabIndex = 88;
            this.grpDestination.TabStop = false;
            this.grpDestination.Text = "Destination Format";
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.Location = new System.Drawing.Point(233, 28);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(39, 13);
            this.lblQuality.TabIndex = 77;
            this.lblQuality.Text = "Quality";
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
            this.cboQuality.Location = new System.Drawing.Point(233, 44);
            this.cboQuality.Name = "cboQuality";
            this.cboQuality.Size = new System.Drawing.Size(209, 21);
            this.cboQuality.TabIndex = 76;
            this.cboQuality.SelectedIndexChanged += new System.EventHandler(this.cboQuality_SelectedIndexChanged);
            // 
            // pnlACM
            // 
            this.pnlACM.Controls.Add(this.cboACMFormats);
            this.pnlACM.Controls.Add(this.cboACMTags);
            this.pnlACM.Controls.Add(this.lblACMTag);
            this.pnlACM.Controls.Add(this.lblACMFormats);
            this.pnlACM.Location = new System.Drawing.Point(9, 71);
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
            this.cboACMFormats.Location = new System.Drawing.Point(224, 28);
            this.cboACMFormats.Name = "cboACMFormats";
            this.cboACMFormats.Size = new System.Drawing.Size(209, 21);
            this.cboACMFormats.TabIndex = 72;
            // 
            // cboACMTags
            // 
            this.cboACMTags.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboACMTags.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMTags.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboACMTags.FormattingEnabled = true;
            this.cboACMTags.Location = new System.Drawing.Point(11, 26);
            this.cboACMTags.Name = "cboACMTags";
            this.cboACMTags.Size = new System.Drawing.Size(204, 21);
            this.cboACMTags.TabIndex = 70;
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
            this.cboDestinationFormat.TabIndex = 8;
            this.cboDestinationFormat.SelectedIndexChanged += new System.EventHandler(this.cboDestinationFormat_SelectedIndexChanged);
            // 
            // cboChannels
            // 
            this.cboChannels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannels.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboChannels.FormattingEnabled = true;
            this.cboChannels.Location = new System.Drawing.Point(233, 99);
            this.cboChannels.Name = "cboChannels";
            this.cboChannels.Size = new System.Drawing.Size(100, 21);
            this.cboChannels.TabIndex = 12;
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
            this.cboBitrate.TabIndex = 10;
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
            this.cboBits.TabIndex = 13;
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
            this.cboSamplerate.TabIndex = 11;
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
            // tabDirectory
            // 
            this.tabDirectory.Controls.Add(this.grpDestinationPath);
            this.tabDirectory.ImageIndex = 1;
            this.tabDirectory.Location = new System.Drawing.Point(4, 31);
            this.tabDirectory.Name = "tabDirectory";
            this.tabDirectory.Size = new System.Drawing.Size(877, 165);
            this.tabDirectory.TabIndex = 3;
            this.tabDirectory.Text = "Directory";
            this.tabDirectory.UseVisualStyleBackColor = true;
            // 
            // grpDestinationPath
            // 
            this.grpDestinationPath.Controls.Add(this.cmdOpenDestinationPath);
            this.grpDestinationPath.Controls.Add(this.cmdSelectPath);
            this.grpDestinationPath.Controls.Add(this.txtDestinationPath);
            this.grpDestinationPath.Location = new System.Drawing.Point(6, 6);
            this.grpDestinationPath.Name = "grpDestinationPath";
            this.grpDestinationPath.Size = new System.Drawing.Size(925, 129);
            this.grpDestinationPath.TabIndex = 93;
            this.grpDestinationPath.TabStop = false;
            this.grpDestinationPath.Text = "Destination Path";
            // 
            // cmdOpenDestinationPath
            // 
            this.cmdOpenDestinationPath.Location = new System.Drawing.Point(100, 85);
            this.cmdOpenDestinationPath.Name = "cmdOpenDestinationPath";
            this.cmdOpenDestinationPath.Size = new System.Drawing.Size(75, 23);
            this.cmdOpenDestinationPath.TabIndex = 11;
            this.cmdOpenDestinationPath.Text = "Open";
            this.cmdOpenDestinationPath.UseVisualStyleBackColor = true;
            this.cmdOpenDestinationPath.Click += new System.EventHandler(this.cmdOpenDestinationPath_Click);
            // 
            // cmdSelectPath
            // 
            this.cmdSelectPath.Location = new System.Drawing.Point(19, 85);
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
            this.txtDestinationPath.Location = new System.Drawing.Point(20, 33);
            this.txtDestinationPath.Multiline = true;
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.Size = new System.Drawing.Size(548, 46);
            this.txtDestinationPath.TabIndex = 9;
            // 
            // tabEvents
            // 
            this.tabEvents.Controls.Add(this.grpPCOperations);
            this.tabEvents.Controls.Add(this.grpEvents);
            this.tabEvents.ImageIndex = 2;
            this.tabEvents.Location = new System.Drawing.Point(4, 31);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Size = new System.Drawing.Size(877, 165);
            this.tabEvents.TabIndex = 2;
            this.tabEvents.Text = "Events";
            this.tabEvents.UseVisualStyleBackColor = true;
            // 
            // grpPCOperations
            // 
            this.grpPCOperations.Controls.Add(this.cboPCOperations);
            this.grpPCOperations.Location = new System.Drawing.Point(6, 86);
            this.grpPCOperations.Name = "grpPCOperations";
            this.grpPCOperations.Size = new System.Drawing.Size(588, 65);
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
            this.cboPCOperations.TabIndex = 43;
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
            this.chkOpenDestinationFolderWhenFinished.TabIndex = 86;
            this.chkOpenDestinationFolderWhenFinished.Text = "Open the destination folder";
            this.chkOpenDestinationFolderWhenFinished.UseVisualStyleBackColor = true;
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.pnlLogTools);
            this.tabLog.Controls.Add(this.txtLog);
            this.tabLog.ImageIndex = 3;
            this.tabLog.Location = new System.Drawing.Point(4, 31);
            this.tabLog.Name = "tabLog";
            this.tabLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabLog.Size = new System.Drawing.Size(877, 165);
            this.tabLog.TabIndex = 1;
            this.tabLog.Text = "Log";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // pnlLogTools
            // 
            this.pnlLogTools.Controls.Add(this.toolLogTools);
            this.pnlLogTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLogTools.Location = new System.Drawing.Point(3, 3);
            this.pnlLogTools.Name = "pnlLogTools";
            this.pnlLogTools.Size = new System.Drawing.Size(871, 37);
            this.pnlLogTools.TabIndex = 78;
            // 
            // toolLogTools
            // 
            this.toolLogTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolLogTools.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolLogTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdLogSaveAs,
            this.toolStripSeparator4,
            this.cmdClear,
            this.toolStripSeparator5});
            this.toolLogTools.Location = new System.Drawing.Point(0, 0);
            this.toolLogTools.Name = "toolLogTools";
            this.toolLogTools.Size = new System.Drawing.Size(871, 37);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 37);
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 37);
            // 
            // txtLog
            // 
            this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLog.Location = new System.Drawing.Point(6, 43);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(594, 124);
            this.txtLog.TabIndex = 0;
            this.txtLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLog_KeyPress);
            // 
            // imageListConverter
            // 
            this.imageListConverter.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListConverter.ImageStream")));
            this.imageListConverter.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListConverter.Images.SetKeyName(0, "cd_out.png");
            this.imageListConverter.Images.SetKeyName(1, "folder.png");
            this.imageListConverter.Images.SetKeyName(2, "flash.png");
            this.imageListConverter.Images.SetKeyName(3, "clipboard.png");
            // 
            // pnlBorder1
            // 
            this.pnlBorder1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBorder1.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder1.Name = "pnlBorder1";
            this.pnlBorder1.Size = new System.Drawing.Size(885, 33);
            this.pnlBorder1.TabIndex = 92;
            // 
            // pnlPlayer
            // 
            this.pnlPlayer.Controls.Add(this.trckPlayerPosition);
            this.pnlPlayer.Controls.Add(this.toolPlayer);
            this.pnlPlayer.Location = new System.Drawing.Point(3, 464);
            this.pnlPlayer.Name = "pnlPlayer";
            this.pnlPlayer.Size = new System.Drawing.Size(895, 59);
            this.pnlPlayer.TabIndex = 87;
            // 
            // trckPlayerPosition
            // 
            this.trckPlayerPosition.BackColor = System.Drawing.Color.WhiteSmoke;
            this.trckPlayerPosition.Location = new System.Drawing.Point(175, 8);
            this.trckPlayerPosition.Name = "trckPlayerPosition";
            this.trckPlayerPosition.Size = new System.Drawing.Size(715, 45);
            this.trckPlayerPosition.TabIndex = 5;
            this.trckPlayerPosition.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trckPlayerPosition.Visible = false;
            this.trckPlayerPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trckPlayerPosition_MouseDown);
            this.trckPlayerPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trckPlayerPosition_MouseUp);
            // 
            // toolPlayer
            // 
            this.toolPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolPlayer.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolPlayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdPlay,
            this.cmdPlayPause,
            this.cmdPlayStop,
            this.toolStripSeparator7});
            this.toolPlayer.Location = new System.Drawing.Point(0, 0);
            this.toolPlayer.Name = "toolPlayer";
            this.toolPlayer.Size = new System.Drawing.Size(895, 59);
            this.toolPlayer.TabIndex = 4;
            this.toolPlayer.Text = "toolStrip2";
            // 
            // cmdPlay
            // 
            this.cmdPlay.AutoSize = false;
            this.cmdPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdPlay.Image = ((System.Drawing.Image)(resources.GetObject("cmdPlay.Image")));
            this.cmdPlay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPlay.Name = "cmdPlay";
            this.cmdPlay.Size = new System.Drawing.Size(56, 48);
            this.cmdPlay.Text = "Play";
            this.cmdPlay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdPlay.ToolTipText = "Play";
            this.cmdPlay.Click += new System.EventHandler(this.cmdPlay_Click);
            // 
            // cmdPlayPause
            // 
            this.cmdPlayPause.AutoSize = false;
            this.cmdPlayPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdPlayPause.Image = ((System.Drawing.Image)(resources.GetObject("cmdPlayPause.Image")));
            this.cmdPlayPause.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdPlayPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPlayPause.Name = "cmdPlayPause";
            this.cmdPlayPause.Size = new System.Drawing.Size(48, 32);
            this.cmdPlayPause.Text = "Pause";
            this.cmdPlayPause.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPlayPause.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdPlayPause.ToolTipText = "Pause";
            this.cmdPlayPause.Click += new System.EventHandler(this.cmdPlayPause_Click);
            // 
            // cmdPlayStop
            // 
            this.cmdPlayStop.AutoSize = false;
            this.cmdPlayStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdPlayStop.Image = ((System.Drawing.Image)(resources.GetObject("cmdPlayStop.Image")));
            this.cmdPlayStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdPlayStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPlayStop.Name = "cmdPlayStop";
            this.cmdPlayStop.Size = new System.Drawing.Size(48, 32);
            this.cmdPlayStop.Text = "Stop";
            this.cmdPlayStop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPlayStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdPlayStop.ToolTipText = "Stop";
            this.cmdPlayStop.Click += new System.EventHandler(this.cmdPlayStop_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 59);
            // 
            // spltItems
            // 
            this.spltItems.Location = new System.Drawing.Point(24, 11);
            this.spltItems.Name = "spltItems";
            this.spltItems.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spltItems.Panel1
            // 
            this.spltItems.Panel1.Controls.Add(this.lblEmptyListViewMessage);
            this.spltItems.Panel1.Controls.Add(this.listViewPlus1);
            // 
            // spltItems.Panel2
            // 
            this.spltItems.Panel2.Controls.Add(this.pnlPlayerLength);
            this.spltItems.Panel2.Controls.Add(this.audioVisualization1);
            this.spltItems.Size = new System.Drawing.Size(814, 253);
            this.spltItems.SplitterDistance = 192;
            this.spltItems.TabIndex = 88;
            // 
            // lblEmptyListViewMessage
            // 
            this.lblEmptyListViewMessage.AutoSize = true;
            this.lblEmptyListViewMessage.BackColor = System.Drawing.Color.White;
            this.lblEmptyListViewMessage.Location = new System.Drawing.Point(302, 129);
            this.lblEmptyListViewMessage.Name = "lblEmptyListViewMessage";
            this.lblEmptyListViewMessage.Size = new System.Drawing.Size(219, 13);
            this.lblEmptyListViewMessage.TabIndex = 22;
            this.lblEmptyListViewMessage.Text = "Add or drag and drop multimedia files to here.";
            // 
            // listViewPlus1
            // 
            this.listViewPlus1.DataPath = "C:\\Program Files (x86)\\Microsoft Visual Studio\\2017\\Community\\Common7\\IDE";
            this.listViewPlus1.GridLines = true;
            this.listViewPlus1.HideSelection = false;
            this.listViewPlus1.Location = new System.Drawing.Point(3, 3);
            this.listViewPlus1.Name = "listViewPlus1";
            this.listViewPlus1.Size = new System.Drawing.Size(801, 283);
            this.listViewPlus1.Sortable = false;
            this.listViewPlus1.TabIndex = 21;
            this.listViewPlus1.UseCompatibleStateImageBehavior = false;
            this.listViewPlus1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewPlus1_ItemSelectionChanged);
            this.listViewPlus1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewPlus1_MouseDoubleClick);
            this.listViewPlus1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewPlus1_MouseUp);
            this.listViewPlus1.Resize += new System.EventHandler(this.listViewPlus1_Resize);
            // 
            // pnlPlayerLength
            // 
            this.pnlPlayerLength.BackColor = System.Drawing.Color.Black;
            this.pnlPlayerLength.Controls.Add(this.lblPositionSeparator);
            this.pnlPlayerLength.Controls.Add(this.lblPositionTotal);
            this.pnlPlayerLength.Controls.Add(this.lblPositionCurrent);
            this.pnlPlayerLength.Location = new System.Drawing.Point(486, 18);
            this.pnlPlayerLength.Name = "pnlPlayerLength";
            this.pnlPlayerLength.Size = new System.Drawing.Size(147, 27);
            this.pnlPlayerLength.TabIndex = 1;
            // 
            // lblPositionSeparator
            // 
            this.lblPositionSeparator.AutoSize = true;
            this.lblPositionSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPositionSeparator.ForeColor = System.Drawing.Color.Green;
            this.lblPositionSeparator.Location = new System.Drawing.Point(69, 5);
            this.lblPositionSeparator.Name = "lblPositionSeparator";
            this.lblPositionSeparator.Size = new System.Drawing.Size(12, 16);
            this.lblPositionSeparator.TabIndex = 188;
            this.lblPositionSeparator.Text = "/";
            // 
            // lblPositionTotal
            // 
            this.lblPositionTotal.AutoSize = true;
            this.lblPositionTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPositionTotal.ForeColor = System.Drawing.Color.Green;
            this.lblPositionTotal.Location = new System.Drawing.Point(77, 6);
            this.lblPositionTotal.Name = "lblPositionTotal";
            this.lblPositionTotal.Size = new System.Drawing.Size(64, 16);
            this.lblPositionTotal.TabIndex = 187;
            this.lblPositionTotal.Text = "00:00:00";
            // 
            // lblPositionCurrent
            // 
            this.lblPositionCurrent.AutoSize = true;
            this.lblPositionCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPositionCurrent.ForeColor = System.Drawing.Color.Green;
            this.lblPositionCurrent.Location = new System.Drawing.Point(8, 6);
            this.lblPositionCurrent.Name = "lblPositionCurrent";
            this.lblPositionCurrent.Size = new System.Drawing.Size(64, 16);
            this.lblPositionCurrent.TabIndex = 186;
            this.lblPositionCurrent.Text = "00:00:00";
            // 
            // audioVisualization1
            // 
            this.audioVisualization1.BackColor = System.Drawing.Color.Black;
            this.audioVisualization1.BarCount = 50;
            this.audioVisualization1.BarSpacing = 10;
            this.audioVisualization1.ColorBase = System.Drawing.Color.DarkRed;
            this.audioVisualization1.ColorMax = System.Drawing.Color.Snow;
            this.audioVisualization1.HighQuality = true;
            this.audioVisualization1.Interval = 40;
            this.audioVisualization1.IsXLogScale = true;
            this.audioVisualization1.Location = new System.Drawing.Point(-5, 3);
            this.audioVisualization1.MaximumFrequency = 10000;
            this.audioVisualization1.Name = "audioVisualization1";
            this.audioVisualization1.Size = new System.Drawing.Size(660, 90);
            this.audioVisualization1.TabIndex = 0;
            this.audioVisualization1.UseAverage = true;
            this.audioVisualization1.Resize += new System.EventHandler(this.audioVisualization1_Resize);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "New item selection";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.miniToolStrip.Location = new System.Drawing.Point(85, 9);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(608, 37);
            this.miniToolStrip.TabIndex = 4;
            // 
            // pnlItems
            // 
            this.pnlItems.Controls.Add(this.spltItems);
            this.pnlItems.Location = new System.Drawing.Point(3, 198);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(837, 260);
            this.pnlItems.TabIndex = 89;
            // 
            // freeDB1
            // 
            this.freeDB1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.freeDB1.FreeDBClientName = "FreedbDemo";
            this.freeDB1.FreeDBHostname = "client.example";
            this.freeDB1.FreeDBSiteAddress = "us.freedb.org";
            this.freeDB1.FreeDBUserName = "test";
            this.freeDB1.FreeDBVersion = "1.0";
            this.freeDB1.Location = new System.Drawing.Point(926, 11);
            this.freeDB1.Name = "freeDB1";
            this.freeDB1.Size = new System.Drawing.Size(52, 52);
            this.freeDB1.TabIndex = 91;
            this.freeDB1.FreeDBStatus += new CSFreeDBLib.FreeDB.FreeDBStatusEventHandler(this.freeDB1_FreeDBStatus);
            this.freeDB1.FreeDBError += new CSFreeDBLib.FreeDB.FreeDBErrorEventHandler(this.freeDB1_FreeDBError);
            this.freeDB1.FreeDBTracks += new CSFreeDBLib.FreeDB.FreeDBTracksEventHandler(this.freeDB1_FreeDBTracks);
            this.freeDB1.FreeDBDone += new CSFreeDBLib.FreeDB.FreeDBDoneEventHandler(this.freeDB1_FreeDBDone);
            // 
            // audioCDRipper1
            // 
            this.audioCDRipper1.About = null;
            this.audioCDRipper1.BitrateVal = 0;
            this.audioCDRipper1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.audioCDRipper1.DestinatioFile = null;
            this.audioCDRipper1.Drives = null;
            this.audioCDRipper1.Location = new System.Drawing.Point(866, 12);
            this.audioCDRipper1.Name = "audioCDRipper1";
            this.audioCDRipper1.RatingStars = 0F;
            this.audioCDRipper1.RatingUser = "Windows Media Player 9 Series";
            this.audioCDRipper1.SamplerateVal = 0;
            this.audioCDRipper1.SelectedDriveIndex = 0;
            this.audioCDRipper1.Size = new System.Drawing.Size(52, 52);
            this.audioCDRipper1.TabIndex = 90;
            this.audioCDRipper1.TagAlbum = null;
            this.audioCDRipper1.TagArtists = ((System.Collections.Generic.List<string>)(resources.GetObject("audioCDRipper1.TagArtists")));
            this.audioCDRipper1.TagComment = null;
            this.audioCDRipper1.TagComposers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioCDRipper1.TagComposers")));
            this.audioCDRipper1.TagCopyright = null;
            this.audioCDRipper1.TagGenres = ((System.Collections.Generic.List<string>)(resources.GetObject("audioCDRipper1.TagGenres")));
            this.audioCDRipper1.TagLyrics = null;
            this.audioCDRipper1.TagPerformers = ((System.Collections.Generic.List<string>)(resources.GetObject("audioCDRipper1.TagPerformers")));
            this.audioCDRipper1.TagRating = ((short)(0));
            this.audioCDRipper1.TagTitle = null;
            this.audioCDRipper1.TagTrack = ((uint)(0u));
            this.audioCDRipper1.TagYear = null;
            this.audioCDRipper1.UserKey = "YOUR_CSAUDIOCDRIPPER_KEY";
            this.audioCDRipper1.UserName = "user@user";
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.registrationToolStripMenuItem.Text = "Registration";
            this.registrationToolStripMenuItem.Click += new System.EventHandler(this.registrationToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 943);
            this.Controls.Add(this.freeDB1);
            this.Controls.Add(this.audioCDRipper1);
            this.Controls.Add(this.pnlItems);
            this.Controls.Add(this.pnlPlayer);
            this.Controls.Add(this.pnlAction);
            this.Controls.Add(this.audioPlayer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlToolbarTop);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlToolbarTop.ResumeLayout(false);
            this.pnlToolbarTop.PerformLayout();
            this.pnlDrives.ResumeLayout(false);
            this.toolDrive.ResumeLayout(false);
            this.toolDrive.PerformLayout();
            this.toolTop.ResumeLayout(false);
            this.toolTop.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlAction.ResumeLayout(false);
            this.pnlConvert.ResumeLayout(false);
            this.pnlConvert.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabDestination.ResumeLayout(false);
            this.grpDestination.ResumeLayout(false);
            this.grpDestination.PerformLayout();
            this.pnlACM.ResumeLayout(false);
            this.pnlACM.PerformLayout();
            this.tabDirectory.ResumeLayout(false);
            this.grpDestinationPath.ResumeLayout(false);
            this.grpDestinationPath.PerformLayout();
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
            this.pnlPlayer.ResumeLayout(false);
            this.pnlPlayer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trckPlayerPosition)).EndInit();
            this.toolPlayer.ResumeLayout(false);
            this.toolPlayer.PerformLayout();
            this.spltItems.Panel1.ResumeLayout(false);
            this.spltItems.Panel1.PerformLayout();
            this.spltItems.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltItems)).EndInit();
            this.spltItems.ResumeLayout(false);
            this.pnlPlayerLength.ResumeLayout(false);
            this.pnlPlayerLength.PerformLayout();
            this.pnlItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem addFilesToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem explorerPropertiesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem openFileLocationToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem defaultPlayerToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem licenseToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Panel pnlToolbarTop;
        private ToolStrip toolTop;
        private ToolStripButton btnItemProperties;
        private ToolStripButton btnOptions;
        private StatusStrip statusStrip1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripStatusLabel toolStripStatusStatus;
        private ImageList imageList1;
        private ToolStripButton btnLog;
        private System.Windows.Forms.Timer tmrPlayerPosition;
        private ToolStripButton cmdFreeDB;
        private CSAudioPlayer.AudioPlayer audioPlayer1;
        private ToolStripMenuItem logToolStripMenuItem;
        private ToolStripButton btnRefresh;
        private Label lblTitle;
        private Panel pnlTitle;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem audioConverterToolStripMenuItem;
        private ToolStripMenuItem audioJoinerToolStripMenuItem;
        private ToolStripMenuItem audioSplitterToolStripMenuItem;
        private ToolStripMenuItem audioCutterToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem audioRecorderToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem iD3TagsEditorToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLength;
        private ToolStripStatusLabel toolStripStatusSize;
        private ToolStripStatusLabel toolStripStatusItems;
        private Panel pnlAction;
        private Panel pnlPlayer;
        private TrackBar trckPlayerPosition;
        private ToolStrip toolPlayer;
        private ToolStripButton cmdPlay;
        private ToolStripButton cmdPlayPause;
        private ToolStripButton cmdPlayStop;
        private ToolStripSeparator toolStripSeparator7;
        private SplitContainer spltItems;
        private Label lblEmptyListViewMessage;
        private ListViewPlusLib.ListViewPlus listViewPlus1;
        private CSAudioPlayer.AudioVisualization audioVisualization1;
        private ToolStrip miniToolStrip;
        private ImageList imageListConverter;
        private Panel pnlItems;
        private Panel pnlPlayerLength;
        private Label lblPositionSeparator;
        private Label lblPositionTotal;
        private Label lblPositionCurrent;
        private ToolStripSeparator toolStripSeparator9;
        private Panel pnlDrives;
        private Panel pnlBorder1;
        private Panel pnlConvert;
        private Button cmdStop;
        private Button cmdPause;
        private Button cmdRipSelected;
        private Label lblProgressTotalPercent;
        private Label lblProgressTotalItems;
        private Label lblProgressCurrent;
        private ProgressBar prgTotal;
        private ProgressBar prgCurrent;
        private TabControl tabControl1;
        private TabPage tabDestination;
        private GroupBox grpDestination;
        private Label lblQuality;
        private ComboBox cboQuality;
        private Panel pnlACM;
        internal ComboBox cboACMFormats;
        internal ComboBox cboACMTags;
        internal Label lblACMTag;
        internal Label lblACMFormats;
        private ComboBox cboDestinationFormat;
        private ComboBox cboChannels;
        private ComboBox cboBitrate;
        private Label lblBitrate;
        private Label lblSamplerate;
        private ComboBox cboBits;
        private ComboBox cboSamplerate;
        private Label lblDecodeMode;
        private Label lblBits;
        private ComboBox cboDecodeMode;
        private Label label1;
        private Label lblDestinationFormat;
        private TabPage tabDirectory;
        private GroupBox grpDestinationPath;
        private Button cmdOpenDestinationPath;
        private Button cmdSelectPath;
        private TextBox txtDestinationPath;
        private TabPage tabEvents;
        private GroupBox grpPCOperations;
        private ComboBox cboPCOperations;
        private GroupBox grpEvents;
        private CheckBox chkOpenDestinationFolderWhenFinished;
        private TabPage tabLog;
        private Panel pnlLogTools;
        private ToolStrip toolLogTools;
        private ToolStripButton cmdLogSaveAs;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton cmdClear;
        private ToolStripSeparator toolStripSeparator5;
        private TextBox txtLog;
        private ToolStrip toolDrive;
        private ToolStripComboBox cboDevice;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton cmdEject;
        private ToolStripButton btnAudioRecorder;
        private ToolStripButton btnID3TagsEditor;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel lblDrive;
        private CSAudioCDRipper.AudioCDRipper audioCDRipper1;
        private CSAudioCDRipper.FreeDB freeDB1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator6;
        private Button cmdRipAll;
        private Label lblProgressCurrentPercent;
        private ToolStripMenuItem registrationToolStripMenuItem;
    }
}
