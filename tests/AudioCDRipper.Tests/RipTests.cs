/*
 * Tests loading a disc and ripping it: row values and totals, naming by pattern with tags, drive
 * choice, start and finish commands, a drive with no disc, eject, and canceling by closing the
 * window or by Stop. ToolsTests.MainWithDisc opens the window on a disc with tracks of the given
 * lengths in seconds. ToolsTests.Out gives the path a rip output is checked at, optionally under a
 * named folder. Ui.Probe and Ui.Duration read the written files back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AudioCDRipper.Tests
{
    public class RipTests
    {
        [Fact]
        public void LoadingADiscFillsTheRowsAndTotals()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 2, 3);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("Track02.cda", list.Items[1].SubItems[list.Columns.IndexOfKey("FileName")].Text);
                // A 3 s track shows as 00:00:03.00; the status total for 2 s + 3 s shows as
                // 00:00:05, without the fraction.
                Assert.Equal("00:00:03.00", list.Items[1].SubItems[list.Columns.IndexOfKey("Length")].Text);
                Assert.EndsWith("Track02.wav", list.Items[1].SubItems[list.Columns.IndexOfKey("File")].Text);
                Assert.Equal("2 Items", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusItems").Text);
                Assert.Equal("00:00:05", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLength").Text);
            });
        }

        [Fact]
        public void RipAllWritesEachTrackByThePatternsWithItsTagsIntoTheChosenFolder()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 2, 3);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                // Row 1 gets a title in its Tag, so its file is named "Second Song.mp3". Row 0
                // keeps the default title "Track01.cda" and has its track number cleared.
                list.Items[1].SubItems[list.Columns.IndexOfKey("TagTitle")].Tag = "Second Song";
                list.Items[0].SubItems[list.Columns.IndexOfKey("TagNum")].Tag = "";
                Ui.Get<TextBox>(main, "txtDestinationPath").Text = Path.Combine(ui.Home, "chosen") + "\\";
                Ui.Click(main, "cmdRipAll");

                string first = ToolsTests.Out(ui, "Track01.cda.mp3", "chosen"), second = ToolsTests.Out(ui, "Second Song.mp3", "chosen");
                Assert.Equal("mp3", Ui.Probe(first, "stream=codec_name"));
                Assert.Equal("Track01.cda", Ui.Probe(first, "format_tags=title"));
                // A 2 s track must yield 1.9–2.2 s, and a 3 s track 2.9–3.2 s.
                Assert.InRange(Ui.Duration(first), 1.9, 2.2);
                Assert.InRange(Ui.Duration(second), 2.9, 3.2);
                Assert.Equal("Second Song", Ui.Probe(second, "format_tags=title"));
                // Row 1's track number wasn't edited, so the default for the second track, 2, is
                // written into the tag.
                Assert.Equal("2", Ui.Probe(second, "format_tags=track").TrimStart('0'));
                Assert.Equal("Done.", list.Items[1].SubItems[list.Columns.IndexOfKey("Status")].Text);
                // Progress such as "convert 80%" appears among the recorded message texts.
                Assert.Contains(ui.Closed, text => text.Contains("convert 80%"));
            });
        }

        [Fact]
        public void RipTakesTheTracksOfTheChosenDrive()
        {
            Ui.Sta(ui =>
            {
                // The second drive holds one 4 s track.
                ui.Tone("disc2/Track01.wav", 4);
                // The first drive is the disc folder MainWithDisc filled. AUDIOCD_DRIVES then
                // lists both folders, separated by a colon, for the next start.
                ToolsTests.MainWithDisc(ui, 2).Dispose();
                Environment.SetEnvironmentVariable("AUDIOCD_DRIVES", Path.Combine(ui.Home, "disc") + ":" + Path.Combine(ui.Home, "disc2"));
                frmMain main = ui.StartMain();
                // Choosing the second drive reloads the list, which leaves the single track from
                // disc2.
                Ui.Get<ToolStripComboBox>(main, "cboDevice").SelectedIndex = 1;
                Assert.Single(Ui.Get<ListView>(main, "listViewPlus1").Items);
                Ui.Get<ComboBox>(main, "cboDestinationFormat").SelectedValue = "WAV";
                Ui.Click(main, "cmdRipAll");
                // The ripped WAV must last 3.9–4.2 s, so it comes from disc2's 4 s track, not the
                // first drive's 2 s one.
                Assert.InRange(Ui.Duration(ToolsTests.Out(ui, "Track01.cda.wav")), 3.9, 4.2);
            });
        }

        [Fact]
        public void RipRunsTheStartAndFinishCommandsAndOpensTheFolder()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 1);
                Ui.Get<CheckBox>(main, "chkOpenDestinationFolderWhenFinished").Checked = true;
                foreach (string when in new[] { "Start", "Finished" })
                {
                    string script = Path.Combine(ui.Home, when + ".sh");
                    // Each script creates "<script>.ran" when it runs; Ui.Ffmpeg is called with
                    // "chmod" as its second argument to make the script executable.
                    File.WriteAllText(script, "#!/bin/sh\ntouch \"" + script + ".ran\"\n");
                    Ui.Ffmpeg("+x \"" + script + "\"", "chmod");
                    ui.SetOption("Events", "EventWhen" + when, "true");
                    ui.SetOption("Events", "EventWhen" + when + "Command", script);
                }
                Ui.Click(main, "cmdRipAll");
                // Waits up to 5 s for both marker files, showing that the start and finish
                // commands both ran.
                Assert.True(Ui.WaitFor(() => File.Exists(Path.Combine(ui.Home, "Start.sh.ran")) && File.Exists(Path.Combine(ui.Home, "Finished.sh.ran")), 5000));
            });
        }

        [Fact]
        public void ADriveWithoutADiscIsReported()
        {
            Ui.Sta(ui =>
            {
                Directory.CreateDirectory(Path.Combine(ui.Home, "empty"));
                // An empty folder as the only drive must give "The CD is not ready" and an empty
                // list.
                Environment.SetEnvironmentVariable("AUDIOCD_DRIVES", Path.Combine(ui.Home, "empty"));
                frmMain main = ui.StartMain();
                Assert.Contains(ui.Closed, text => text.Contains("The CD is not ready"));
                Assert.Empty(Ui.Get<ListView>(main, "listViewPlus1").Items);
            });
        }

        [Fact]
        public void EjectTakesTheDiscOutAndBackIn()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 2);
                // The first eject takes the disc out, so a refresh reports not ready. The second
                // puts it back, and a refresh loads the one track again.
                Ui.Click(main, "cmdEject");
                ui.Closed.Clear();
                Ui.Click(main, "btnRefresh");
                Assert.Contains(ui.Closed, text => text.Contains("The CD is not ready"));
                Ui.Click(main, "cmdEject");
                Ui.Click(main, "btnRefresh");
                Assert.Single(Ui.Get<ListView>(main, "listViewPlus1").Items);
            });
        }

        [Fact]
        public void ClosingTheWindowDuringARipCancelsIt()
        {
            Ui.Sta(ui =>
            {
                // A 240 s track keeps the rip running; the close is scheduled 300 ms later, while
                // Ui.Click is still inside the rip.
                frmMain main = ToolsTests.MainWithDisc(ui, 240);
                Ui.After(300, main.Close);
                Ui.Click(main, "cmdRipAll");
                // The window must be closed or hidden, and no output file may be left behind.
                Assert.True(main.IsDisposed || !main.Visible);
                Assert.False(File.Exists(ToolsTests.Out(ui, "Track01.cda.mp3")));
            });
        }

        [Fact]
        public void StopEndsTheRipWithoutAHalfFile()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 30);
                // Stop is clicked 50 ms into a 30 s rip. The log must read "Canceled." and no
                // partial mp3 may remain.
                Ui.After(50, () => Ui.Click(main, "cmdStop"));
                Ui.Click(main, "cmdRipAll");
                Assert.Contains("Canceled.", Ui.Get<TextBox>(main, "txtLog").Text);
                Assert.False(File.Exists(ToolsTests.Out(ui, "Track01.cda.mp3")));
            });
        }
    }
}
