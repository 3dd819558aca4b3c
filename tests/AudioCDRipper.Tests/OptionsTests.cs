/*
 * Round-trips the options dialog. The test sets controls and clicks OK, checks Options.xml and the
 * main window, reopens to see every value loaded back, then restores the defaults. The color,
 * FreeDB address and empty destination path are checked only on reopening.
 */
using System.Drawing;
using System.Windows.Forms;
using OptionsForm;
using Xunit;

namespace AudioCDRipper.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void OptionsSaveToOptionsXmlAndLoadBack()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ui.StartMain();
                ui.OnDialog<frmOptions>(() => Ui.Click(main, "btnOptions"), frm =>
                {
                    // The player device list must have at least one entry before any options are
                    // changed.
                    Assert.True(Ui.Get<ComboBox>(frm, "cboPlayerAudioDevice").Items.Count > 0);
                    Ui.Get<ComboBox>(frm, "cboDestinationFormat").SelectedValue = "OGG";
                    Ui.Get<ComboBox>(frm, "cboBitrate").Text = "128";
                    Ui.Get<TextBox>(frm, "txtDestinationFilePattern").Text = "[item_index] [tag_title].[destination_format]";
                    Ui.Get<CheckBox>(frm, "chkDisplayPlayer").Checked = true;
                    Ui.Get<Button>(frm, "cmdVisualizationColorMax").BackColor = Color.Blue;
                    Ui.Get<TextBox>(frm, "txtFreeDBSiteAddress").Text = "127.0.0.1:8765";
                    Ui.Get<TextBox>(frm, "txtDestinationPath").Text = "";
                    Ui.Click(frm, "cmdOK");
                });
                // Device index 3 is written straight into the file between the two openings; the
                // reopened dialog is expected to show SelectedIndex 0 anyway.
                ui.SetOption("Player", "PlayerAudioDeviceIndex", "3");
                Assert.Equal("OGG", ui.Options().Element("General").Element("DestinationFormat").Value);
                Assert.Equal("true", ui.Options().Element("Player").Element("DisplayPlayer").Value);
                // The Registration element must stay empty after saving.
                Assert.Equal("", ui.Options().Element("Registration").Value);
                // The main window's own controls follow the saved options: its bitrate combo, and
                // the player panel now shown.
                Assert.Equal("128", Ui.Get<ComboBox>(main, "cboBitrate").Text);
                Assert.True(Ui.Get<Panel>(main, "pnlPlayer").Visible);

                ui.OnDialog<frmOptions>(() => Ui.Click(main, "btnOptions"), frm =>
                {
                    Assert.Equal("OGG", Ui.Get<ComboBox>(frm, "cboDestinationFormat").SelectedValue);
                    Assert.Equal("128", Ui.Get<ComboBox>(frm, "cboBitrate").Text);
                    Assert.Equal("[item_index] [tag_title].[destination_format]", Ui.Get<TextBox>(frm, "txtDestinationFilePattern").Text);
                    // Colors are compared by ARGB, because Color equality also compares the name,
                    // and Color.Blue is a named color.
                    Assert.Equal(Color.Blue.ToArgb(), Ui.Get<Button>(frm, "cmdVisualizationColorMax").BackColor.ToArgb());
                    Assert.Equal("127.0.0.1:8765", Ui.Get<TextBox>(frm, "txtFreeDBSiteAddress").Text);
                    Assert.Equal("", Ui.Get<TextBox>(frm, "txtDestinationPath").Text);
                    Assert.Equal(0, Ui.Get<ComboBox>(frm, "cboPlayerAudioDevice").SelectedIndex);

                    // Restore Default resets the dialog's controls to MP3, 192 and PCM.
                    Ui.Click(frm, "cmdRestoreDefault");
                    Assert.Equal("MP3", Ui.Get<ComboBox>(frm, "cboDestinationFormat").SelectedValue);
                    Assert.Equal("192", Ui.Get<ComboBox>(frm, "cboBitrate").Text);
                    Assert.Equal("PCM", Ui.Get<ComboBox>(frm, "cboACMTags").Text);
                });
            });
        }
    }
}
