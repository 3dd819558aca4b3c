/*
 * Tests the main window's first start, the TitleText option, the confirmation before clearing the
 * log, and the View menu's column toggle. ui.StartMain opens the window for the test's home. The
 * data files are read from ui.DataFolder, and ui.Options() reads Options.xml back, so each test
 * checks both what the window shows and what it saved.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace AudioCDRipper.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartOnAFreshHomeWritesTheDataFilesAndShowsTheList()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ui.StartMain();

                // A first start on an empty home must create these three data files.
                Assert.True(File.Exists(ui.DataFolder + "Options.xml"));
                Assert.True(File.Exists(ui.DataFolder + "listViewPlus1_cols.xml"));
                Assert.True(File.Exists(ui.DataFolder + "listViewPlus1_data.xml"));
                Assert.Equal(global::Core.App.AppName, ui.Options().Element("Advanced").Element("TitleText").Value);
                Assert.Equal(global::Core.App.AppName, Ui.Get<Label>(main, "lblTitle").Text);
                Assert.StartsWith(global::Core.App.AppName + " ", main.Text);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                // The list is expected to have 15 columns, whether shown or not.
                Assert.Equal(15, list.Columns.Count);
                // With no disc loaded, the empty-list message is shown.
                Assert.True(Ui.Get<Label>(main, "lblEmptyListViewMessage").Visible);
                // The first start also shows the notice that the app is available for free.
                Assert.Contains(ui.Closed, text => text.Contains("is available for FREE") && text.Contains(global::Core.App.AppName));
            });
        }

        [Fact]
        public void TitleTextOptionNamesTheWindow()
        {
            Ui.Sta(ui =>
            {
                // The first start writes Options.xml; the option is then set in that file, and the
                // second start must use it.
                ui.StartMain().Dispose();
                ui.SetOption("Advanced", "TitleText", "My Rips");
                frmMain main = ui.StartMain();
                Assert.Equal("My Rips", Ui.Get<Label>(main, "lblTitle").Text);
            });
        }

        [Fact]
        public void LogClearAsksFirst()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ui.StartMain();
                TextBox log = Ui.Get<TextBox>(main, "txtLog");
                Assert.NotEqual("", log.Text);
                // ui.Answer sets the reply to the confirmation box; with No, the log must stay as
                // it is.
                ui.Answer = DialogResult.No;
                Ui.Get<ToolStripButton>(main, "cmdClear").PerformClick();
                // The result isn't asserted; this only gives the prompt up to 3 s to be shown and
                // closed.
                Ui.WaitFor(() => ui.Closed.Any(t => t.Contains("Clear the log?")), 3000);
                Assert.NotEqual("", log.Text);
                ui.Answer = DialogResult.Yes;
                Ui.Get<ToolStripButton>(main, "cmdClear").PerformClick();
                Assert.Equal("", log.Text);
            });
        }

        [Fact]
        public void ViewMenuHidesAndShowsAColumn()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ui.StartMain();
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                ToolStripMenuItem view = Ui.Get<ToolStripMenuItem>(main, "viewToolStripMenuItem");
                int artist = list.Columns.IndexOfKey("TagArtist");

                // The menu entries are built by calling DisplayViewMenu, and it is called again
                // below. Each call yields new items, so the entry is looked up again each time.
                Ui.Call(main, "DisplayViewMenu");
                ToolStripMenuItem entry = view.DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == "Artist");
                Assert.True(entry.Checked);
                entry.PerformClick();
                // A hidden column has width 0, and the change is saved at once as visible="false"
                // in listViewPlus1_cols.xml.
                Assert.Equal(0, list.Columns[artist].Width);
                XElement saved = XElement.Load(ui.DataFolder + "listViewPlus1_cols.xml");
                Assert.Equal("false", saved.Elements("Column").Single(c => (string)c.Attribute("key") == "TagArtist").Attribute("visible").Value);

                Ui.Call(main, "DisplayViewMenu");
                entry = view.DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == "Artist");
                Assert.False(entry.Checked);
                entry.PerformClick();
                // Clicking the unchecked entry brings the column back with a width above 0.
                Assert.True(list.Columns[artist].Width > 0);
            });
        }
    }
}
