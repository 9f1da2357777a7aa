/*
 * Runs the update window against a local Python HTTP server that serves a temporary data folder.
 * The global web proxy points at that server. The constructor writes the served files under
 * folders named by host and path, puts an older cheat file on the card, and sets the main form's
 * static drive and firmware fields. The tests cover the check step (labels, colours, stable versus
 * beta), the messages shown when nothing is selected, when everything is current or when the
 * update list is missing, and the apply step that copies files onto the card. Parallel test runs
 * are disabled because these tests share the static fields and the proxy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace cycloedit.Tests
{
    // Runs the Update Center against the stand-in server (stubs/server.py) on data that the test makes.
    public class UpdateTests : IDisposable
    {
        private readonly string data = Ui.TempFolder();
        private readonly string card = Ui.TempFolder();
        /// <summary>
        /// Each test instance starts its own server process and kills it in Dispose.
        /// </summary>
        private readonly Process server;

        public UpdateTests()
        {
            // The list offers stable 4.01 and beta 4.10 and gives the program's own version, so
            // the program counts as current while firmware 4.00 is behind.
            Write(data, "updates.example/cycloedit/update.xml", "<update><stable>4.01</stable>" +
                "<stableURL>http://updates.example/fw/stable.zip</stableURL><beta>4.10</beta>" +
                "<betaURL>http://updates.example/fw/beta.zip</betaURL><cycloedit>" + frmMain.strVersion + "</cycloedit></update>");
            Write(data, "updates.example/fw/stable/update.evo", "stable");
            Write(data, "updates.example/fw/beta/update.evo", "beta");
            Write(data, "cheats.gbatemp.net/latest/user.evoCHEATS/user.evoCheats", "new cheats");
            Write(card, "CycloDS/user.evoCheats", "old cheats");
            // The card's cheat file is backdated so its date differs from today's, which the check
            // reports as the latest cheat date.
            File.SetLastWriteTime(Path.Combine(card, "CycloDS", "user.evoCheats"), new DateTime(2009, 5, 1));
            frmMain.strDriveSelected = card;
            frmMain.strCycloDSVersion = "4.00";

            // The server prints its port as its first output line; the data path is quoted so
            // spaces survive, and server.py is found in the test output folder.
            server = Process.Start(new ProcessStartInfo("python3", "server.py \"" + data + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            // ReadLine blocks until the server reports its port. Setting
            // WebRequest.DefaultWebProxy then sends every request made through WebRequest to the
            // local server, whatever host it names.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", int.Parse(server.StandardOutput.ReadLine()));
        }

        public void Dispose()
        {
            server.Kill();
        }

        private static void Write(string folder, string name, string text)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        /// <summary>
        /// Returns the texts of any windows the click opened; an empty list means no message box
        /// appeared.
        /// </summary>
        private static List<string> Click(frmUpdates updates, string button)
        {
            return Ui.Answer(updates, () => Ui.Find<Button>(updates, button).PerformClick());
        }

        private static string Text(frmUpdates updates, string label)
        {
            return Ui.Find<Label>(updates, label).Text;
        }

        [Fact]
        public void CheckShowsWhatIsBehind()
        {
            using (var updates = new frmUpdates())
            {
                updates.Show();
                // Beta starts checked, so the latest firmware is 4.10. Green marks an item that is
                // current and red one that is behind.
                Assert.Empty(Click(updates, "btnUpdate"));

                Assert.Equal(frmMain.strVersion, Text(updates, "lblCycloEditLatest"));
                Assert.Equal(Color.Green, Ui.Find<Label>(updates, "lblCycloEditLabel").ForeColor);
                Assert.Equal("4.00", Text(updates, "lblCycloDSCurrent"));
                Assert.Equal("4.10", Text(updates, "lblCycloDSLatest"));
                Assert.Equal(Color.Red, Ui.Find<Label>(updates, "lblFirmwareLabel").ForeColor);
                Assert.Equal(new DateTime(2009, 5, 1).ToShortDateString(), Text(updates, "lblCheatCurrent"));
                Assert.Equal(DateTime.Now.ToShortDateString(), Text(updates, "lblCheatLatest"));
                Assert.Equal(Color.Red, Ui.Find<Label>(updates, "lblCheatLabel").ForeColor);
                Assert.True(Ui.Find<Button>(updates, "btnDoUpdate").Enabled);

                // With beta unchecked, a new check reports the stable 4.01 instead.
                Ui.Find<CheckBox>(updates, "chkCycloBeta").Checked = false;
                Click(updates, "btnUpdate");
                Assert.Equal("4.01", Text(updates, "lblCycloDSLatest"));
            }
        }

        [Fact]
        public void CheckSaysWhenThereIsNothingToDo()
        {
            using (var updates = new frmUpdates())
            {
                updates.Show();
                Ui.Find<CheckBox>(updates, "chkCycloedit").Checked = false;
                Ui.Find<CheckBox>(updates, "chkCycloFirmware").Checked = false;
                // Beta is disabled while firmware is unchecked.
                Assert.False(Ui.Find<CheckBox>(updates, "chkCycloBeta").Enabled);
                Ui.Find<CheckBox>(updates, "chkCheat").Checked = false;
                // With nothing checked the check stops early, so the cheat date is never fetched
                // and stays "N/A".
                Assert.Equal(new[] { "No updates selected!" }, Click(updates, "btnUpdate"));
                Assert.Equal("N/A", Text(updates, "lblCheatLatest"));

                Ui.Find<CheckBox>(updates, "chkCycloFirmware").Checked = true;
                // Firmware 4.00 against 4.10 is behind, so the check shows no message.
                Assert.Empty(Click(updates, "btnUpdate"));
                frmMain.strCycloDSVersion = "4.10";
                // Once the current version equals the latest, the check says so and disables the
                // apply button.
                Assert.Equal(new[] { "Nothing to update at this time." }, Click(updates, "btnUpdate"));
                Assert.False(Ui.Find<Button>(updates, "btnDoUpdate").Enabled);

                File.Delete(Path.Combine(data, "updates.example", "cycloedit", "update.xml"));
                frmMain.strCycloDSVersion = "4.00";
                // Without the update list, the check reports the download problem and then treats
                // the program and firmware as having nothing to update.
                Assert.Equal(new[] { "There was a problem downloading the updater files.  CycloEdit and CycloDS Firmware will not be updated.",
                    "Nothing to update at this time." }, Click(updates, "btnUpdate"));
            }
        }

        /// <summary>
        /// The apply step needs the check step first, which loads the versions; the returned texts
        /// are those shown by the apply click.
        /// </summary>
        private List<string> Apply(bool beta)
        {
            using (var updates = new frmUpdates())
            {
                updates.Show();
                Ui.Find<CheckBox>(updates, "chkCycloBeta").Checked = beta;
                Click(updates, "btnUpdate");
                return Click(updates, "btnDoUpdate");
            }
        }

        [Fact]
        public void UpdateCopiesTheCheatFileAndTheChosenFirmware()
        {
            // One message box collects the cheat result and the firmware result, each ending with
            // a newline.
            Assert.Equal(new[] { "Cheat file updated successfully.\nStable firmware copied successfully.  Update will occur on the next DS power up.\n" },
                Apply(false));
            Assert.Equal("new cheats", File.ReadAllText(Path.Combine(card, "CycloDS", "user.evoCheats")));
            // The firmware file lands in the card's root, not in its program folder.
            Assert.Equal("stable", File.ReadAllText(Path.Combine(card, "update.evo")));

            Apply(true);
            Assert.Equal("beta", File.ReadAllText(Path.Combine(card, "update.evo")));

            Directory.Delete(Path.Combine(data, "updates.example", "fw", "stable"), true);
            // With the stable file gone, the firmware error is followed by a second message box
            // with empty text, and the card keeps the earlier beta file.
            Assert.Equal(new[] { "There was a problem downloading the firmware.  Firmware update unsuccessful.", "" }, Apply(false));
            Assert.Equal("beta", File.ReadAllText(Path.Combine(card, "update.evo")));
        }
    }
}
