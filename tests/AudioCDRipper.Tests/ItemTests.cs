/*
 * Tests the per-item dialogs reached from the main window on a one-track disc: properties, file
 * copy, ID3 tag editor and audio recorder. ui.OnDialog takes the action that opens a dialog and a
 * body run against the opened form. The results are then checked on the list row, or on the
 * written file through Ui.Probe and Ui.Duration. ui.Tone supplies the audio files under ui.Home
 * that the copy, editor and recorder tests work on.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FileCopyForm;
using ItemProperties;
using Tools;
using Xunit;

namespace AudioCDRipper.Tests
{
    public class ItemTests
    {
        [Fact]
        public void PropertiesOkWritesTheEditsIntoTheRow()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 1);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                ui.OnDialog<frmProperties>(() => Ui.Click(main, "btnItemProperties"), frm =>
                {
                    Assert.Equal("Track01.cda", frm.txtTagTitle.Text);
                    frm.txtTagTitle.Text = "New Title";
                    frm.txtTagArtist.Text = "Someone";
                    frm.txtTagTrackNum.Text = "7";
                    Ui.Click(frm, "cmdOK");
                });
                // Title and track number are read from the subitem's Tag, but the artist is read
                // from its Text.
                Assert.Equal("New Title", list.Items[0].SubItems[list.Columns.IndexOfKey("TagTitle")].Tag);
                Assert.Equal("Someone", list.Items[0].SubItems[list.Columns.IndexOfKey("TagArtist")].Text);
                Assert.Equal("7", list.Items[0].SubItems[list.Columns.IndexOfKey("TagNum")].Tag);

                // This second opening changes the title but never clicks cmdOK. The row must still
                // hold "New Title", so only OK writes the edits back.
                ui.OnDialog<frmProperties>(() => Ui.Click(main, "btnItemProperties"), frm => frm.txtTagTitle.Text = "Not kept");
                Assert.Equal("New Title", list.Items[0].SubItems[list.Columns.IndexOfKey("TagTitle")].Tag);
            });
        }

        [Fact]
        public void CopyDialogCopiesTheFileByteForByte()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 1);
                // The Save As click runs with no row selected. The copy itself is driven below by
                // setting source and dest on a new form.
                Ui.Get<ListView>(main, "listViewPlus1").Items[0].Selected = false;
                Ui.Click(main, "btnSaveAs");
                string source = ui.Tone("copy/source.wav", 3);
                string dest = Path.Combine(ui.Home, "copy", "dest.wav");
                frmFileCopy frm = new frmFileCopy();
                frm.source = source;
                frm.dest = dest;
                // StartCopy runs before ShowDialog, and ShowDialog blocks until the form closes,
                // so the test depends on the copy closing the dialog itself.
                frm.StartCopy();
                frm.ShowDialog();
                Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(dest));
            });
        }

        [Fact]
        public void TagsEditorSavesTheEditsIntoTheFile()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 1);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                string file = ui.Tone("edit/song.mp3", 1);
                // Points the row's File column at the new mp3, so the editor opens that file
                // instead of the disc track.
                list.Items[0].SubItems[list.Columns.IndexOfKey("File")].Text = file;
                ui.OnDialog<frmID3TagsEditor>(() => Ui.Click(main, "btnID3TagsEditor"), frm =>
                {
                    Ui.Get<TextBox>(frm, "txtTagTitle").Text = "Edited";
                    Ui.Get<TextBox>(frm, "txtTagTrackNum").Text = "5";
                    Ui.Click(frm, "cmdSave");
                });
                Assert.Equal("Edited", Ui.Probe(file, "format_tags=title"));
                // The track tag is compared after TrimStart('0'), so a zero-padded value such as
                // "05" still matches "5".
                Assert.Equal("5", Ui.Probe(file, "format_tags=track").TrimStart('0'));
                // Reopening the editor must show the title read back from the saved file.
                ui.OnDialog<frmID3TagsEditor>(() => Ui.Click(main, "btnID3TagsEditor"), frm =>
                    Assert.Equal("Edited", Ui.Get<TextBox>(frm, "txtTagTitle").Text));
            });
        }

        [Fact]
        public void RecorderRecordsTheInputForAsLongAsItRuns()
        {
            Ui.Sta(ui =>
            {
                ui.Tone("inputs/Microphone.wav", 1);
                // AUDIO_INPUT_DEVICES names a folder of wav files; the device combo is expected to
                // list "Microphone" from Microphone.wav.
                Environment.SetEnvironmentVariable("AUDIO_INPUT_DEVICES", Path.Combine(ui.Home, "inputs"));
                frmMain main = ToolsTests.MainWithDisc(ui, 1);
                // With this pattern, the recording is saved as Microphone.wav, which is the name
                // looked up below.
                ui.SetOption("General", "DestinationFilePattern", "[file_name].[destination_format]");
                ui.OnDialog<frmAudioRecorder>(() => Ui.Click(main, "btnAudioRecorder"), frm =>
                {
                    Assert.Equal("Microphone", Ui.Get<ComboBox>(frm, "cboDevice").Text);
                    Ui.Get<ComboBox>(frm, "cboDestinationFormat").Text = "WAV";
                    Ui.Click(frm, "cmdRecord");
                    // Records for about 2 s, although the input file is only 1 s long.
                    Ui.Pump(2000);
                    Ui.Click(frm, "cmdStop");
                    // Stop doesn't wait for the file to finish, so the test waits up to 10 s for
                    // "Done." in the dialog's log.
                    Assert.True(Ui.WaitFor(() => Ui.Get<TextBox>(frm, "txtLog").Text.Contains("Done."), 10000));
                });
                string file = ToolsTests.Out(ui, "Microphone.wav");
                Assert.Equal("pcm_s16le", Ui.Probe(file, "stream=codec_name"));
                // The range 1.8–2.6 s follows the 2 s of recording time rather than the 1 s input,
                // allowing some timing slack.
                Assert.InRange(Ui.Duration(file), 1.8, 2.6);
            });
        }
    }
}
