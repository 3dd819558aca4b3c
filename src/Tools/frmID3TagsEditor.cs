/*
 * Loads the tags of one file into eight text boxes and writes the edited values back into the same
 * file. The Load handler opens the file in audioConverter1 and copies its Tag properties into the
 * boxes. Save copies the boxes back into those properties and then calls SetID3Tags, so the
 * component is the state the two handlers share. Errors from either handler go to the log, and the
 * log's text is shown in the status label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Core;

namespace Tools
{
    /// <summary>
    /// Shows the tags of the first source file and saves the edits into it, through the converter
    /// component's Open, Tag* and SetID3Tags.
    /// </summary>
    public class frmID3TagsEditor : Form
    {
        private SourceFiles _sourceFiles = new SourceFiles();
        private CSAudioConverter.AudioConverter audioConverter1;
        private TextBox txtTagTitle;
        private TextBox txtTagArtist;
        private TextBox txtTagAlbum;
        private TextBox txtTagYear;
        private TextBox txtTagTrackNum;
        private TextBox txtTagGenre;
        private TextBox txtTagComment;
        private TextBox txtTagCopyright;
        private Button cmdSave;
        private Button cmdClose;
        private Label lblStatus;

        public frmID3TagsEditor(SourceFiles source_files)
        {
            InitializeComponent();
            // Only the first entry of Files is used, in both Load and Save.
            _sourceFiles = source_files;
        }

        private void frmID3TagsEditor_Load(object sender, EventArgs e)
        {
            try
            {
                string file = _sourceFiles.Files[0];
                this.Text = "ID3 Tags Editor - " + Path.GetFileName(file);
                // When Open fails, Save is disabled, so SetID3Tags is never called for a file that
                // could not be opened; the boxes stay empty.
                if (!audioConverter1.Open(file))
                {
                    MessageBox.Show("The source multimedia file is not supported.");
                    cmdSave.Enabled = false;
                    return;
                }
                txtTagTitle.Text = audioConverter1.TagTitle;
                // Lists are shown joined with "; ", so ["A", "B"] becomes "A; B", which SplitList
                // turns back into the same two entries.
                txtTagArtist.Text = string.Join("; ", audioConverter1.TagArtists);
                txtTagAlbum.Text = audioConverter1.TagAlbum;
                txtTagYear.Text = audioConverter1.TagYear;
                // A track of 0 is shown as an empty box, and Save turns an empty box back into 0,
                // so the value survives a round trip.
                txtTagTrackNum.Text = audioConverter1.TagTrack == 0 ? "" : audioConverter1.TagTrack.ToString();
                txtTagGenre.Text = string.Join("; ", audioConverter1.TagGenres);
                txtTagComment.Text = audioConverter1.TagComment;
                txtTagCopyright.Text = audioConverter1.TagCopyright;
                lblStatus.Text = "Ready.";
            }
            catch (Exception ex)
            {
                lblStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Splits on ';', trims each piece and drops empty ones: " A ;;B; " gives ["A", "B"], and
        /// an empty text gives an empty list.
        /// </summary>
        private static List<string> SplitList(string text)
        {
            List<string> list = new List<string>();
            foreach (string s in text.Split(';'))
                if (s.Trim() != "")
                    list.Add(s.Trim());
            return list;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                uint track;
                audioConverter1.TagTitle = txtTagTitle.Text;
                audioConverter1.TagArtists = SplitList(txtTagArtist.Text);
                audioConverter1.TagAlbum = txtTagAlbum.Text;
                audioConverter1.TagYear = txtTagYear.Text;
                // The key filter does not stop pasted text, so non-digit text or a number beyond
                // uint's range (such as "99999999999") fails TryParse and is stored as 0.
                audioConverter1.TagTrack = uint.TryParse(txtTagTrackNum.Text, out track) ? track : 0;
                audioConverter1.TagGenres = SplitList(txtTagGenre.Text);
                audioConverter1.TagComment = txtTagComment.Text;
                audioConverter1.TagCopyright = txtTagCopyright.Text;
                audioConverter1.SetID3Tags(_sourceFiles.Files[0]);
                lblStatus.Text = Funs.AddStringToLog("Saved the tags of " + Path.GetFileName(_sourceFiles.Files[0]) + ".");
            }
            catch (Exception ex)
            {
                lblStatus.Text = Funs.AddExceptionToLog(ex);
            }
        }

        private void txtDigits_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the key. Digits pass, and so do control characters
            // such as Backspace and Ctrl+V, so typing "2a" leaves only "2".
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Close is both the CancelButton and a DialogResult.Cancel button, so Esc or Close ends
        /// the dialog when it is shown modally. Only the year and track boxes get the digit filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.audioConverter1 = new CSAudioConverter.AudioConverter();
            this.audioConverter1.Name = "audioConverter1";
            this.audioConverter1.Visible = false;
            this.txtTagTitle = ItemProperties.frmProperties.AddField(this, "txtTagTitle", "Title:", 0);
            this.txtTagArtist = ItemProperties.frmProperties.AddField(this, "txtTagArtist", "Artist:", 1);
            this.txtTagAlbum = ItemProperties.frmProperties.AddField(this, "txtTagAlbum", "Album:", 2);
            this.txtTagYear = ItemProperties.frmProperties.AddField(this, "txtTagYear", "Year:", 3);
            this.txtTagTrackNum = ItemProperties.frmProperties.AddField(this, "txtTagTrackNum", "Track:", 4);
            this.txtTagGenre = ItemProperties.frmProperties.AddField(this, "txtTagGenre", "Genre:", 5);
            this.txtTagComment = ItemProperties.frmProperties.AddField(this, "txtTagComment", "Comment:", 6);
            this.txtTagCopyright = ItemProperties.frmProperties.AddField(this, "txtTagCopyright", "Copyright:", 7);
            this.txtTagYear.KeyPress += new KeyPressEventHandler(this.txtDigits_KeyPress);
            this.txtTagTrackNum.KeyPress += new KeyPressEventHandler(this.txtDigits_KeyPress);
            this.lblStatus = new Label();
            this.lblStatus.Location = new Point(12, 262);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(230, 20);
            this.cmdSave = new Button();
            this.cmdSave.Location = new Point(259, 255);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(80, 28);
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            this.cmdClose = new Button();
            this.cmdClose.DialogResult = DialogResult.Cancel;
            this.cmdClose.Location = new Point(345, 255);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(80, 28);
            this.cmdClose.Text = "Close";
            this.Controls.Add(this.audioConverter1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdClose);
            this.CancelButton = this.cmdClose;
            this.ClientSize = new Size(440, 295);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmID3TagsEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ID3 Tags Editor";
            this.Load += new EventHandler(this.frmID3TagsEditor_Load);
            this.ResumeLayout(false);
        }
    }
}
