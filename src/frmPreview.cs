/*
 * Shows a skin's top and bottom screen images. loadSkin builds the skin folder path from
 * frmMain.strDriveSelected, frmMain.strSkinsFolder and the skin name, reads that folder's skin.xml
 * for two bitmap file names, and loads those files into the two picture boxes. clearImages
 * releases whatever images are loaded. Image.FromFile keeps each file open until its image is
 * disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace cycloedit
{
    public partial class frmPreview : Form
    {
        /// <summary>
        /// Bitmap file names, relative to the skin folder, taken from the top-bitmap and
        /// bottom-bitmap elements. Both are reset to empty at the start of every loadSkin call.
        /// </summary>
        public string strTopScreen;
        public string strBottomScreen;
        public frmPreview()
        {
            InitializeComponent();
        }

        private void frmPreview_Load(object sender, EventArgs e)
        {
            CenterToScreen();
        }

        /// <summary>
        /// Each box has its own try so that an empty top box does not stop the bottom one from
        /// being cleared. With no image, Image is null and Dispose throws.
        /// </summary>
        public void clearImages()
        {
            //Unload any loaded images
            try
            {
                pbTop.Image.Dispose();
                pbTop.Image = null;
            }
            catch { }

            try
            {
                pbBottom.Image.Dispose();
                pbBottom.Image = null;
            }
            catch { }
        }

        public void loadSkin(string strSkinName)
        {
            XmlTextReader xmlr;
            string strCurrentElem;


            // If skin.xml is absent or lacks an element, the name stays empty. The image path
            // below then names the skin folder itself, so loading fails and ends in the message
            // box.
            strTopScreen = "";
            strBottomScreen = "";
            if (File.Exists(frmMain.strDriveSelected + "\\CycloDS\\" + frmMain.strSkinsFolder + "\\" + strSkinName + "\\skin.xml"))
            {
                xmlr = new XmlTextReader(frmMain.strDriveSelected + "\\CycloDS\\" + frmMain.strSkinsFolder + "\\" + strSkinName + "\\skin.xml");
                // With a null resolver the reader does not fetch external DTDs or entities named
                // in skin.xml.
                xmlr.XmlResolver = null;
                strCurrentElem = "";

                // A parse error stops reading but keeps any names found before it.
                try
                {
                    while (xmlr.Read())
                    {
                        switch (xmlr.NodeType)
                        {
                            case XmlNodeType.Element:
                                {
                                    strCurrentElem = xmlr.Name;
                                    switch (strCurrentElem)
                                    {
                                        case "top-bitmap":
                                            {
                                                // Takes the element's first attribute, whatever its
                                                // name. A later element with the same name
                                                // overwrites the earlier value.
                                                strTopScreen = xmlr.GetAttribute(0);
                                                break;
                                            }
                                        case "bottom-bitmap":
                                            {
                                                strBottomScreen = xmlr.GetAttribute(0);
                                                break;
                                            }
                                        default:
                                            break;
                                    }
                                    break;                            
                                }


                        }

                    }
                }
                catch { }
                xmlr.Close();
            }
            //Try and load each image and display.
            try
            {
                // Path.GetFullPath normalizes the joined path. Any failure, such as a missing file
                // or an unreadable image, ends in a message instead of an exception.
                pbTop.Image = Image.FromFile(Path.GetFullPath(frmMain.strDriveSelected + "\\CycloDS\\" + frmMain.strSkinsFolder + "\\" + strSkinName + "\\" + strTopScreen));
            }
            catch
            {
                MessageBox.Show("Unable to display preview of top screen of skin.");
            }
            pbTop.Refresh();

            try
            {
                pbBottom.Image = Image.FromFile(Path.GetFullPath(frmMain.strDriveSelected + "\\CycloDS\\" + frmMain.strSkinsFolder + "\\" + strSkinName + "\\" + strBottomScreen));
            }
            catch
            {
                MessageBox.Show("Unable to display preview of bottom screen of skin.");
            }
            pbBottom.Refresh();
        }

        private void pbTop_Click(object sender, EventArgs e)
        {

        }
    }
}
