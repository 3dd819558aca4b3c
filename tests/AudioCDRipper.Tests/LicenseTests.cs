/*
 * Tests the registration reminder and key checks. ui.Closed is cleared before each step, so only
 * the message texts that step produced are searched.
 */
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace AudioCDRipper.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void ReminderShowsItsTextWhileUnregisteredAndAlwaysFromTheMenu()
        {
            Ui.Sta(ui =>
            {
                frmMain main = ui.StartMain();
                ui.Closed.Clear();
                // The reminder for the Joiner feature must show its limit text, "join 2 files
                // only".
                License.License.DisplayRegistration(main, License.Description.Joiner, true);
                Assert.Contains(ui.Closed, text => text.Contains("join 2 files only"));
                ui.Closed.Clear();
                // The menu handler is invoked by its name and must show the availability notice.
                Ui.Call(main, "registrationToolStripMenuItem_Click", main, System.EventArgs.Empty);
                Assert.Contains(ui.Closed, text => text.Contains("Please note that " + global::Core.App.AppName + " is available"));
            });
        }

        [Fact]
        public void RegisterRefusesAMadeUpPairAndAHandWrittenFile()
        {
            Ui.Sta(ui =>
            {
                Assert.False(License.License.Register("user@example.com", "AAAA"));
                Assert.False(License.License.Register("user@example.com", "not a key"));
                Assert.False(License.License.CheckLic());
                // A hand-written License.xml with a made-up key: the user name is read from it,
                // but CheckLic still returns false.
                new XElement("License", new XElement("UserName", "user@example.com"), new XElement("RegKey", "AAAA")).Save(ui.DataFolder + "License.xml");
                Assert.Equal("user@example.com", License.License.GetUserName());
                Assert.False(License.License.CheckLic());
            });
        }
    }
}
