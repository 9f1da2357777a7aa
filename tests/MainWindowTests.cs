/*
 * Checks that setting the drive box text records the selected drive and lists that folder's skin
 * subfolders. It also checks that switching to an empty folder clears the list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace cycloedit.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void TypingACardFolderListsItsSkins()
        {
            string card = Ui.TempFolder();
            Directory.CreateDirectory(Path.Combine(card, "CycloDS", "skins", "Blue"));
            Directory.CreateDirectory(Path.Combine(card, "CycloDS", "skins", "Green"));
            using (var main = new frmMain())
            {
                main.Show();
                ListBox skins = Ui.Find<ListBox>(main, "lstSkins");

                // Setting Text raises TextChanged, which refills the list synchronously.
                Ui.Find<ComboBox>(main, "cboDrive").Text = card;
                Assert.Equal(card, frmMain.strDriveSelected);
                // Directory order is not fixed, so the names are sorted before they are compared.
                Assert.Equal(new[] { "Blue", "Green" }, skins.Items.Cast<string>().OrderBy(s => s));

                Ui.Find<ComboBox>(main, "cboDrive").Text = Ui.TempFolder();
                Assert.Empty(skins.Items);
            }
        }
    }
}
