/*
 * A form that picks a source folder of photos, previews them as thumbnails, and writes marked
 * copies into a destination folder. Choosing a source folder scans it on a worker task with a
 * three-second limit, stores the found paths in _sourceImagePaths, and renders them into
 * SourceImageListView. Marking then reads each path back from that list view's item text, overlays
 * the chosen logos through Merge, draws the file-name prefix as a symbol, and saves under the
 * destination folder, optionally in a subfolder per symbol.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelsaLin.Photos.Mark;

namespace WelsaLin.Photos
{
    public partial class PhotosMark : Form
    {
        private string _sourcePath;
        private string _destinationPath;
        /// <summary>
        /// Written by listLoop on the worker task and read on the UI thread only after Task.WaitAll
        /// reports that the task completed.
        /// </summary>
        private List<string> _sourceImagePaths;
        /// <summary>
        /// These three lists are bound as combo box data sources; with no DisplayMember set, each
        /// item's ToString supplies the visible text.
        /// </summary>
        List<LogoItemListView> _logosBelvidor = new List<LogoItemListView>();
        List<LogoItemListView> _logosProducer = new List<LogoItemListView>();
        List<ColorItemListView> _colors = new List<ColorItemListView>();
        public PhotosMark()
        {
            // Must run first, because addLogos and addColors assign DataSource on combo boxes that
            // InitializeComponent creates.
            InitializeComponent();
            addLogos();
            addColors();
        }
        private void addLogos()
        {
            _logosProducer.Add(new LogoItemListView("alkor", Properties.Resources.alkor));
            _logosProducer.Add(new LogoItemListView("d-c-fix", Properties.Resources.dcfix));
            _logosProducer.Add(new LogoItemListView("d-c-floor", Properties.Resources.dcfloor));
            _logosProducer.Add(new LogoItemListView("dekoban", Properties.Resources.dekoban));
            _logosProducer.Add(new LogoItemListView("gekkofix", Properties.Resources.gekkofix));
            _logosProducer.Add(new LogoItemListView("oracal", Properties.Resources.oracal));
            _logosProducer.Add(new LogoItemListView("orafol", Properties.Resources.orafol));

            _logosBelvidor.Add(new LogoItemListView("decomeister", Properties.Resources.decomeister));

            AddLogoProducerComboBox.DataSource = _logosProducer;
            AddLogoBelvidorComboBox.DataSource = _logosBelvidor;
        }
        private void addColors()
        {
            // The second argument goes to Color.FromName, so it must be a known color name.
            _colors.Add(new ColorItemListView("Czarna czcionka","black"));
            _colors.Add(new ColorItemListView("Biała czcionka", "white"));

            AddSymbolComboBox.DataSource = _colors;
        }
        private void SourceFolderButton_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the previous source folder and list untouched.
            if (FolderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // _sourcePath takes the new value before the existence check, so it keeps that value
            // even when the exception below is raised.
            _sourcePath = FolderBrowserDialog.SelectedPath;
            if (!Directory.Exists(_sourcePath))
            {
                throw new Exception("Ścieżka nie isnieje.");
            }
            NotifySourceFolderButton();
            var listSubfolders = AskForSubFolders();
            ListFolderImages(_sourcePath, listSubfolders);
        }
        private bool AskForSubFolders()
        {
            // The question is shown only when the folder has at least one direct subfolder;
            // otherwise subfolders are not scanned.
            return hasSubfolders(_sourcePath) && MessageBox.Show("Wykryto wewnątrz folder(y). Dołączyć je?", "Informacja", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        private void NotifySourceFolderButton()
        {
            SourceFolderButton.Text = string.IsNullOrEmpty(_sourcePath) ? "Wybierz" : _sourcePath;
        }
        /// <summary>
        /// Blocks the UI thread for up to 3000 ms while listLoop scans; a scan that finishes in
        /// time is rendered, and one that runs longer is cancelled and leaves the list view showing
        /// its previous contents.
        /// </summary>
        private List<string> ListFolderImages(string path, bool listSubfolders)
        {
            List<string> fileListWpath = new List<string>();
            var cts = new CancellationTokenSource();
            var task = Task.Factory.StartNew(() => listLoop(cts.Token, listSubfolders));
            var tasks = new[] { task };
            bool wait;
            try
            {
                wait = Task.WaitAll(tasks, 3000);
            }
            catch (AggregateException ex)
            {
                // A scan that fails in time, for example on an unreadable directory, reaches here
                // wrapped; its first inner message is shown and nothing is rendered.
                MessageBox.Show(ex.InnerException.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return fileListWpath;
            }
            if (wait)
            {
                renderImageListView(_sourceImagePaths);
            } 
            else
            {
                MessageBox.Show("Operacja trwa zbyt długo. Przerwano", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The running scan sees the token only between subfolders, so it may run on for a
                // while after this.
                cts.Cancel();
            }
            return fileListWpath;
        }
        private void listLoop(CancellationToken ct, bool listSubfolders)
        {
             if(ct.IsCancellationRequested == false)
             {
                List<string> images = GetFolderImages(_sourcePath, listSubfolders, ct);
                // Throwing here after a late finish keeps a timed-out scan from overwriting
                // _sourceImagePaths.
                ct.ThrowIfCancellationRequested();
                _sourceImagePaths = images;
            }
        }
        private void renderImageListView(List<string> imagesPathList)
        {
            if (imagesPathList.Count < 0)
            {
                return;
            }
            this.SuspendLayout();
            // A fresh ImageList of 106×80, 32-bit thumbnails replaces the one from any earlier
            // render.
            ImageList imgList = new ImageList();
            imgList.ImageSize = new Size(106, 80);
            imgList.ColorDepth = ColorDepth.Depth32Bit;

            var i = 0;
            var limit = 200;
            SourceImageListView.Clear();
            foreach (var imagePath in imagesPathList)
            {
                // Disposing the loaded file right after scaling releases the file, since
                // Image.FromFile keeps it open while the image lives.
                using (Image image = Image.FromFile(imagePath))
                {
                    imgList.Images.Add("itemImageKey" + i, new Bitmap(image, imgList.ImageSize));
                }

                // Item text is the full path, which MarkActionButton_Click later passes to
                // markImage, so it must stay a path.
                SourceImageListView.Items.Add(imagePath).ImageKey = "itemImageKey" + i;

                SourceImageListView.LargeImageList = imgList;
                i++;
                // The limit applies only when more paths remain: 250 paths give 200 items plus the
                // message, while exactly 200 give all 200 and no message.
                if(i >= limit && i < imagesPathList.Count) {
                    MessageBox.Show("Osiągnięto limit zdjęć (" + limit +" zdjęć)", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
            }
            this.ResumeLayout();
        }
        private void DestinationFolderButton_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _destinationPath = FolderBrowserDialog.SelectedPath;
            // The destination is not checked here; markImage creates the folder when it saves.
            DestinationFolderButton.Text = string.IsNullOrEmpty(_destinationPath) ? "Wybierz" : _destinationPath;
        }
        private void AddLogoBelvidorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The combo boxes start disabled, and each checkbox enables its own combo box.
            AddLogoBelvidorComboBox.Enabled = AddLogoBelvidorCheckBox.Checked;
        }
        private void AddLogoProducerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AddLogoProducerComboBox.Enabled = AddLogoProducerCheckBox.Checked;
        }

        private void AddSymbolCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AddSymbolComboBox.Enabled = AddSymbolCheckBox.Checked;
        }
        /// <summary>
        /// Each folder contributes its jpg files, then png, then gif, followed depth-first by its
        /// subfolders when listSubfolders is true; cancellation is checked before each subfolder.
        /// </summary>
        private List<string> GetFolderImages(string path, bool listSubfolders = false, CancellationToken ct = default(CancellationToken))
        {
            List<string> fileListWpath = new List<string>();
            fileListWpath.AddRange(Directory.GetFiles(path, "*.jpg"));
            fileListWpath.AddRange(Directory.GetFiles(path, "*.png"));
            fileListWpath.AddRange(Directory.GetFiles(path, "*.gif"));
            if (listSubfolders)
            {
                List<string> folders = new List<string>();
                folders.AddRange(Directory.GetDirectories(path));
                foreach(var folder in folders)
                {
                    ct.ThrowIfCancellationRequested();
                    fileListWpath.AddRange(GetFolderImages(folder, listSubfolders, ct));
                }
            }

            return fileListWpath;
        }
        private bool hasSubfolders(string path)
        {
            List<string> folders = new List<string>();
            folders.AddRange(Directory.GetDirectories(path));
            return folders.Count > 0;
        }

        private void MarkActionButton_Click(object sender, EventArgs e)
        {
            try
            {
                checkComboBoxes();
                // The option checks run before the folder check, so a missing logo or color
                // selection is reported first.
                if (string.IsNullOrEmpty(_sourcePath) || string.IsNullOrEmpty(_destinationPath))
                {
                    throw new Exception("Wybierz folder źródłowy i docelowy.");
                }
                DestinationImageListView.Clear();
                // Items are marked in list order; the first exception stops the loop, and files
                // already saved stay on disk and in the destination list.
                foreach (ListViewItem item in SourceImageListView.Items)
                {
                    DestinationImageListView.Items.Add(markImage(item.Text));
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private string markImage(string imagePath)
        {
            string symbol = getSymbol(imagePath);
            Image image;
            System.Drawing.Imaging.ImageFormat format;
            // Copying into a new Bitmap releases the source file before saving and gives a 32-bit
            // image that Graphics can draw on, even when the source is an indexed GIF.
            using (Image source = Image.FromFile(imagePath))
            {
                image = new Bitmap(source);
                // The source's own format is kept for saving, so a PNG stays a PNG.
                format = source.RawFormat;
            }
            if (AddLogoBelvidorCheckBox.Checked)
            {
                // Each logo is stretched over the whole photo, and the result is always a new
                // Bitmap of the photo's size.
                image = new Merge(image, ((LogoItemListView)AddLogoBelvidorComboBox.SelectedItem).Image).merge();
            }
            if (AddLogoProducerCheckBox.Checked)
            {
                image = new Merge(image, ((LogoItemListView)AddLogoProducerComboBox.SelectedItem).Image).merge();
            }
            if (AddSymbolCheckBox.Checked)
            {
                using (Graphics graphics = Graphics.FromImage(image))
                using (Font font = new Font(FontFamily.GenericSansSerif, image.Height / 10f, GraphicsUnit.Pixel))
                using (Brush brush = new SolidBrush(((ColorItemListView)AddSymbolComboBox.SelectedItem).Color))
                {
                    graphics.DrawString(symbol, font, brush, image.Height / 20f, image.Height / 20f);
                }
            }
            // Only the file name is kept, so source subfolders are not reproduced in the
            // destination; CreateDirectory does nothing when the folder already exists.
            string destinationFolder = GroupToFoldersBySymbolCheckBox.Checked ? Path.Combine(_destinationPath, symbol) : _destinationPath;
            Directory.CreateDirectory(destinationFolder);
            string destinationPath = Path.Combine(destinationFolder, Path.GetFileName(imagePath));
            image.Save(destinationPath, format);
            image.Dispose();
            return destinationPath;
        }
        /// <summary>
        /// Returns the file name up to the first underscore: "AB12_front.jpg" gives "AB12", a name
        /// with no underscore is returned whole, and "_x.jpg" gives an empty string, which
        /// Path.Combine leaves as the destination root.
        /// </summary>
        private static string getSymbol(string imagePath)
        {
            string name = Path.GetFileNameWithoutExtension(imagePath);
            int end = name.IndexOf('_');
            return end < 0 ? name : name.Substring(0, end);
        }
        /// <summary>
        /// Only a checked option needs a selection; SelectedIndex is -1 when nothing is chosen.
        /// </summary>
        private void checkComboBoxes()
        {
            if(AddLogoBelvidorCheckBox.Checked && AddLogoBelvidorComboBox.SelectedIndex < 0)
            {
                throw new Exception("Wybierz logo belvidor.");
            }
            if (AddLogoProducerCheckBox.Checked && AddLogoProducerComboBox.SelectedIndex < 0)
            {
                throw new Exception("Wybierz logo producenta.");
            }
            if (AddSymbolCheckBox.Checked && AddSymbolComboBox.SelectedIndex < 0)
            {
                throw new Exception("Wybierz kolor czcionki symbolu.");
            }
        }
    }
}
