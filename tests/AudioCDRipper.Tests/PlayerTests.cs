/*
 * Tests the main window's playback controls on discs of short tracks, reading the state from the
 * AudioPlayer control audioPlayer1. Ui.Pump and Ui.WaitFor let playback advance between checks.
 * Selected returns the one selected row.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSAudioPlayer;
using Xunit;

namespace AudioCDRipper.Tests
{
    public class PlayerTests
    {
        private static int Selected(ListView list)
        {
            // Single throws unless exactly one row is selected, so each call also checks that the
            // selection is single.
            return list.SelectedIndices.Cast<int>().Single();
        }

        [Fact]
        public void PlayRunsToTheEndAndMovesToTheNextRow()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 1, 1);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                AudioPlayer player = Ui.Get<AudioPlayer>(main, "audioPlayer1");
                Ui.Click(main, "cmdPlay");
                Assert.Equal(PlayingState.Play, player.PlayingState);
                // Two 1 s tracks: the total label shows the length of the track playing,
                // 00:00:01.00.
                Assert.Equal("00:00:01.00", Ui.Get<Label>(main, "lblPositionTotal").Text);
                Ui.Pump(400);
                // After 400 ms of pumping, the position must be between 200 and 900 ms.
                Assert.InRange(player.Position.TotalMilliseconds, 200, 900);
                // When the first track ends, the selection moves to row 1 and that row plays.
                Assert.True(Ui.WaitFor(() => Selected(list) == 1 && player.PlayingState == PlayingState.Play, 3000));
                // After the last row, playback stops rather than wrapping. The selection stays on
                // row 1, and the current-position label is reset.
                Assert.True(Ui.WaitFor(() => player.PlayingState == PlayingState.Stop, 3000));
                Assert.Equal(1, Selected(list));
                Assert.Equal("00:00:00", Ui.Get<Label>(main, "lblPositionCurrent").Text);
            });
        }

        [Fact]
        public void PauseHoldsThePositionAndStopDoesNotMoveOn()
        {
            Ui.Sta(ui =>
            {
                // Tracks of 2 s and 1 s, so the first is still playing at each pause check.
                frmMain main = ToolsTests.MainWithDisc(ui, 2, 1);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                AudioPlayer player = Ui.Get<AudioPlayer>(main, "audioPlayer1");
                Ui.Click(main, "cmdPlay");
                Ui.Pump(300);
                Ui.Click(main, "cmdPlayPause");
                System.TimeSpan held = player.Position;
                Ui.Pump(500);
                // While paused, the position must not change over 500 ms.
                Assert.Equal(held, player.Position);
                Ui.Click(main, "cmdPlayPause");
                Assert.Equal(PlayingState.Play, player.PlayingState);
                Ui.Click(main, "cmdPlayStop");
                Assert.Equal(PlayingState.Stop, player.PlayingState);
                // 2500 ms is longer than the 2 s track. After a stop, the selection stays on row 0
                // and nothing starts.
                Ui.Pump(2500);
                Assert.Equal(0, Selected(list));
                Assert.Equal(PlayingState.Stop, player.PlayingState);
            });
        }

        [Fact]
        public void PlayOnAnotherRowWhilePlayingPlaysThatRow()
        {
            Ui.Sta(ui =>
            {
                // Two 5 s tracks: row 1 starts playing, then the selection moves to row 0 before
                // Play is clicked again.
                frmMain main = ToolsTests.MainWithDisc(ui, 5, 5);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                AudioPlayer player = Ui.Get<AudioPlayer>(main, "audioPlayer1");
                list.Items[0].Selected = false;
                list.Items[1].Selected = true;
                Ui.Click(main, "cmdPlay");
                list.Items[1].Selected = false;
                list.Items[0].Selected = true;
                // Should the stop's PlayDone start the next row, the click would wait for ever
                // for a stop: the timer gives it one.
                using (new System.Threading.Timer(_ => typeof(AudioPlayer).GetProperty("PlayingState").SetValue(player, PlayingState.Stop), null, 5000, -1))
                    Ui.Click(main, "cmdPlay");
                Assert.Equal(0, Selected(list));
                // The player must have switched to row 0's file.
                Assert.EndsWith("Track01.wav", player.FileName);
                Assert.Equal(PlayingState.Play, player.PlayingState);
            });
        }

        [Fact]
        public void AFileThatCannotBeOpenedIsRefused()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 1);
                ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                string broken = Path.Combine(ui.Home, "broken.wav");
                // A file with a .wav name but text content.
                File.WriteAllText(broken, "not audio");
                list.Items[0].SubItems[list.Columns.IndexOfKey("File")].Text = broken;
                Ui.Click(main, "cmdPlay");
                // Play must show a "Cannot open" message and leave the player stopped.
                Assert.Contains(ui.Closed, text => text.Contains("Cannot open"));
                Assert.Equal(PlayingState.Stop, Ui.Get<AudioPlayer>(main, "audioPlayer1").PlayingState);
            });
        }
    }
}
