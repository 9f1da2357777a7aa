/*
 * Checks for and installs updates to the editor program, the firmware and a cheat file, in two
 * steps. btnUpdate_Click downloads a version feed and a cheat archive, keeps versions and download
 * URLs in the public fields, and compares them with values held in frmMain. It marks each outdated
 * item by enabling its Current and Latest labels and coloring its name red. btnDoUpdate_Click
 * reads only those Enabled flags to decide what to install, so a check must run first, and
 * resetForm clears the flags before each new check. Files are copied onto
 * frmMain.strDriveSelected, and an editor update hands off to AppUpdate.exe and exits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;


namespace cycloedit
{
    public partial class frmUpdates : Form
    {
        /// <summary>
        /// Filled from the text of the feed elements cycloedit, stable, beta, stableURL and
        /// betaURL. A field keeps the value from an earlier check when the feed omits its element.
        /// </summary>
        public string strCycloEdit;
        public string strCycloStable;
        public string strCycloBeta;
        public string strFirmwareURL;
        public string strFirmwareBetaURL;

        public frmUpdates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The beta option applies only to firmware, so it is disabled along with it.
        /// btnDoUpdate_Click also checks this Enabled state before choosing the beta URL.
        /// </summary>
        private void chkCycloFirmware_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCycloFirmware.Checked)
            {
                chkCycloBeta.Enabled = true;
            }
            else
            {
                chkCycloBeta.Enabled = false;
            }
        }

        private void frmUpdates_Load(object sender, EventArgs e)
        {
            CenterToScreen();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            bool boolCheatUpdate = false;
            bool boolCycloUpdate = false;
            bool boolFirmwareUpdate = false;
            bool boolVersionsRead = false;


            // With all three boxes clear, nothing is reset or downloaded.
            if (chkCheat.Checked == false && chkCycloedit.Checked == false && chkCycloFirmware.Checked == false)
            {
                MessageBox.Show("No updates selected!");
                return;
            }

            // Clears the Enabled flags left by an earlier check, so btnDoUpdate_Click cannot act
            // on stale results.
            resetForm();
            pbWorking.Visible = true;
            // The work below runs on the UI thread and no messages are pumped until the handler
            // returns. Refresh forces the busy picture to paint now, and the later Refresh calls
            // repeat this.
            pbWorking.Refresh();

            //Get latest CycloDS/CycloEdit versions
            if (chkCycloedit.Checked == true || chkCycloFirmware.Checked == true)
            {
                XmlTextReader xmlr = null;
                try
                {
                    WebClient wc = new WebClient();
                    // The feed is saved as update.xml in the working directory and deleted again
                    // after the comparisons.
                    wc.DownloadFile("http://updates.example/cycloedit/update.xml", "update.xml");

                    //Open xml file.
                    xmlr = new XmlTextReader("update.xml");
                    xmlr.XmlResolver = null;
                    string strCurrentElem = "";

                    while (xmlr.Read())
                    {
                        switch (xmlr.NodeType)
                        {
                            case XmlNodeType.Element:
                                {
                                    strCurrentElem = xmlr.Name;
                                    pbWorking.Refresh();
                                    break;
                                }

                            // Text nodes are matched against the most recently opened element, so
                            // <beta>0.00</beta> sets strCycloBeta. Whitespace between elements
                            // arrives as a Whitespace node, not Text, and is ignored.
                            case XmlNodeType.Text:
                                {
                                    pbWorking.Refresh();
                                    switch (strCurrentElem)
                                    {
                                        case "stable":
                                            {
                                                strCycloStable = xmlr.Value;
                                                break;
                                            }
                                        case "stableURL":
                                            {
                                                strFirmwareURL = xmlr.Value;
                                                break;
                                            }
                                        case "beta":
                                            {
                                                strCycloBeta = xmlr.Value;
                                                break;
                                            }
                                        case "betaURL":
                                            {
                                                strFirmwareBetaURL = xmlr.Value;
                                                break;
                                            }
                                        case "cycloedit":
                                            {
                                                strCycloEdit = xmlr.Value;
                                                break;
                                            }
                                        default:
                                            break;
                                    }
                                    break;
                                }
                            default:
                                break;
                        }

                    }

                    xmlr.Close();
                    pbWorking.Refresh();
                    wc.Dispose();
                    wc = null;
                    // Only a fully read feed sets this flag. Without it, the editor and firmware
                    // comparisons below are skipped and their rows stay N/A.
                    boolVersionsRead = true;
                }
                catch
                {
                    if (xmlr != null)
                    {
                        xmlr.Close();
                    }
                    MessageBox.Show("There was a problem downloading the updater files.  CycloEdit and CycloDS Firmware will not be updated.");
                }
            }

            //Try and download the latest cheat file from GBATemp using SharpZipLib
            if (chkCheat.Checked == true)
            {
                try
                {
                    WebClient wc = new WebClient();
                    wc.DownloadFile("http://cheats.gbatemp.net/latest/user.evoCHEATS.zip", "user.evoCHEATS.zip");
                    pbWorking.Refresh();
                    //Use SharpZip to unzip user.evoCHEATS.zip

                    FastZip fz = new FastZip();
                    // Extracts every entry into the working directory. The code then expects a
                    // file named user.evoCheats among them.
                    fz.ExtractZip("user.evoCHEATS.zip", ".", "");
                    File.Delete("user.evoCHEATS.zip");

                    wc.Dispose();
                    // Latest is that file's write time as a short date string, compared as text
                    // with the date of the card copy below.
                    lblCheatLatest.Text = File.GetLastWriteTime("user.evoCheats").ToShortDateString();
                    try
                    {
                        if (!File.Exists(frmMain.strDriveSelected + "\\CycloDS\\user.evoCheats"))
                        {
                            // Throwing sends a missing card file to the catch, which shows None,
                            // so the two values never match.
                            throw new FileNotFoundException();
                        }
                        lblCheatCurrent.Text = File.GetLastWriteTime(frmMain.strDriveSelected + "\\CycloDS\\user.evoCheats").ToShortDateString();
                    }
                    catch
                    {
                        lblCheatCurrent.Text = "None";
                    }
                }
                catch
                {
                    // If this outer step fails, both cheat labels stay N/A, compare equal below,
                    // and the cheat row shows green.
                    MessageBox.Show("There was an error trying to download the latest cheat file.  Cheats will not be updated.");
                }
            }

            //Get CycloEdit version info.
            if (chkCycloedit.Checked == true && boolVersionsRead == true)
            {
                lblCycloEditCurrent.Text = frmMain.strVersion;
                lblCycloEditLatest.Text = strCycloEdit;

                // This is a plain string inequality, so any difference counts as an update,
                // including an older or differently formatted feed value.
                if (lblCycloEditCurrent.Text != lblCycloEditLatest.Text)
                {
                    boolCycloUpdate = true;
                    lblCycloEditLabel.ForeColor = Color.Red;
                    lblCycloEditCurrent.Enabled = true;
                    lblCycloEditLatest.Enabled = true;
                }
                else
                {
                    lblCycloEditLabel.ForeColor = Color.Green;
                }
            }

            //Get CycloDS Firmware version info
            if (chkCycloFirmware.Checked == true && boolVersionsRead == true)
            {
                // A feed beta of 0.00 is treated as no beta. The stable version is then compared
                // even when the beta box is checked.
                if (strCycloBeta != "0.00" && chkCycloBeta.Checked == true)
                {
                    lblCycloDSLatest.Text = strCycloBeta;
                }
                else
                {
                    lblCycloDSLatest.Text = strCycloStable;
                }
                lblCycloDSCurrent.Text = frmMain.strCycloDSVersion;

                if (lblCycloDSLatest.Text != lblCycloDSCurrent.Text)
                {
                    boolFirmwareUpdate = true;
                    lblFirmwareLabel.ForeColor = Color.Red;
                    lblCycloDSCurrent.Enabled = true;
                    lblCycloDSLatest.Enabled = true;
                }
                else
                {
                    lblFirmwareLabel.ForeColor = Color.Green;
                }
            }

            //Check on cheat status
            if (chkCheat.Checked == true)
            {
                // A missing card file shows None and always differs from a downloaded date, so the
                // cheat file is marked for update.
                if (lblCheatLatest.Text != lblCheatCurrent.Text)
                {
                    boolCheatUpdate = true;
                    lblCheatLabel.ForeColor = Color.Red;
                    lblCheatCurrent.Enabled = true;
                    lblCheatLatest.Enabled = true;
                }
                else
                {
                    lblCheatLabel.ForeColor = Color.Green;
                }
            }
            // Grows the form to show the results grid and the Update button. resetForm shrinks it
            // back to 192.
            this.Height = 322;

            // Delete local update.xml file
            try
            {
                File.Delete("update.xml");
            }
            catch{ }

            //Do nothing.
            if (boolCheatUpdate == false && boolCycloUpdate == false && boolFirmwareUpdate == false)
            {
                pbWorking.Visible = false;
                pbWorking.Refresh();
                MessageBox.Show("Nothing to update at this time.");
                return;
            }
            pbWorking.Visible = false;
            pbWorking.Refresh();
            // Reached only when at least one item differs. Enabling the button lets
            // btnDoUpdate_Click act on the flags set above.
            btnDoUpdate.Enabled = true;
        }

        private void lblCycloDSLatest_Click(object sender, EventArgs e)
        {

        }

        private void lblCheatLatest_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each step is gated by its Latest label's Enabled state, which btnUpdate_Click sets only
        /// for items that differ. Success messages collect in strStatusMsg and are shown together
        /// at the end.
        /// </summary>
        private void btnDoUpdate_Click(object sender, EventArgs e)
        {
            string strStatusMsg = "";
            pbWorking.Visible = true;
            if (lblCheatLatest.Enabled == true)
            {
                try
                {
                    if ((File.GetAttributes(frmMain.strDriveSelected + "\\CycloDS\\user.evoCheats") & FileAttributes.Hidden) ==
                    FileAttributes.Hidden)
                    {
                        // Setting Archive replaces all attributes, which clears Hidden before the
                        // card copy is overwritten. Any error here is ignored and the copy is
                        // still attempted.
                        File.SetAttributes(frmMain.strDriveSelected + "\\CycloDS\\user.evoCheats", FileAttributes.Archive);
                    }
                }
                catch { }

                pbWorking.Refresh();

                try
                {
                    // Overwrites the card copy with the user.evoCheats extracted into the working
                    // directory during the check.
                    File.Copy("user.evoCheats", frmMain.strDriveSelected + "\\CycloDS\\user.evoCheats", true);
                    strStatusMsg += "Cheat file updated successfully.\n";
                }
                catch
                {
                    MessageBox.Show("There was a problem copying the cheat file to your microSD.  Drive full?");
                }
                pbWorking.Refresh();
            }

            if (lblCycloDSLatest.Enabled == true)
            {
                WebClient wc2 = new WebClient();
                try
                {
                    //Beta not chosen: fetch stable below.
                    if (!(chkCycloBeta.Checked == true && strFirmwareBetaURL != "" && chkCycloBeta.Enabled == true))
                    {
                        // Throwing here jumps to the catch below, which downloads the stable
                        // firmware. Any failure in the beta path, such as a failed download or
                        // extraction, also falls back to stable. A failed copy to the card is
                        // handled inside and does not fall back.
                        throw new WebException("Beta firmware not selected.");
                    }
                    string[] strSplit = strFirmwareBetaURL.Split('/');
                    // The local file name is the text after the last slash of the URL. A URL
                    // ending in /fw.zip is saved as fw.zip in the working directory.
                    string strLocalFileName = strSplit[strSplit.Length - 1];
                    wc2.DownloadFile(strFirmwareBetaURL, strLocalFileName);
                    pbWorking.Refresh();
                    FastZip fz = new FastZip();
                    fz.ExtractZip(strLocalFileName, ".", "");
                    File.Delete(strLocalFileName);

                    try
                    {
                        // The archive is expected to contain update.evo, which goes to the root of
                        // the drive rather than to the CycloDS folder.
                        File.Copy("update.evo", frmMain.strDriveSelected + "\\update.evo", true);
                        strStatusMsg += "Beta firmware copied successfully.  Update will occur on the next DS power up.\n";
                    }
                    catch
                    {
                        MessageBox.Show("Could not copy the firmware file over to the microSD.  Disk full?  Firmware update unsuccessful.");
                    }
                }
                catch
                {
                    try
                    {
                        string[] strSplit2 = strFirmwareURL.Split('/');
                        string strLocalFileName2 = strSplit2[strSplit2.Length - 1];
                        wc2.DownloadFile(strFirmwareURL, strLocalFileName2);
                        pbWorking.Refresh();
                        FastZip fz2 = new FastZip();
                        fz2.ExtractZip(strLocalFileName2, ".", "");
                        File.Delete(strLocalFileName2);
                        try
                        {
                            File.Copy("update.evo", frmMain.strDriveSelected + "\\update.evo", true);
                            strStatusMsg += "Stable firmware copied successfully.  Update will occur on the next DS power up.\n";
                        }
                        catch
                        {
                            MessageBox.Show("Could not copy the firmware file over to the microSD.  Disk full?  Firmware update unsuccessful.");
                        }
                    }
                    catch
                    {
                        MessageBox.Show("There was a problem downloading the firmware.  Firmware update unsuccessful.");
                    }
                }
            }

            // The editor update is handled last because Environment.Exit ends the process at once.
            // The collected status is shown first, then AppUpdate.exe starts from the working
            // directory, and nothing after this block runs.
            if (lblCycloEditLatest.Enabled == true)
            {
                strStatusMsg += "This program will close and update with the latest CycloEdit when you hit OK.";
                MessageBox.Show(strStatusMsg);
                System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo("AppUpdate.exe");
                si.WorkingDirectory = ".";
                System.Diagnostics.Process.Start(si);
                System.Environment.Exit(0);
            }
            // Shown even when empty, which happens when every selected step failed with its own
            // message.
            MessageBox.Show(strStatusMsg);
            //Turd off downloaded update.xml file
            try
            {
                File.Delete("update.xml");
            }
            catch { }
            // Resetting before closing clears the Enabled flags, so this instance starts from the
            // unchecked state if it is shown again.
            resetForm();
            this.Close();
        }

        /// <summary>
        /// Returns the form to its state before a check. Every result reads N/A, the names are
        /// black, all label Enabled flags are off, the Update button is disabled, and the 192
        /// height hides the results area.
        /// </summary>
        public void resetForm()
        {
            lblCheatCurrent.Text = "N/A";
            lblCheatLatest.Text = "N/A";
            lblCycloDSCurrent.Text = "N/A";
            lblCycloDSLatest.Text = "N/A";
            lblCycloEditCurrent.Text = "N/A";
            lblCycloEditLatest.Text = "N/A";
            lblCycloEditLabel.ForeColor = Color.Black;
            lblFirmwareLabel.ForeColor = Color.Black;
            lblCheatLabel.ForeColor = Color.Black;
            lblCheatCurrent.Enabled = false;
            lblCheatLatest.Enabled = false;
            lblCycloDSCurrent.Enabled = false;
            lblCycloDSLatest.Enabled = false;
            lblCycloEditCurrent.Enabled = false;
            lblCycloEditLatest.Enabled = false;
            btnDoUpdate.Enabled = false;
            btnUpdate.Enabled = true;
            this.Height = 192;
        }
    }
}
