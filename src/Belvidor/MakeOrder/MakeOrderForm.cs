/*
 * Shows a Windows Forms window that loads products and producers from a product database, narrows
 * the product list by producer and by typed text, and builds an order list with quantities. The
 * form keeps three layers of list items: every product, the subset for the chosen producer, and
 * what the search shows. Each item carries its product in Tag, and order quantities are written
 * onto those same product objects. Import and the shortfall action refuse to run until products
 * are loaded through the menu. Orders go to a separate Ixdaza order dialog, while a task queue run
 * by IxdazaOrder fills the in-realisation list; two timers delay searching and refresh the count
 * labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using WelsaLin.Logger;
using Belvidor.Belvidor.Product;
using System.Drawing;
using Belvidor.Belvidor.Ixdaza;
using Belvidor.Belvidor.Ixdaza.Order;
using System.Threading;

namespace Belvidor.Belvidor.MakeOrder
{
    public class MakeOrderForm : Form
    {
        //-----------FIELD-----------------------------------------------------
        private LoggerInterface _logger;
        /// <summary>
        /// Created on first need by InitializeDB and reused afterwards; LoadProducts calls
        /// InitializeDB again so a null here is filled before use.
        /// </summary>
        private ProductDatabaseInterface _db;

        /// <summary>
        /// Replaced wholesale by LoadProducts; order quantities are stored on these product
        /// objects.
        /// </summary>
        private IList<ProductInterface> _products = new List<ProductInterface>();
        /// <summary>
        /// One item per loaded product, rebuilt on each load; the producer filter reads from it.
        /// </summary>
        private IList<ListViewItem> _productsLVIAll = new List<ListViewItem>();
        /// <summary>
        /// The items that pass the producer filter; search and the empty-search reset read from
        /// this list.
        /// </summary>
        private IList<ListViewItem> _productsLVIFiltered = new List<ListViewItem>();

        /// <summary>
        /// When true, search compares lower-cased text, so letter case is ignored.
        /// </summary>
        private bool _ignoreSizeCharacters;
        /// <summary>
        /// When true, ProductsListView_KeyDown stops after the Return check and number keys add
        /// nothing.
        /// </summary>
        private bool _ignoreNumberKeysInListView;
        /// <summary>
        /// Placeholder shown in the search box; every check compares against this exact text, so
        /// typing it by hand counts as no search.
        /// </summary>
        private string _defaultSearchText = "Symbol lub nazwa ...";

        /// <summary>
        /// After a load, index 0 holds a blank Producer that stands for no producer filter.
        /// </summary>
        private IList<ProducerInterface> _producers = new List<ProducerInterface>();

        //------CONSTRUCTORS---------------------------------------------------
        public MakeOrderForm(LoggerInterface logger)
        {
            // A missing logger fails construction at once instead of at the first log call or in
            // the dialogs that receive it.
            if (logger == null) { throw new NullReferenceException("Null pointer for logger object."); }

            _logger = logger;

            // The database object is created before the controls, and InitializeProductsList must
            // follow InitializeComponent because it writes to the search box, combo box and
            // product list; _products is still empty here, so the lists start blank.
            InitializeDB();
            InitializeComponent();

            InitializeProductsList();
            InitializeListViewColumnHeaders();

            // Settings are read last and re-read whenever the settings dialog closes.
            LoadSettings();
        }

        //------METHODS--------------------------------------------------------
        private void InitializeListViewColumnHeaders()
        {
            ProductsListView.Columns.Add("Produkty");
            // Each list gets one column sized once from the list's width minus 4 pixels, and the
            // header row is hidden.
            ProductsListView.Columns[0].Width = ProductsListView.Width - 4;
            ProductsListView.HeaderStyle = ColumnHeaderStyle.None;

            ProductsInRealisationListView.Columns.Add("Produkty");
            ProductsInRealisationListView.Columns[0].Width = ProductsInRealisationListView.Width - 4;
            ProductsInRealisationListView.HeaderStyle = ColumnHeaderStyle.None;

            ProductsOrderListView.Columns.Add("Produkty");
            ProductsOrderListView.Columns[0].Width = ProductsOrderListView.Width - 4;
            ProductsOrderListView.HeaderStyle = ColumnHeaderStyle.None;
        }

        private void InitializeDB()
        {
            if(_db == null)
            {
                // The port is fixed at 3306; host, database name, user and password come from
                // application settings.
                _db = new ProductDatabase(Properties.Settings.Default.ProductDatabaseHost, 3306, Properties.Settings.Default.ProductDatabaseName, Properties.Settings.Default.ProductDatabaseUser, Properties.Settings.Default.ProductDatabasePassword, _logger);
            }
        }

        private void LoadProductsFromDbToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadProducts();
        }

        private void SettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MakeOrderSettingsForm f = new MakeOrderSettingsForm();
            f.ShowDialog();

            // Flags are re-read whatever result the settings dialog returned.
            LoadSettings();
        }

        private void MakeOrderIxdazaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty order only shows a message; no dialog opens.
            if(ProductsOrderListView.Items.Count == 0)
            {
                MessageBox.Show("Nie ma czego zamawiać.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            IList<string> notGekkofixy = new List<string>();
            // Each order line whose producer Mark is not exactly "Gekkofix" (case-sensitive)
            // yields one warning line with its Belvidor and producer symbols.
            foreach(ListViewItem item in ProductsOrderListView.Items)
            {
                ProductInterface product = (ProductInterface)item.Tag;
                if (product.ProductProducer.Producer.Mark != "Gekkofix")
                {
                    notGekkofixy.Add(product.ProductBelvidor.BelvidorSymbol + "("+ product.ProductProducer.ProducerSymbol + ") nie jest produktem Gekkofixa.");
                }
            }
            // Warning lines are joined with newlines and the user is asked to continue; only No
            // cancels, so two such items give two lines, a blank line and the question.
            if(notGekkofixy.Count > 0)
            {
                string end = "\n";
                string tekst = string.Empty;
                foreach (string line in notGekkofixy)
                {
                    tekst += line + end;
                }
                if(MessageBox.Show(tekst + end + "Kontynuować zamówienie?","Ostrzeżenie",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            // The dialog gets the full product list, the Ixdaza product list fetched from the
            // database and a new list of the current order items, so later edits to the order view
            // do not change which items it holds.
            MakeOrderIxdazaForm f = new MakeOrderIxdazaForm(_logger, _products, _db.getProductsIxdaza(), ProductsOrderListView.Items.OfType<ListViewItem>().ToList());
            f.ShowDialog();
        }

        private void GetFailureIxdazaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs loaded products; otherwise only an error message is shown.
            if(_products.Count == 0)
            {
                EmptyProductsBaseMessage();
                return;
            }

            // IxdazaOrder gets a new WebBrowser, the in-realisation list view and label to write
            // into, and the Ixdaza product list; the queue from FaultsTaskQueue sets the order of
            // steps that Run carries out.
            IxdazaOrder p = new IxdazaOrder(_logger, new WebBrowser(), _products, ProductsInRealisationListView, _db.getProductsIxdaza(), ProductsInRealisationLabel, null);
            p.AddJobsToQueue(FaultsTaskQueue());
            p.Run();
            // The designer creates this list disabled; it is enabled only here, after Run returns.
            ProductsInRealisationListView.Enabled = true;
        }

        private void ExportOrderToCsvFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        //PRODUCTS
        private void InitializeProductsList()
        {
            // Setting the placeholder fires TextChanged, which restarts SearchTimer; its tick sees
            // the placeholder and does nothing.
            SearchTextBox.Text = _defaultSearchText;
            InitializeListProductLVI();
            InitializeProducersComboBox();
            // The visible list is then cleared and refilled with new items built from _products,
            // so shown items are separate objects from those in _productsLVIAll while carrying the
            // same product Tags.
            ProductsListView.Items.AddRange(_productsLVIAll.ToArray());
            ClearProductsListView();
            foreach (ProductInterface t in _products)
            {
                ProductsListView.Items.Add(ProductLVI(t));
            }
        }
        
        private void InitializeListProductLVI()
        {
            _productsLVIAll.Clear();
            // The field is assigned a new list, so the Clear above empties only the old list
            // object; filtering then runs with the combo box's current selection.
            _productsLVIAll = GetProductsLVI();
            FilterProductsLVI();
        }

        private void InitializeProducersComboBox()
        {
            ProducersComboBox.Items.Clear();
            // After LoadProducts the first entry is the blank Producer that DoesSelectedProducer
            // treats as no filter.
            ProducersComboBox.Items.AddRange(_producers.ToArray());
        }

        private void LoadSettings()
        {
            _ignoreNumberKeysInListView = Properties.Settings.Default.MakeOrderForm_UseNumbersAsValuesInListView;
            _ignoreSizeCharacters = Properties.Settings.Default.MakeOrderForm_SearchTolerance_IgnoreSizeCharacters;
        }

        private void LoadProducts()
        {
            // The title is saved so the finally block restores it after the loading message,
            // whether loading succeeds or throws.
            string _tekst = this.Text;
            InitializeDB();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Text = "Pobieranie produktów ...";
                // Refresh repaints the title and cursor now, before the database calls block the
                // UI thread.
                this.Refresh();
                _products.Clear();
                _products = _db.getProducts();
                _producers = _db.getProducers();
                // This exact object is what DoesSelectedProducer compares the combo box selection
                // against.
                _producers.Insert(0, new Product.Producer());
                InitializeProductsList();
            }
            catch (Exception e)
            {
                // A failure is only logged, with no message to the user; lists assigned before the
                // failing call stay as they are.
                _logger.Log(LogLevel.ERROR, "Error loading products with message: " + e.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.Text = _tekst;
            }
        }

        /// <summary>
        /// An item is dropped only when a real producer is chosen and the product's producer is a
        /// different object; interface values are compared by reference, so an equal but separate
        /// producer instance does not match, and with the blank entry or no selection every item
        /// passes.
        /// </summary>
        private void FilterProductsLVI()
        {
            _productsLVIFiltered.Clear();

            ProducerInterface choiceProducer = (ProducerInterface)ProducersComboBox.SelectedItem;
            foreach (ListViewItem lvi in _productsLVIAll)
            {
                ProductInterface product = (ProductInterface)lvi.Tag;
                bool shouldClear = false;
                if (DoesSelectedProducer() && choiceProducer != null)
                {
                    if (choiceProducer != product.ProductProducer.Producer)
                    {
                        shouldClear = true;
                    }
                }
                if (!shouldClear)
                {
                    _productsLVIFiltered.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Builds one fresh item per product, in the order of _products.
        /// </summary>
        private IList<ListViewItem> GetProductsLVI()
        {
            IList<ListViewItem> list = new List<ListViewItem>();
            foreach(ProductInterface p in _products)
            {
                list.Add(ProductLVI(p));
            }
            return list;
        }

        private void ClearProductsListView()
        {
            ProductsListView.Items.Clear();
        }

        private ListViewItem ProductLVI(ProductInterface product)
        {
            return new ListViewItem()
            {
                Text = ProductUtils.ListViewItemTemplate(product),
                Tag = product
            };
        }

        /// <summary>
        /// Same as ProductLVI but with the quantity template, used for order lines.
        /// </summary>
        private ListViewItem ProductBuyAbleLVI(ProductInterface product)
        {
            return new ListViewItem()
            {
                Text = ProductUtils.ListViewItemTemplateWithQuantity(product),
                Tag = product
            };
        }

        /// <summary>
        /// Each product appears at most once in the order list, found by reference: an existing
        /// line gets the quantity added and its text redrawn, for example adding 2 and then 3
        /// leaves one line with Quantity 5.
        /// </summary>
        private void AddProductToOrderFromIndex(ProductInterface product, ushort quantity)
        {
            foreach (ListViewItem item in ProductsOrderListView.Items)
            {
                ProductInterface p = (ProductInterface)item.Tag;
                if (product == p)
                {
                    p.Quantity += quantity;
                    item.Text = ProductUtils.ListViewItemTemplateWithQuantity(p);
                    return;
                }
            }

            // Overwriting rather than adding matters after a line was removed by double-click,
            // since the product object still holds its old Quantity.
            product.Quantity = quantity;
            ProductsOrderListView.Items.Add(ProductBuyAbleLVI(product));
        }

        private void ProductsListView_DoubleClick(object sender, EventArgs e)
        {
            if (ProductsListView.SelectedItems.Count == 0)
            {
                return;
            }

            ProductInterface product = (ProductInterface)ProductsListView.SelectedItems[0].Tag;

            using (MakeOrderAskProductDetailsForm im = new MakeOrderAskProductDetailsForm(product))
            {
                im.ShowDialog();
                // Abort or Cancel discards the choice; any other result adds the dialog's
                // quantity.
                if (im.DialogResult == DialogResult.Abort || im.DialogResult == DialogResult.Cancel)
                {
                    return;
                }

                AddProductToOrderFromIndex(product, im.quantity);
            }
        }

        private void ProductsOrderListView_DoubleClick(object sender, EventArgs e)
        {
            // Removes the first selected line; the product keeps its Quantity until it is added
            // again, when it is overwritten.
            ProductsOrderListView.SelectedItems[0].Remove();
        }

        private void ProductsListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Return opens the same quantity dialog as a double-click, then handling continues to
            // the number-key check below.
            if (e.KeyCode == Keys.Return)
            {
                ProductsListView_DoubleClick(sender, e);
            }

            if (_ignoreNumberKeysInListView)
            {
                return;
            }

            // A key value of zero means no quantity and ends handling; any other value is added
            // straight to the order for the first selected product, with no dialog.
            ushort _quantity = Tools.KeysUtils.getValueFromKey(e.KeyCode);
            if(_quantity == 0)
            {
                return;
            }

            if (ProductsListView.SelectedItems.Count == 0)
            {
                return;
            }

            ProductInterface product = (ProductInterface)ProductsListView.SelectedItems[0].Tag;
            AddProductToOrderFromIndex(product, _quantity);
        }

        /// <summary>
        /// Search runs only when products exist and the box holds real text rather than the
        /// placeholder.
        /// </summary>
        private bool ShouldSearchProducts()
        {
            if (_productsLVIAll == null || _productsLVIAll.Count == 0)
            {
                return false;
            }

            if (SearchTextBox.Text == _defaultSearchText)
            {
                return false;
            }
            return true;
        }

        private void SearchProducts()
        {
            string searchText = SearchTextBox.Text;
            if (!ShouldSearchProducts())
            {
                return;
            }

            IList<ListViewItem> list = new List<ListViewItem>();

            // Search works on the producer-filtered items, so producer choice and text narrow the
            // list together.
            foreach (ListViewItem lvi in _productsLVIFiltered)
            {
                ProductInterface product = (ProductInterface)lvi.Tag;
                // Fields are joined without separators, so a match can span two of them: symbol
                // "AB1" and name "CD" give "AB1CD", which contains "1C".
                string findText = product.ProductBelvidor.BelvidorSymbol
                                    + product.ProductBelvidor.BelvidorName
                                    + product.ProductProducer.ProducerSymbol
                                    + product.ProductProducer.ProducerName;

                if (_ignoreSizeCharacters)
                {
                    findText = findText.ToLower();
                    searchText = searchText.ToLower();
                }

                // Contains compares ordinally, so without the lower-casing above case must match
                // exactly.
                if (findText.Contains(searchText))
                {
                    list.Add(ProductLVI(product));
                }
            }
            // The visible list is replaced as a whole, so no matches leave it empty.
            ClearProductsListView();
            ProductsListView.Items.AddRange(list.ToArray());
        }

        private void SearchTextBox_Click(object sender, EventArgs e)
        {
            // Selecting all lets the first keystroke replace the placeholder.
            SearchTextBox.SelectAll();
        }

        private void SearchTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped on its first tick, so one search runs per pause in typing.
            SearchTimer.Stop();

            if(SearchTextBox.Text == _defaultSearchText)
            {
                return;
            }

            SearchProducts();
        }
        
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box restores the placeholder and the full filtered list without
            // waiting; the placeholder assignment fires this handler again, which only restarts
            // the timer.
            if(SearchTextBox.Text == "")
            {
                SearchTextBox.Text = _defaultSearchText;
                ClearProductsListView();
                ProductsListView.Items.AddRange(_productsLVIFiltered.ToArray());
                return;
            }
            // Restarting on each keystroke delays the search until typing pauses for the 500 ms
            // interval.
            SearchTimer.Stop();
            SearchTimer.Start();
        }

        private bool DoesSelectedProducer()
        {
            // ElementAt(0) throws on an empty list, so this relies on LoadProducts having inserted
            // the blank producer.
            if ((ProducerInterface)ProducersComboBox.SelectedItem == _producers.ElementAt(0))
            {
                return false;
            }
            return true;
        }

        private void ProducersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The filter is recomputed and shown in full, then SearchProducts narrows it again by
            // any typed text, so both criteria apply.
            FilterProductsLVI();

            ProductsListView.Items.Clear();
            ProductsListView.Items.AddRange(_productsLVIFiltered.ToArray());

            SearchProducts();
        }

        /// <summary>
        /// Returns the first product whose producer symbol equals the text exactly (ordinal,
        /// case-sensitive), or null when none matches.
        /// </summary>
        private ProductInterface getByProducerSymbol(string symbol)
        {
            foreach (ProductInterface product in _products)
            {
                if (product.ProductProducer.ProducerSymbol == symbol)
                {
                    return product;
                }
            }
            return null;
        }

        /// <summary>
        /// Tasks are queued in this order: home page, login, the three in-realisation steps, home
        /// page again, logout, and Done last.
        /// </summary>
        private IList<TasksEnum> FaultsTaskQueue()
        {
            List<TasksEnum> queue = new List<TasksEnum>();
            queue.Add(TasksEnum.VisitHomePage);
            queue.Add(TasksEnum.LogIn);

            queue.Add(TasksEnum.VisitOrdersInRealisation);
            queue.Add(TasksEnum.OrdersInRealisationList);
            queue.Add(TasksEnum.ReturnProductsInRealisation);

            queue.Add(TasksEnum.VisitHomePage);
            queue.Add(TasksEnum.LogOut);

            queue.Add(TasksEnum.Done);
            return queue;
        }

        private void ImportOrderFromWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_productsLVIAll.Count == 0)
            {
                EmptyProductsBaseMessage();
                return;
            }

            IList<OrderProduct> orderProducts = null;
            using (ImportOrder importOrderForm = new ImportOrder())
            {
                importOrderForm.ShowDialog();
                // Only an OK result reads the products; any other close leaves null, which is
                // reported as an empty order.
                if (importOrderForm.DialogResult == DialogResult.OK)
                {
                    orderProducts = importOrderForm.getOrderProducts();
                }
            }

            if(orderProducts == null || orderProducts.Count == 0)
            {
                MessageBox.Show("Brak produktów w zamówieniu.");
                return;
            }

            ConvertOrderProducts(orderProducts);
        }

        private void ConvertOrderProducts(IList<OrderProduct> orderProducts)
        {
            foreach(OrderProduct p in orderProducts)
            {
                // Order lines are matched to loaded products by producer symbol; lines with no
                // match are skipped silently.
                ProductInterface product = getByProducerSymbol(p.ProductProducerSymbol);
                if(product != null)
                {
                    // The quantity passes through its text form; ushort.Parse throws for values
                    // outside 0 to 65535 or non-integer text, leaving earlier lines already added.
                    AddProductToOrderFromIndex(product, ushort.Parse(p.quantity.ToString()));
                }
            }
        }

        private void EmptyProductsBaseMessage()
        {
            MessageBox.Show("Nie można wykonać akcji bez bazy produktów. Pobierz produkty zanim wykonasz akcję.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void LabelSummaryTimer_Tick(object sender, EventArgs e)
        {
            // Runs every 333 ms; the first label counts items currently shown in the product list
            // after filtering and search, not all loaded products.
            TotalProductsLabel.Text = "Wszystkich " + ProductsListView.Items.Count.ToString();
            OrderSummaryLabel.Text = ProductsOrderListView.Items.Count.ToString() + " pozycji.";
        }

        //------DESIGNER-------------------------------------------------------
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TableLayoutPanel MainTableLayoutPanel;
        private System.Windows.Forms.ListView ProductsOrderListView;
        private System.Windows.Forms.TableLayoutPanel MenuTableLayoutPanel;
        private System.Windows.Forms.ComboBox ProducersComboBox;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.ListView ProductsListView;
        private System.Windows.Forms.MenuStrip OrderMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem Actions;
        /// <summary>
        /// Interval 500 ms and off at start; TextChanged starts it and its own tick stops it.
        /// </summary>
        private System.Windows.Forms.Timer SearchTimer;
        private System.Windows.Forms.ToolStripMenuItem ProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LoadProductsFromDbToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MakeOrdersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MakeOrderIxdazaToolStripMenuItem;
        private System.Windows.Forms.Label ProductsLabel;
        private System.Windows.Forms.Label ProductsOrderLabel;
        private System.Windows.Forms.Label ProductsInRealisationLabel;
        /// <summary>
        /// Created disabled; GetFailureIxdazaToolStripMenuItem_Click enables it.
        /// </summary>
        private System.Windows.Forms.ListView ProductsInRealisationListView;
        private System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GetFailureIxdazaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImportOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImportOrderFromCsvFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportOrderToCsvFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImportOrderFromWebsiteToolStripMenuItem;
        private System.Windows.Forms.Label OrderSummaryLabel;
        private System.Windows.Forms.Label TotalProductsLabel;
        /// <summary>
        /// Enabled from creation with a 333 ms interval, so the count labels update without any
        /// user action.
        /// </summary>
        private System.Windows.Forms.Timer LabelSummaryTimer;

        protected override void Dispose(bool disposing)
        {
            // components holds the two timers, so disposing it disposes them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, lays out and wires the controls; the export menu is hidden and disabled and the
        /// CSV import entry is hidden, so neither can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.OrderSummaryLabel = new System.Windows.Forms.Label();
            this.MenuTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ProducersComboBox = new System.Windows.Forms.ComboBox();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.ProductsListView = new System.Windows.Forms.ListView();
            this.ProductsOrderListView = new System.Windows.Forms.ListView();
            this.ProductsLabel = new System.Windows.Forms.Label();
            this.ProductsInRealisationLabel = new System.Windows.Forms.Label();
            this.ProductsInRealisationListView = new System.Windows.Forms.ListView();
            this.ProductsOrderLabel = new System.Windows.Forms.Label();
            this.TotalProductsLabel = new System.Windows.Forms.Label();
            this.OrderMenuStrip = new System.Windows.Forms.MenuStrip();
            this.ProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadProductsFromDbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MakeOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MakeOrderIxdazaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GetFailureIxdazaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportOrderFromCsvFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportOrderFromWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportOrderToCsvFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Actions = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchTimer = new System.Windows.Forms.Timer(this.components);
            this.LabelSummaryTimer = new System.Windows.Forms.Timer(this.components);
            this.MainTableLayoutPanel.SuspendLayout();
            this.MenuTableLayoutPanel.SuspendLayout();
            this.OrderMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // MainTableLayoutPanel
            // 
            this.MainTableLayoutPanel.ColumnCount = 3;
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 480F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTableLayoutPanel.Controls.Add(this.OrderSummaryLabel, 1, 2);
            this.MainTableLayoutPanel.Controls.Add(this.MenuTableLayoutPanel, 0, 1);
            this.MainTableLayoutPanel.Controls.Add(this.ProductsOrderListView, 1, 1);
            this.MainTableLayoutPanel.Controls.Add(this.ProductsLabel, 0, 0);
            this.MainTableLayoutPanel.Controls.Add(this.ProductsInRealisationLabel, 2, 0);
            this.MainTableLayoutPanel.Controls.Add(this.ProductsInRealisationListView, 2, 1);
            this.MainTableLayoutPanel.Controls.Add(this.ProductsOrderLabel, 1, 0);
            this.MainTableLayoutPanel.Controls.Add(this.TotalProductsLabel, 0, 2);
            this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 28);
            this.MainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            this.MainTableLayoutPanel.RowCount = 3;
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MainTableLayoutPanel.Size = new System.Drawing.Size(1209, 331);
            this.MainTableLayoutPanel.TabIndex = 1;
            // 
            // OrderSummaryLabel
            // 
            this.OrderSummaryLabel.AutoSize = true;
            this.OrderSummaryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrderSummaryLabel.Location = new System.Drawing.Point(483, 306);
            this.OrderSummaryLabel.Name = "OrderSummaryLabel";
            this.OrderSummaryLabel.Size = new System.Drawing.Size(358, 25);
            this.OrderSummaryLabel.TabIndex = 8;
            // 
            // MenuTableLayoutPanel
            // 
            this.MenuTableLayoutPanel.ColumnCount = 1;
            this.MenuTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MenuTableLayoutPanel.Controls.Add(this.ProducersComboBox, 0, 1);
            this.MenuTableLayoutPanel.Controls.Add(this.SearchTextBox, 0, 0);
            this.MenuTableLayoutPanel.Controls.Add(this.ProductsListView, 0, 2);
            this.MenuTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuTableLayoutPanel.Location = new System.Drawing.Point(4, 29);
            this.MenuTableLayoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.MenuTableLayoutPanel.Name = "MenuTableLayoutPanel";
            this.MenuTableLayoutPanel.RowCount = 3;
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.Size = new System.Drawing.Size(472, 273);
            this.MenuTableLayoutPanel.TabIndex = 2;
            // 
            // ProducersComboBox
            // 
            this.ProducersComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProducersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProducersComboBox.FormattingEnabled = true;
            this.ProducersComboBox.Location = new System.Drawing.Point(4, 34);
            this.ProducersComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.ProducersComboBox.Name = "ProducersComboBox";
            this.ProducersComboBox.Size = new System.Drawing.Size(464, 24);
            this.ProducersComboBox.TabIndex = 0;
            this.ProducersComboBox.SelectedIndexChanged += new System.EventHandler(this.ProducersComboBox_SelectedIndexChanged);
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchTextBox.Location = new System.Drawing.Point(4, 4);
            this.SearchTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(464, 22);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.Click += new System.EventHandler(this.SearchTextBox_Click);
            this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            // 
            // ProductsListView
            // 
            this.ProductsListView.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.ProductsListView.AutoArrange = false;
            this.ProductsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductsListView.FullRowSelect = true;
            this.ProductsListView.GridLines = true;
            this.ProductsListView.Location = new System.Drawing.Point(4, 64);
            this.ProductsListView.Margin = new System.Windows.Forms.Padding(4);
            this.ProductsListView.Name = "ProductsListView";
            this.ProductsListView.Size = new System.Drawing.Size(464, 205);
            this.ProductsListView.TabIndex = 2;
            this.ProductsListView.UseCompatibleStateImageBehavior = false;
            this.ProductsListView.View = System.Windows.Forms.View.Details;
            this.ProductsListView.DoubleClick += new System.EventHandler(this.ProductsListView_DoubleClick);
            this.ProductsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductsListView_KeyDown);
            // 
            // ProductsOrderListView
            // 
            this.ProductsOrderListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductsOrderListView.GridLines = true;
            this.ProductsOrderListView.Location = new System.Drawing.Point(484, 29);
            this.ProductsOrderListView.Margin = new System.Windows.Forms.Padding(4);
            this.ProductsOrderListView.Name = "ProductsOrderListView";
            this.ProductsOrderListView.Size = new System.Drawing.Size(356, 273);
            this.ProductsOrderListView.TabIndex = 0;
            this.ProductsOrderListView.UseCompatibleStateImageBehavior = false;
            this.ProductsOrderListView.View = System.Windows.Forms.View.Details;
            this.ProductsOrderListView.DoubleClick += new System.EventHandler(this.ProductsOrderListView_DoubleClick);
            // 
            // ProductsLabel
            // 
            this.ProductsLabel.AutoSize = true;
            this.ProductsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductsLabel.Location = new System.Drawing.Point(4, 0);
            this.ProductsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ProductsLabel.Name = "ProductsLabel";
            this.ProductsLabel.Size = new System.Drawing.Size(472, 25);
            this.ProductsLabel.TabIndex = 3;
            this.ProductsLabel.Text = "Dostępne produkty";
            this.ProductsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProductsInRealisationLabel
            // 
            this.ProductsInRealisationLabel.AutoSize = true;
            this.ProductsInRealisationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductsInRealisationLabel.Location = new System.Drawing.Point(848, 0);
            this.ProductsInRealisationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ProductsInRealisationLabel.Name = "ProductsInRealisationLabel";
            this.ProductsInRealisationLabel.Size = new System.Drawing.Size(357, 25);
            this.ProductsInRealisationLabel.TabIndex = 5;
            this.ProductsInRealisationLabel.Text = "Produkty w realizacji";
            this.ProductsInRealisationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProductsInRealisationListView
            // 
            this.ProductsInRealisationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductsInRealisationListView.Enabled = false;
            this.ProductsInRealisationListView.GridLines = true;
            this.ProductsInRealisationListView.Location = new System.Drawing.Point(848, 29);
            this.ProductsInRealisationListView.Margin = new System.Windows.Forms.Padding(4);
            this.ProductsInRealisationListView.MultiSelect = false;
            this.ProductsInRealisationListView.Name = "ProductsInRealisationListView";
            this.ProductsInRealisationListView.Size = new System.Drawing.Size(357, 273);
            this.ProductsInRealisationListView.TabIndex = 6;
            this.ProductsInRealisationListView.UseCompatibleStateImageBehavior = false;
            this.ProductsInRealisationListView.View = System.Windows.Forms.View.Details;
            // 
            // ProductsOrderLabel
            // 
            this.ProductsOrderLabel.AutoSize = true;
            this.ProductsOrderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductsOrderLabel.Location = new System.Drawing.Point(484, 0);
            this.ProductsOrderLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ProductsOrderLabel.Name = "ProductsOrderLabel";
            this.ProductsOrderLabel.Size = new System.Drawing.Size(356, 25);
            this.ProductsOrderLabel.TabIndex = 4;
            this.ProductsOrderLabel.Text = "Produkty do zamówienia";
            this.ProductsOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TotalProductsLabel
            // 
            this.TotalProductsLabel.AutoSize = true;
            this.TotalProductsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalProductsLabel.Location = new System.Drawing.Point(3, 306);
            this.TotalProductsLabel.Name = "TotalProductsLabel";
            this.TotalProductsLabel.Size = new System.Drawing.Size(474, 25);
            this.TotalProductsLabel.TabIndex = 7;
            // 
            // OrderMenuStrip
            // 
            this.OrderMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.OrderMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProductsToolStripMenuItem,
            this.MakeOrdersToolStripMenuItem,
            this.SettingsToolStripMenuItem});
            this.OrderMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.OrderMenuStrip.Name = "OrderMenuStrip";
            this.OrderMenuStrip.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.OrderMenuStrip.Size = new System.Drawing.Size(1209, 28);
            this.OrderMenuStrip.TabIndex = 2;
            this.OrderMenuStrip.Text = "menuStrip1";
            // 
            // ProductsToolStripMenuItem
            // 
            this.ProductsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoadProductsFromDbToolStripMenuItem});
            this.ProductsToolStripMenuItem.Name = "ProductsToolStripMenuItem";
            this.ProductsToolStripMenuItem.Size = new System.Drawing.Size(79, 24);
            this.ProductsToolStripMenuItem.Text = "Produkty";
            // 
            // LoadProductsFromDbToolStripMenuItem
            // 
            this.LoadProductsFromDbToolStripMenuItem.Name = "LoadProductsFromDbToolStripMenuItem";
            this.LoadProductsFromDbToolStripMenuItem.Size = new System.Drawing.Size(198, 26);
            this.LoadProductsFromDbToolStripMenuItem.Text = "Wczytaj produkty";
            this.LoadProductsFromDbToolStripMenuItem.Click += new System.EventHandler(this.LoadProductsFromDbToolStripMenuItem_Click);
            // 
            // MakeOrdersToolStripMenuItem
            // 
            this.MakeOrdersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MakeOrderIxdazaToolStripMenuItem,
            this.GetFailureIxdazaToolStripMenuItem,
            this.ImportOrderToolStripMenuItem,
            this.ExportOrderToolStripMenuItem});
            this.MakeOrdersToolStripMenuItem.Name = "MakeOrdersToolStripMenuItem";
            this.MakeOrdersToolStripMenuItem.Size = new System.Drawing.Size(103, 24);
            this.MakeOrdersToolStripMenuItem.Text = "Zamówienia";
            // 
            // MakeOrderIxdazaToolStripMenuItem
            // 
            this.MakeOrderIxdazaToolStripMenuItem.Name = "MakeOrderIxdazaToolStripMenuItem";
            this.MakeOrderIxdazaToolStripMenuItem.Size = new System.Drawing.Size(244, 26);
            this.MakeOrderIxdazaToolStripMenuItem.Text = "Wyślij do b2b.ixdaza.eu";
            this.MakeOrderIxdazaToolStripMenuItem.Click += new System.EventHandler(this.MakeOrderIxdazaToolStripMenuItem_Click);
            // 
            // GetFailureIxdazaToolStripMenuItem
            // 
            this.GetFailureIxdazaToolStripMenuItem.Name = "GetFailureIxdazaToolStripMenuItem";
            this.GetFailureIxdazaToolStripMenuItem.Size = new System.Drawing.Size(244, 26);
            this.GetFailureIxdazaToolStripMenuItem.Text = "Pobierz braki Ixdaza";
            this.GetFailureIxdazaToolStripMenuItem.Click += new System.EventHandler(this.GetFailureIxdazaToolStripMenuItem_Click);
            // 
            // ImportOrderToolStripMenuItem
            // 
            this.ImportOrderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImportOrderFromCsvFileToolStripMenuItem,
            this.ImportOrderFromWebsiteToolStripMenuItem});
            this.ImportOrderToolStripMenuItem.Name = "ImportOrderToolStripMenuItem";
            this.ImportOrderToolStripMenuItem.Size = new System.Drawing.Size(244, 26);
            this.ImportOrderToolStripMenuItem.Text = "Import zamówienia";
            // 
            // ImportOrderFromCsvFileToolStripMenuItem
            // 
            this.ImportOrderFromCsvFileToolStripMenuItem.Name = "ImportOrderFromCsvFileToolStripMenuItem";
            this.ImportOrderFromCsvFileToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.ImportOrderFromCsvFileToolStripMenuItem.Text = "z pliku CSV";
            this.ImportOrderFromCsvFileToolStripMenuItem.Visible = false;
            // 
            // ImportOrderFromWebsiteToolStripMenuItem
            // 
            this.ImportOrderFromWebsiteToolStripMenuItem.Name = "ImportOrderFromWebsiteToolStripMenuItem";
            this.ImportOrderFromWebsiteToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.ImportOrderFromWebsiteToolStripMenuItem.Text = "Panel shop.example";
            this.ImportOrderFromWebsiteToolStripMenuItem.Click += new System.EventHandler(this.ImportOrderFromWebsiteToolStripMenuItem_Click);
            // 
            // ExportOrderToolStripMenuItem
            // 
            this.ExportOrderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportOrderToCsvFileToolStripMenuItem});
            this.ExportOrderToolStripMenuItem.Enabled = false;
            this.ExportOrderToolStripMenuItem.Name = "ExportOrderToolStripMenuItem";
            this.ExportOrderToolStripMenuItem.Size = new System.Drawing.Size(244, 26);
            this.ExportOrderToolStripMenuItem.Text = "Export zamówienia";
            this.ExportOrderToolStripMenuItem.Visible = false;
            // 
            // ExportOrderToCsvFileToolStripMenuItem
            // 
            this.ExportOrderToCsvFileToolStripMenuItem.Name = "ExportOrderToCsvFileToolStripMenuItem";
            this.ExportOrderToCsvFileToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.ExportOrderToCsvFileToolStripMenuItem.Text = "do pliku CSV";
            this.ExportOrderToCsvFileToolStripMenuItem.Click += new System.EventHandler(this.ExportOrderToCsvFileToolStripMenuItem_Click);
            // 
            // SettingsToolStripMenuItem
            // 
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            this.SettingsToolStripMenuItem.Size = new System.Drawing.Size(93, 24);
            this.SettingsToolStripMenuItem.Text = "Ustawienia";
            this.SettingsToolStripMenuItem.Click += new System.EventHandler(this.SettingsToolStripMenuItem_Click);
            // 
            // Actions
            // 
            this.Actions.Name = "Actions";
            this.Actions.Size = new System.Drawing.Size(57, 24);
            this.Actions.Text = "Akcje";
            // 
            // SearchTimer
            // 
            this.SearchTimer.Interval = 500;
            this.SearchTimer.Tick += new System.EventHandler(this.SearchTimer_Tick);
            // 
            // LabelSummaryTimer
            // 
            this.LabelSummaryTimer.Enabled = true;
            this.LabelSummaryTimer.Interval = 333;
            this.LabelSummaryTimer.Tick += new System.EventHandler(this.LabelSummaryTimer_Tick);
            // 
            // MakeOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1209, 359);
            this.Controls.Add(this.MainTableLayoutPanel);
            this.Controls.Add(this.OrderMenuStrip);
            this.MainMenuStrip = this.OrderMenuStrip;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MakeOrderForm";
            this.Text = "Manadżer zamówień";
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.MainTableLayoutPanel.PerformLayout();
            this.MenuTableLayoutPanel.ResumeLayout(false);
            this.MenuTableLayoutPanel.PerformLayout();
            this.OrderMenuStrip.ResumeLayout(false);
            this.OrderMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
