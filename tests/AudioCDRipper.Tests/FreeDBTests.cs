/*
 * Tests the CD lookup button against python's http.server, which serves one xmcd entry saved under
 * the disc id. Server writes that entry, starts python3, waits until a TCP connect to the port
 * succeeds, and only then points the FreeDB site address option at it. The first test checks the
 * rows filled from the entry under both async settings. The second loads a one-track disc whose id
 * has no entry, so the lookup gets a 404 and the rows stay as they were. Each test kills the
 * python process in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace AudioCDRipper.Tests
{
    public class FreeDBTests
    {
        /// <summary>
        /// Tracks of 2 s and 3 s start at frames 150 and 300 (seconds 2 and 4, digit sum 6) and
        /// last 5 s in all: disc id 06 0005 02.
        /// </summary>
        private const string DiscID = "06000502";

        /// <summary>
        /// The freedb server stand-in, python's http.server on this machine over a folder holding
        /// one entry per disc id; the Options point the lookup at it.
        /// </summary>
        private static Process Server(Ui ui, int port)
        {
            string folder = Path.Combine(ui.Home, "freedb");
            Directory.CreateDirectory(folder);
            // The title is split over two DTITLE lines. The test expects "The Band / Best " and
            // "Of" to be joined, then split at " / " into artist "The Band" and album "Best Of".
            File.WriteAllText(Path.Combine(folder, DiscID), "# xmcd\nDISCID=" + DiscID + "\nDTITLE=The Band / Best \nDTITLE=Of\nDYEAR=1999\nDGENRE=Rock\nTTITLE0=Opening\nTTITLE1=Closing\n");
            Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server --bind 127.0.0.1 " + port + " --directory \"" + folder + "\"") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // Polls for up to 10 s. Each probe opens and closes a TCP connection, and a
            // SocketException means nothing is listening yet. Without this wait, the lookup could
            // run before python has bound the port.
            Assert.True(Ui.WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 10000));
            // The address is host:port with no scheme, and it must use the same port the process
            // was started on and polled at.
            ui.SetOption("FreeDB", "FreeDBSiteAddress", "127.0.0.1:" + port);
            return server;
        }

        private static string Cell(ListView list, int row, string key)
        {
            // Finds the column by its key rather than by its position, so the checks hold whatever
            // order the columns are in. An unknown key gives -1, and indexing SubItems with it
            // throws.
            return list.Items[row].SubItems[list.Columns.IndexOfKey(key)].Text;
        }

        [Fact]
        public void LookupFillsTheRowsInBothModes()
        {
            Ui.Sta(ui =>
            {
                // The disc has tracks of 2 s and 3 s, which gives the id the entry is saved under.
                // This first window is disposed at once, so each loop pass starts its own window
                // after its async option is set.
                frmMain main = ToolsTests.MainWithDisc(ui, 2, 3);
                main.Dispose();
                // Each test uses its own port, 18765 here and 18766 below.
                using (Process server = Server(ui, 18765))
                {
                    try
                    {
                        foreach (string asyncMode in new[] { "false", "true" })
                        {
                            ui.SetOption("Advanced", "FreeDBAsyncMode", asyncMode);
                            main = ui.StartMain();
                            ListView list = Ui.Get<ListView>(main, "listViewPlus1");
                            // Before the lookup, FileName holds the track's .cda name; afterwards
                            // it must hold the looked-up title.
                            Assert.Equal("Track02.cda", Cell(list, 1, "FileName"));
                            Ui.Click(main, "cmdFreeDB");
                            Assert.Equal("Closing", Cell(list, 1, "FileName"));
                            Assert.Equal("Closing", Cell(list, 1, "TagTitle"));
                            Assert.Equal("Opening", Cell(list, 0, "TagTitle"));
                            Assert.Equal("Best Of", Cell(list, 1, "TagAlbum"));
                            Assert.Equal("The Band", Cell(list, 1, "TagArtist"));
                            Assert.Equal("The Band", Cell(list, 1, "TagComposer"));
                            Assert.Equal("Rock", Cell(list, 1, "TagGenre"));
                            Assert.Equal("1999", Cell(list, 1, "TagYear"));
                            // The year fills both TagYear and the Created column, and TagComment
                            // receives the disc id.
                            Assert.Equal("1999", Cell(list, 1, "Created"));
                            Assert.Equal(DiscID, Cell(list, 1, "TagComment"));
                            // These checks follow the click directly, so in async mode too, the
                            // rows and status must be final by the time Ui.Click returns.
                            Assert.Equal("Ready.", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusStatus").Text);
                            main.Dispose();
                        }
                    }
                    finally
                    {
                        // Killed in finally so a failed assertion doesn't leave python running;
                        // the using then disposes the Process object.
                        server.Kill();
                    }
                }
            });
        }

        [Fact]
        public void ADiscTheServerDoesNotKnowShowsTheError()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ToolsTests.MainWithDisc(ui, 4);
                using (Process server = Server(ui, 18766))
                {
                    try
                    {
                        Ui.Click(main, "cmdFreeDB");
                        // No file is named after this 4 s disc's id, so the server answers 404 and
                        // the status text ends with that code.
                        Assert.EndsWith("(404)", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusStatus").Text);
                        // After the failed lookup, the row keeps the name it was loaded with.
                        Assert.Equal("Track01.cda", Cell(Ui.Get<ListView>(main, "listViewPlus1"), 0, "FileName"));
                    }
                    finally
                    {
                        server.Kill();
                    }
                }
            });
        }
    }
}
