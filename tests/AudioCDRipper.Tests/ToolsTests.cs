/*
 * Tests that drive the converter, cutter, joiner and splitter dialogs from the main window, each
 * over a fake disc of generated tones, and then check the written files with ffprobe. Every test
 * runs through Ui.Sta on the shared UI thread with a fresh Home and data folder. MainWithDisc must
 * come first: it builds the disc, lets a first start of the main window leave an Options.xml,
 * edits it, and starts the window again. OnDialog opens each modal dialog with its button handler,
 * drives it from a timer while it shows, and closes it before the file checks run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tools;
using Xunit;

namespace AudioCDRipper.Tests
{
    public class ToolsTests
    {
        /// <summary>
        /// The main window over a disc of tones of the given lengths, ripping into Home/out.
        /// </summary>
        internal static frmMain MainWithDisc(Ui ui, params double[] lengths)
        {
            // Each length becomes a WAV tone in Home/disc at its own pitch, for example a third
            // length gives Track03.wav at 500 Hz.
            for (int i = 0; i < lengths.Length; i++)
                ui.Tone("disc/Track0" + (i + 1) + ".wav", lengths[i], 300 + 100 * i);
            // AUDIOCD_DRIVES is pointed at the tone folder, so that folder is what the main window
            // lists as the disc.
            Environment.SetEnvironmentVariable("AUDIOCD_DRIVES", Path.Combine(ui.Home, "disc"));
            // SetOption loads Options.xml from the data folder, so a first start has to leave that
            // file there before it can be edited; that window is then disposed and a new one
            // started after the edits.
            frmMain main = ui.StartMain();
            main.Dispose();
            // Runs without a destination path of their own write under Home/out/rips, because the
            // directory pattern is the fixed word "rips".
            ui.SetOption("General", "DestinationPath", Path.Combine(ui.Home, "out") + "\\");
            ui.SetOption("General", "DestinationDirectoryPattern", "rips");
            // Turns off the FreeDB lookup and the opening of the destination folder when a run
            // ends.
            ui.SetOption("FreeDB", "GetFreeDBAutomatically", "false");
            ui.SetOption("Events", "OpenDestinationFolderWhenFinished", "false");
            return ui.StartMain();
        }

        /// <summary>
        /// Out(ui, "Track01.mp3", "chosen") gives Home/chosen/rips/Track01.mp3, since "rips" is
        /// added even when a dialog sets its own destination folder.
        /// </summary>
        internal static string Out(Ui ui, string name, string folder = "out")
        {
            return Path.Combine(ui.Home, folder, "rips", name);
        }

        /// <summary>
        /// Fails at once if the combo would not take the text, rather than letting the run go ahead
        /// with its old value.
        /// </summary>
        private static void Select(ComboBox combo, string text)
        {
            combo.Text = text;
            Assert.Equal(text, combo.Text);
        }

        [Fact]
        public void ConverterConvertsEveryListFileWithItsRowTagsIntoTheChosenFolder()
        {
            Ui.Sta(ui =>
            {
                frmMain main = MainWithDisc(ui, 2, 3);
                // The checks after OnDialog assume the run has finished by the time
                // cmdConvert_Click returns.
                ui.OnDialog<frmAudioConverter>(() => Ui.Click(main, "btnAudioConverter"), frm =>
                {
                    // Overrides the destination from the options for this run only.
                    Ui.Get<TextBox>(frm, "txtDestinationPath").Text = Path.Combine(ui.Home, "chosen") + "\\";
                    Select(Ui.Get<ComboBox>(frm, "cboSamplerate"), "22050");
                    Select(Ui.Get<ComboBox>(frm, "cboChannels"), "1");
                    Ui.Click(frm, "cmdConvert");
                });
                string first = Out(ui, "Track01.mp3", "chosen"), second = Out(ui, "Track02.mp3", "chosen");
                Assert.Equal("mp3", Ui.Probe(first, "stream=codec_name"));
                Assert.Equal("22050", Ui.Probe(first, "stream=sample_rate"));
                Assert.Equal("1", Ui.Probe(first, "stream=channels"));
                // Duration ranges allow ffprobe a little slack around the 2 s and 3 s tones.
                Assert.InRange(Ui.Duration(first), 1.9, 2.2);
                Assert.InRange(Ui.Duration(second), 2.9, 3.2);
                // The title tag comes from the list row of the second track.
                Assert.Equal("Track02.cda", Ui.Probe(second, "format_tags=title"));
            });
        }

        [Fact]
        public void AcmWritesTheChosenWavCodecAndFormat()
        {
            Ui.Sta(ui =>
            {
                frmMain main = MainWithDisc(ui, 2);
                ui.OnDialog<frmAudioConverter>(() => Ui.Click(main, "btnAudioConverter"), frm =>
                {
                    Ui.Get<ComboBox>(frm, "cboDestinationFormat").SelectedValue = "ACM";
                    Select(Ui.Get<ComboBox>(frm, "cboACMTags"), "Microsoft ADPCM");
                    Select(Ui.Get<ComboBox>(frm, "cboACMFormats"), "22050 Hz, 4 Bit, Mono");
                    Ui.Click(frm, "cmdConvert");
                });
                // No destination path is typed here, so the file goes to the folder set in the
                // options.
                string file = Out(ui, "Track01.acm.wav");
                // adpcm_ms is ffprobe's codec name for Microsoft ADPCM.
                Assert.Equal("adpcm_ms", Ui.Probe(file, "stream=codec_name"));
                Assert.Equal("22050", Ui.Probe(file, "stream=sample_rate"));
                Assert.Equal("1", Ui.Probe(file, "stream=channels"));
                Assert.InRange(Ui.Duration(file), 1.9, 2.2);
            });
        }

        [Fact]
        public void ApeReportsThatItHasNoEncoderAndTheRunEnds()
        {
            Ui.Sta(ui =>
            {
                frmMain main = MainWithDisc(ui, 1);
                ui.OnDialog<frmAudioConverter>(() => Ui.Click(main, "btnAudioConverter"), frm =>
                {
                    Ui.Get<ComboBox>(frm, "cboDestinationFormat").SelectedValue = "APE";
                    Ui.Click(frm, "cmdConvert");
                    // Checked inside drive, because OnDialog closes the form once drive returns.
                    Assert.Equal("Done.", Ui.Get<Label>(frm, "lblProgressCurrent").Text);
                });
                // The fresh data folder holds exactly one log; Single throws if there is none or
                // more than one.
                Assert.Contains("no APE encoder", File.ReadAllText(Directory.GetFiles(ui.DataFolder + "Log").Single()));
                Assert.False(File.Exists(Out(ui, "Track01.ape")));
            });
        }

        [Fact]
        public void JoinerJoinsTheListIntoOneFile()
        {
            Ui.Sta(ui =>
            {
                frmMain main = MainWithDisc(ui, 2, 3);
                string joined = Path.Combine(ui.Home, "joined.wav");
                ui.OnDialog<frmAudioJoiner>(() => Ui.Click(main, "btnAudioJoiner"), frm =>
                {
                    Ui.Get<ComboBox>(frm, "cboDestinationFormat").SelectedValue = "WAV";
                    Select(Ui.Get<ComboBox>(frm, "cboBits"), "24");
                    // Calls join with the output path directly, so no save dialog opens; 24 bits
                    // should give pcm_s24le, and 2 s + 3 s should give about 5 s.
                    Ui.Call(frm, "join", joined);
                });
                Assert.Equal("pcm_s24le", Ui.Probe(joined, "stream=codec_name"));
                Assert.InRange(Ui.Duration(joined), 4.9, 5.2);
            });
        }

        [Fact]
        public void SplitterSplitsTheSelectedFileIntoEqualParts()
        {
            Ui.Sta(ui =>
            {
                frmMain main = MainWithDisc(ui, 2, 6);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                // Only the second row stays selected, so the splitter works on the 6 s track.
                list.Items[0].Selected = false;
                list.Items[1].Selected = true;
                list.Items[1].SubItems[list.Columns.IndexOfKey("TagNum")].Tag = "";
                // The album set on the row's tag is read back from every part at the end.
                list.Items[1].SubItems[list.Columns.IndexOfKey("TagAlbum")].Tag = "Album";
                ui.OnDialog<frmAudioSplitter>(() => Ui.Click(main, "btnAudioSplitter"), frm =>
                {
                    Ui.Get<TextBox>(frm, "txtDestinationPath").Text = Path.Combine(ui.Home, "chosen") + "\\";
                    Ui.Get<ComboBox>(frm, "cboDestinationFormat").SelectedValue = "OGG";
                    Ui.Get<ComboBox>(frm, "cboParts").Text = "3";
                    // Splitting 6 s into 3 parts gives 0–2, 2–4 and 4–6 s, so the third entry
                    // reads 00:00:04.00 - 00:00:06.00.
                    frm.CreateSplitter(list.Items[1].SubItems[list.Columns.IndexOfKey("File")].Text);
                    Assert.Equal(3, Ui.Get<ComboBox>(frm, "cboPartsTimes").Items.Count);
                    Assert.Equal("00:00:04.00 - 00:00:06.00\n", Ui.Get<ComboBox>(frm, "cboPartsTimes").Items[2]);
                    Ui.Click(frm, "cmdConvert");
                });
                for (int part = 1; part <= 3; part++)
                {
                    // The parts are named 1_Track02.ogg, 2_Track02.ogg and 3_Track02.ogg.
                    string file = Out(ui, part + "_Track02.ogg", "chosen");
                    Assert.Equal("vorbis", Ui.Probe(file, "stream=codec_name"));
                    Assert.Equal("Album", Ui.Probe(file, "stream_tags=album"));
                    Assert.InRange(Ui.Duration(file), 1.9, 2.2);
                }
            });
        }

        [Fact]
        public void CutterCutsTheFromToRangeOfTheChosenFile()
        {
            Ui.Sta(ui =>
            {
                frmMain main = MainWithDisc(ui, 6);
                string chosen = ui.Tone("chosen.wav", 9);
                ui.OnDialog<frmAudioCutter>(() => Ui.Click(main, "btnAudioCutter"), frm =>
                {
                    // Before a file is picked, the range ends at the 6 s length of the disc track;
                    // after the 9 s file is picked it ends at 9 s.
                    Assert.Equal(6, Ui.Get<DateTimePicker>(frm, "timeTo1").Value.Second);
                    ui.PickFile(() => Ui.Click(frm, "cmdSelectSourceFile"), chosen);
                    Ui.Get<TextBox>(frm, "txtDestinationPath").Text = Path.Combine(ui.Home, "chosen") + "\\";
                    Assert.Equal(9, Ui.Get<DateTimePicker>(frm, "timeTo1").Value.Second);
                    Ui.Get<ComboBox>(frm, "cboDestinationFormat").SelectedValue = "AAC";
                    DateTimePicker from = Ui.Get<DateTimePicker>(frm, "timeFrom1");
                    // Date.AddSeconds keeps the picker's date and sets only the time of day,
                    // giving a range from 1 s to 8 s that should cut 7 s.
                    from.Value = from.Value.Date.AddSeconds(1);
                    DateTimePicker to = Ui.Get<DateTimePicker>(frm, "timeTo1");
                    to.Value = to.Value.Date.AddSeconds(8);
                    Ui.Click(frm, "cmdConvert");
                });
                string file = Out(ui, "chosen.aac", "chosen");
                Assert.Equal("aac", Ui.Probe(file, "stream=codec_name"));
                Assert.InRange(Ui.Duration(file), 6.8, 7.3);
            });
        }

        [Fact]
        public void StopCancelsTheRunAndLeavesNoFile()
        {
            Ui.Sta(ui =>
            {
                // A 30 s track keeps the run busy long enough for the stop click 50 ms in.
                frmMain main = MainWithDisc(ui, 30);
                // Held outside the lambda so the log text can still be read after the dialog has
                // closed.
                TextBox log = null;
                ui.OnDialog<frmAudioConverter>(() => Ui.Click(main, "btnAudioConverter"), frm =>
                {
                    log = Ui.Get<TextBox>(frm, "txtLog");
                    // This timer can only fire while cmdConvert_Click is pumping messages during
                    // the run.
                    Ui.After(50, () => Ui.Click(frm, "cmdStop"));
                    Ui.Click(frm, "cmdConvert");
                });
                Assert.Contains("Canceled.", log.Text);
                Assert.False(File.Exists(Out(ui, "Track01.mp3")));
            });
        }

        [Fact]
        public void ClosingTheConverterMidRunConvertsNoFurtherFile()
        {
            Ui.Sta(ui =>
            {
                // The form is closed during the first, 30 s track, and neither file may appear
                // afterwards.
                frmMain main = MainWithDisc(ui, 30, 2);
                ui.OnDialog<frmAudioConverter>(() => Ui.Click(main, "btnAudioConverter"), frm =>
                {
                    Ui.After(50, frm.Close);
                    Ui.Click(frm, "cmdConvert");
                });
                Assert.False(File.Exists(Out(ui, "Track01.mp3")));
                Assert.False(File.Exists(Out(ui, "Track02.mp3")));
            });
        }

        [Fact]
        public void PauseHoldsTheWorkUntilResume()
        {
            Ui.Sta(ui =>
            {
                // A 240 s track keeps the run going well past the 1.6 s the pause steps take.
                frmMain main = MainWithDisc(ui, 240);
                string output = Out(ui, "Track01.mp3");
                long held = -1;
                bool grew = false, running = false;
                ui.OnDialog<frmAudioConverter>(() => Ui.Click(main, "btnAudioConverter"), frm =>
                {
                    // Steps of 400 ms: pause, note the size, see that it stayed, resume.
                    int step = 0;
                    // The timer ticks on the UI thread between the messages the run pumps, at
                    // roughly 0.4, 0.8, 1.2 and 1.6 s.
                    Timer pause = new Timer { Interval = 400 };
                    pause.Tick += (s, e) =>
                    {
                        step++;
                        if (step == 1 || step == 4)
                            Ui.Click(frm, "cmdPause");
                        if (step == 2)
                        {
                            held = new FileInfo(output).Length;
                            // The progress check shows the run had not yet finished when it was
                            // paused, so an unchanged size means it was held.
                            running = Ui.Get<ProgressBar>(frm, "prgCurrent").Value < 100;
                        }
                        if (step == 4)
                        {
                            grew = new FileInfo(output).Length != held;
                            pause.Stop();
                        }
                    };
                    pause.Start();
                    Ui.Click(frm, "cmdConvert");
                });
                Assert.True(held > 0 && running);
                Assert.False(grew);
                // After the resume the whole 240 s is still written.
                Assert.InRange(Ui.Duration(output), 239.9, 240.2);
            });
        }

        [Fact]
        public void AnUnreadableSourceEndsTheRunWithItsError()
        {
            Ui.Sta(ui =>
            {
                frmMain main = MainWithDisc(ui, 2);
                string broken = Path.Combine(ui.Home, "broken.wav");
                File.WriteAllText(broken, "not audio");
                // The source list is built by hand so that it holds only the unreadable file.
                global::Core.SourceFiles files = new global::Core.SourceFiles();
                files.Files.Add(broken);
                ui.OnDialog<frmAudioConverter>(() => new frmAudioConverter(files, Ui.Get<ListView>(main, "listViewPlus1")).ShowDialog(main), frm =>
                {
                    Ui.Click(frm, "cmdConvert");
                    // The convert button is enabled again once the failed run has ended.
                    Assert.True(Ui.Get<ToolStripButton>(frm, "cmdConvert").Enabled);
                });
                Assert.Contains("cannot be read", File.ReadAllText(Directory.GetFiles(ui.DataFolder + "Log").Single()));
                Assert.False(File.Exists(Out(ui, "broken.mp3")));
            });
        }
    }
}
