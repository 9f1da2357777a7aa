/*
 * Builds skin folders in a temporary card, each with a skin.xml naming a top and a bottom bitmap.
 * The tests then press Preview in the main window and look at the dialog that opens. Ui.Answer
 * closes every window that opens and records its text, so a message box raised while the skin
 * loads comes before "Skin Preview" in the returned list. The tests check that both screens load
 * at 256×192. They also check that a missing bottom bitmap or a cut-off skin.xml gives the
 * bottom-screen message, and that no bottom image carries over from a skin shown earlier.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace cycloedit.Tests
{
    public class PreviewTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own empty card
        /// folder.
        /// </summary>
        private readonly string card = Ui.TempFolder();

        /// <summary>
        /// With withBottom false, skin.xml still names bottom.png, but that file is never written.
        /// </summary>
        private void Skin(string name, bool withBottom)
        {
            string folder = Path.Combine(card, "CycloDS", "skins", name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "skin.xml"),
                "<skin><top-bitmap file=\"top.png\"/><bottom-bitmap file=\"bottom.png\"/></skin>");
            Draw(Path.Combine(folder, "top.png"), Color.Blue);
            if (withBottom) Draw(Path.Combine(folder, "bottom.png"), Color.Red);
        }

        private static void Draw(string path, Color color)
        {
            // This 256×192 size is the one the tests expect each preview image to have.
            using (var bitmap = new Bitmap(256, 192))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
                bitmap.Save(path);
            }
        }

        // Picks the skin in the main window and presses Preview; returns the windows shown and the two screens.
        private static List<string> Preview(frmMain main, string skin, out Image top, out Image bottom)
        {
            // Out parameters can't be captured in a lambda, so the images go through locals and
            // are copied out afterwards.
            Image shownTop = null, shownBottom = null;
            Ui.Find<ListBox>(main, "lstSkins").SelectedItem = skin;
            // The look callback ignores message boxes and reads the images from the preview form
            // before Ui.Answer closes it.
            List<string> seen = Ui.Answer(main, () => Ui.Find<Button>(main, "btnPreview").PerformClick(), f =>
            {
                if (!(f is frmPreview)) return;
                shownTop = Ui.Find<PictureBox>(f, "pbTop").Image;
                shownBottom = Ui.Find<PictureBox>(f, "pbBottom").Image;
            });
            top = shownTop;
            bottom = shownBottom;
            return seen;
        }

        [Fact]
        public void PreviewShowsBothScreensOfTheSkin()
        {
            Skin("Blue", true);
            using (var main = new frmMain())
            {
                main.Show();
                Ui.Find<ComboBox>(main, "cboDrive").Text = card;

                Assert.Equal(new[] { "Skin Preview" }, Preview(main, "Blue", out Image top, out Image bottom));
                Assert.Equal(new Size(256, 192), top.Size);
                Assert.Equal(new Size(256, 192), bottom.Size);
            }
        }

        [Fact]
        public void AMissingBottomBitmapIsReportedAfterAnotherSkinWasShown()
        {
            Skin("Blue", true);
            Skin("Broken", false);
            using (var main = new frmMain())
            {
                main.Show();
                Ui.Find<ComboBox>(main, "cboDrive").Text = card;
                // Blue is shown first so the reused preview form already holds a bottom image; the
                // next check proves that image is cleared.
                Preview(main, "Blue", out _, out _);

                Assert.Equal(new[] { "Unable to display preview of bottom screen of skin.", "Skin Preview" },
                    Preview(main, "Broken", out Image top, out Image bottom));
                Assert.Equal(new Size(256, 192), top.Size);
                Assert.Null(bottom);

                // A skin.xml cut off in the middle of an element still gives the bottom-screen
                // message, followed by the preview.
                File.WriteAllText(Path.Combine(card, "CycloDS", "skins", "Blue", "skin.xml"), "<skin><top-bitmap file=\"top.png\"/><bottom-bitmap");
                Assert.Equal(new[] { "Unable to display preview of bottom screen of skin.", "Skin Preview" }, Preview(main, "Blue", out _, out _));
            }
        }
    }
}
