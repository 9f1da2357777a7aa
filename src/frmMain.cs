/*
 * A main window that lists the card's drives, shows the skin folders found on the chosen drive,
 * and keeps the typed firmware version. The chosen drive and firmware version sit in public static
 * fields, which the tests set and read directly. Changing the drive text rebuilds the skin list at
 * once. Preview needs a skin to be picked first.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace cycloedit
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Holds the drive box text as typed or picked, such as "E:"; it stays empty until that
        /// text first changes.
        /// </summary>
        public static string strDriveSelected = "";
        public static string strSkinsFolder = "skins";
        public static string strVersion = "1.0";
        public static string strCycloDSVersion = "";

        /// <summary>
        /// Both dialogs are created once with this form and reused for every ShowDialog, so they
        /// keep their state between showings.
        /// </summary>
        private frmPreview frmSkinPreview = new frmPreview();
        private frmUpdates frmUpdateCenter = new frmUpdates();

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            CenterToScreen();
            foreach (DriveInfo di in DriveInfo.GetDrives())
            {
                cboDrive.Items.Add(di.Name.TrimEnd(Path.DirectorySeparatorChar));
            }
        }

        /// <summary>
        /// This runs on every keystroke as well as on a pick, so each partial text triggers a
        /// rebuild; a path that does not exist leaves the list empty.
        /// </summary>
        private void cboDrive_TextChanged(object sender, EventArgs e)
        {
            strDriveSelected = cboDrive.Text;
            string strSkinsPath = strDriveSelected + "\\CycloDS\\" + strSkinsFolder;
            // The list is cleared before the existence check, so an invalid drive shows no skins
            // left over from before.
            lstSkins.Items.Clear();
            if (Directory.Exists(strSkinsPath))
            {
                foreach (string strSkin in Directory.GetDirectories(strSkinsPath))
                {
                    // For a directory path, GetFileName returns the last segment, which is the
                    // skin's folder name.
                    lstSkins.Items.Add(Path.GetFileName(strSkin));
                }
            }
        }

        private void txtFirmware_TextChanged(object sender, EventArgs e)
        {
            strCycloDSVersion = txtFirmware.Text;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (lstSkins.SelectedItem == null)
            {
                return;
            }
            // The preview form is reused, so its images are cleared first; otherwise a skin with a
            // missing screen would still show the previous skin's picture.
            frmSkinPreview.clearImages();
            frmSkinPreview.loadSkin(lstSkins.SelectedItem.ToString());
            frmSkinPreview.ShowDialog();
        }

        private void btnUpdates_Click(object sender, EventArgs e)
        {
            frmUpdateCenter.ShowDialog();
        }
    }
}
