/*
 * Exercises the PhotosMark window and the Merge class with real image files in fresh temporary
 * folders. Folder choices go through ChooseFolder, which answers the folder dialog by setting the
 * form's FolderBrowserDialog path and the dialog result. The strings it returns are compared with
 * the expected messages. Marking reads the source folder, writes into the destination and lists
 * the written paths. Other tests cover the 200-photo limit, cancelled dialogs, unreadable or
 * endless source trees, and the checks made before marking, with Shell running sh to create an
 * oddly named folder and symbolic links.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelsaLin.Photos;
using WelsaLin.Photos.Mark;
using Xunit;

namespace Belvidor.Tests
{
    public class PhotosTests
    {
        private static string Folder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call makes a new empty
            // folder.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "belvidor-photos-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        private static Bitmap Filled(int width, int height, Color color)
        {
            // The caller owns and disposes the returned bitmap; only the Graphics object is
            // disposed here.
            var bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
            }
            return bitmap;
        }

        private static IList<string> ChooseFolder(PhotosMark form, string button, string folder, DialogResult result = DialogResult.OK)
        {
            return Ui.Answering(() => Ui.Call(form, button), dialog =>
            {
                // The path is set on the form's own dialog component. The Cancel test expects it
                // to be used only when the result is OK.
                Ui.Get<FolderBrowserDialog>(form, "FolderBrowserDialog").SelectedPath = folder;
                dialog.DialogResult = result;
            });
        }

        private static void Shell(string folder, string script)
        {
            // WaitForExit makes sure the folders exist before the test goes on.
            Process.Start(new ProcessStartInfo("sh", "-c \"" + script + "\"") { WorkingDirectory = folder, UseShellExecute = false }).WaitForExit();
        }

        [Fact]
        public void MarkSavesEachListedPhotoWithItsSymbolInTheChosenColourGroupedBySymbol()
        {
            string source = Folder(), destination = Folder();
            using (Bitmap photo = Filled(300, 200, Color.Gray))
            {
                // The "_1" suffix checks that the symbol ends before the underscore, which gives
                // the folder 200-2525. The JPEG name has no suffix.
                photo.Save(Path.Combine(source, "200-2525_1.png"), ImageFormat.Png);
                photo.Save(Path.Combine(source, "300-1000.jpg"), ImageFormat.Jpeg);
            }
            var form = new PhotosMark();
            form.Show();
            ChooseFolder(form, "SourceFolderButton_Click", source);
            ChooseFolder(form, "DestinationFolderButton_Click", destination);
            Ui.Get<CheckBox>(form, "AddLogoBelvidorCheckBox").Checked = true;
            Ui.Get<CheckBox>(form, "AddLogoProducerCheckBox").Checked = true;
            Ui.Get<CheckBox>(form, "AddSymbolCheckBox").Checked = true;
            // Index 1 picks the symbol colour, which the pixel count below expects to be near
            // white.
            Ui.Get<ComboBox>(form, "AddSymbolComboBox").SelectedIndex = 1;
            Ui.Get<CheckBox>(form, "GroupToFoldersBySymbolCheckBox").Checked = true;

            Ui.Call(form, "MarkActionButton_Click");

            string marked = Path.Combine(destination, "200-2525", "200-2525_1.png");
            Assert.Equal(new[] { marked, Path.Combine(destination, "300-1000", "300-1000.jpg") },
                Ui.Get<ListView>(form, "DestinationImageListView").Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(text => text));
            using (var image = new Bitmap(marked))
            {
                // Marking keeps the photo size of 300 x 200.
                Assert.Equal(new Size(300, 200), image.Size);
                int white = 0;
                for (int x = 0; x < 150; x++)
                    for (int y = 0; y < 50; y++)
                        if (image.GetPixel(x, y).GetBrightness() > 0.9f) white++;
                Assert.True(white > 20, "symbol pixels in white: " + white);
                // The bottom-right pixel stays plain gray, so the marks do not cover the whole
                // photo.
                Assert.Equal(Color.Gray.ToArgb(), image.GetPixel(299, 199).ToArgb());
            }
            Directory.Delete(source, true);
            Directory.Delete(destination, true);
        }

        [Fact]
        public void AtMost200PhotosAreListedAndTheLimitIsToldOnlyWhenSomeAreLeftOut()
        {
            string source = Folder();
            using (Bitmap photo = Filled(4, 3, Color.Gray))
            {
                // Names 001 to 200 give exactly the limit.
                for (int i = 1; i <= 200; i++)
                {
                    photo.Save(Path.Combine(source, i.ToString("000") + ".png"), ImageFormat.Png);
                }
                var form = new PhotosMark();
                form.Show();
                ListView list = Ui.Get<ListView>(form, "SourceImageListView");

                // Exactly 200 photos are listed, with no message.
                Assert.Empty(ChooseFolder(form, "SourceFolderButton_Click", source));
                Assert.Equal(200, list.Items.Count);

                photo.Save(Path.Combine(source, "201.png"), ImageFormat.Png);
                // One more file, 201.png, brings the limit message, and the list still holds 200.
                Assert.Equal(new[] { "Osiągnięto limit zdjęć (200 zdjęć)" }, ChooseFolder(form, "SourceFolderButton_Click", source));
                Assert.Equal(200, list.Items.Count);
            }
            Directory.Delete(source, true);
        }

        [Fact]
        public void CancelledFolderDialogsKeepTheChosenFolders()
        {
            string destination = Folder();
            var form = new PhotosMark();
            form.Show();

            // A cancelled source dialog gives no message and leaves the button at its initial
            // "Wybierz".
            Assert.Empty(ChooseFolder(form, "SourceFolderButton_Click", "", DialogResult.Cancel));
            ChooseFolder(form, "DestinationFolderButton_Click", destination);
            // Cancelling after a folder was chosen keeps that folder on the button.
            ChooseFolder(form, "DestinationFolderButton_Click", Path.GetTempPath(), DialogResult.Cancel);

            Assert.Equal("Wybierz", Ui.Get<Button>(form, "SourceFolderButton").Text);
            Assert.Equal(destination, Ui.Get<Button>(form, "DestinationFolderButton").Text);
            // The folder is still empty, so a non-recursive delete is enough.
            Directory.Delete(destination);
        }

        [Fact]
        public void ASourceTreeThatCannotBeReadOrIsListedTooLongSaysSoAndTheListingStops()
        {
            string unreadable = Folder(), endless = Folder();
            // printf builds the folder name from an octal escape. Listing the folder is expected
            // to fail with a message that mentions it.
            Shell(unreadable, "mkdir $(printf 'Zdj\\352cia')");
            // Two links back to the folder itself make a tree with no end: a/b/a/b and so on.
            Shell(endless, "ln -s . a && ln -s . b");
            var form = new PhotosMark();
            form.Show();

            // Index 1 is the message that follows the question about subfolders; both messages
            // appear in full for the second folder.
            Assert.Contains("Zdj", ChooseFolder(form, "SourceFolderButton_Click", unreadable)[1]);
            Assert.Equal(new[] { "Wykryto wewnątrz folder(y). Dołączyć je?", "Operacja trwa zbyt długo. Przerwano" }, ChooseFolder(form, "SourceFolderButton_Click", endless));
            // After the stop, the process may use less than 500 ms of CPU in one second, so no
            // listing may continue in the background.
            TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
            System.Threading.Thread.Sleep(1000);
            Assert.True(Process.GetCurrentProcess().TotalProcessorTime - cpu < TimeSpan.FromMilliseconds(500), "the listing goes on after it was stopped");
            // Both folders are removed through the shell, including the one with the escaped name.
            Shell(Path.GetTempPath(), "rm -rf " + unreadable + " " + endless);
        }

        [Fact]
        public void MergeDrawsTheSecondImageStretchedOverANewCopyOfTheFirstAndNeedsBoth()
        {
            Bitmap photo = Filled(100, 50, Color.White);
            Bitmap logo = Filled(10, 10, Color.Red);

            // With no images, or with only one, merge returns null.
            Assert.Null(new Merge().merge());
            Assert.Null(new Merge(photo).merge());
            // Passing null first uses the photo given to the constructor.
            var merged = (Bitmap)new Merge(photo).merge(null, logo);

            Assert.Equal(new Size(100, 50), merged.Size);
            // A 10 x 10 logo could reach (80, 40) only if stretched over the whole 100 x 50 image.
            Assert.Equal(Color.Red.ToArgb(), merged.GetPixel(80, 40).ToArgb());
            // The original photo stays white, so the logo is drawn on a new copy.
            Assert.Equal(Color.White.ToArgb(), photo.GetPixel(80, 40).ToArgb());
        }

        [Fact]
        public void MarkSaysWhatIsMissingBeforeWritingAnything()
        {
            var form = new PhotosMark();
            form.Show();

            IList<string> messages = Ui.Answering(() =>
            {
                Ui.Call(form, "MarkActionButton_Click");
                Ui.Get<CheckBox>(form, "AddLogoProducerCheckBox").Checked = true;
                Ui.Get<ComboBox>(form, "AddLogoProducerComboBox").SelectedIndex = -1;
                // The second click still has no folders, yet it reports the missing logo. The logo
                // check therefore comes before the folder check.
                Ui.Call(form, "MarkActionButton_Click");
            });

            Assert.Equal(new[] { "Wybierz folder źródłowy i docelowy.", "Wybierz logo producenta." }, messages);
        }
    }
}
