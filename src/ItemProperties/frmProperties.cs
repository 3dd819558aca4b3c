/*
 * Edits the file name and tag values of one row of a list view. The caller builds the form with
 * the list, the row index and an editable flag, fills the public text boxes, calls SetVals and
 * shows it. OK copies each box into the column with the matching key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core;

namespace ItemProperties
{
    /// <summary>
    /// The tag values of one list row. The caller fills the text boxes and calls SetVals; OK
    /// writes the values back into the row's columns (Text and Tag), which the rip and the tools
    /// then write into the files. Cancel changes nothing.
    /// </summary>
    public class frmProperties : Form
    {
        private ListView _listView;
        private int _index;
        private bool _editable;

        public TextBox txtFileName;
        public TextBox txtTagTitle;
        public TextBox txtTagArtist;
        public TextBox txtTagAlbum;
        public TextBox txtTagYear;
        public TextBox txtTagTrackNum;
        public TextBox txtTagComment;
        public TextBox txtTagCopyright;
        private Button cmdOK;
        private Button cmdCancel;

        public frmProperties(ListView listView, int index, bool editable)
        {
            InitializeComponent();
            _listView = listView;
            _index = index;
            _editable = editable;
        }

        /// <summary>
        /// Applies the filled values to the form: its title, and read-only boxes when the row is
        /// not editable.
        /// </summary>
        public void SetVals()
        {
            // Call this after filling the boxes, since the title is built from txtFileName.
            this.Text = "Item Properties - " + txtFileName.Text;
            foreach (TextBox box in new[] { txtFileName, txtTagTitle, txtTagArtist, txtTagAlbum, txtTagYear, txtTagTrackNum, txtTagComment, txtTagCopyright })
                box.ReadOnly = !_editable;
            // A read-only row leaves only Cancel to close the form.
            cmdOK.Enabled = _editable;
        }

        private void SetColumn(string key, string value)
        {
            // Writes Text for display and Tag because PatternMaker reads Tag first; a key missing
            // from the columns gives index -1, which throws.
            ListViewItem.ListViewSubItem subItem = _listView.Items[_index].SubItems[_listView.Columns.IndexOfKey(key)];
            subItem.Text = value;
            subItem.Tag = value;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A throw part way through is logged and the form stays open, while columns already
            // written keep their new values.
            try
            {
                SetColumn("FileName", txtFileName.Text);
                SetColumn("TagTitle", txtTagTitle.Text);
                SetColumn("TagArtist", txtTagArtist.Text);
                SetColumn("TagAlbum", txtTagAlbum.Text);
                SetColumn("TagYear", txtTagYear.Text);
                SetColumn("TagNum", txtTagTrackNum.Text);
                SetColumn("TagComment", txtTagComment.Text);
                SetColumn("TagCopyright", txtTagCopyright.Text);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
            }
        }

        private void txtTagTrackNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every key except digits and control keys such as Backspace.
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// A captioned text box on row of form's field list.
        /// </summary>
        internal static TextBox AddField(Form form, string name, string caption, int row)
        {
            Label label = new Label();
            // Rows are 30 pixels apart and each box sits 3 pixels above its label; row 2 puts the
            // label at y 75 and the box at y 72.
            label.Location = new Point(12, 15 + row * 30);
            label.Size = new Size(90, 20);
            label.Text = caption;
            TextBox box = new TextBox();
            box.Location = new Point(105, 12 + row * 30);
            box.Name = name;
            box.Size = new Size(320, 20);
            form.Controls.Add(label);
            form.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtFileName = AddField(this, "txtFileName", "File Name:", 0);
            this.txtTagTitle = AddField(this, "txtTagTitle", "Title:", 1);
            this.txtTagArtist = AddField(this, "txtTagArtist", "Artist:", 2);
            this.txtTagAlbum = AddField(this, "txtTagAlbum", "Album:", 3);
            this.txtTagYear = AddField(this, "txtTagYear", "Year:", 4);
            this.txtTagTrackNum = AddField(this, "txtTagTrackNum", "Track:", 5);
            this.txtTagComment = AddField(this, "txtTagComment", "Comment:", 6);
            this.txtTagCopyright = AddField(this, "txtTagCopyright", "Copyright:", 7);
            this.txtTagTrackNum.KeyPress += new KeyPressEventHandler(this.txtTagTrackNum_KeyPress);
            this.cmdOK = new Button();
            this.cmdOK.Location = new Point(259, 255);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(80, 28);
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            this.cmdCancel = new Button();
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(345, 255);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(80, 28);
            this.cmdCancel.Text = "Cancel";
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(440, 295);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Item Properties";
            this.ResumeLayout(false);
        }
    }
}
