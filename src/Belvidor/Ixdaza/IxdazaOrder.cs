/*
 * Drives an embedded WebBrowser through a queue of steps on a B2B shop site: logging in, filling
 * the shopping cart from the order list, and reading orders still in progress to list the
 * shortfalls. Each queued TasksEnum value names a private method here, which DoJob removes from
 * the queue and invokes by reflection. Steps that navigate rely on the browser's DocumentCompleted
 * event to start the next step, while steps that only read the loaded page call that handler
 * themselves. Callers fill the queue with AddJobToQueue or AddJobsToQueue before Run, and a
 * failing step clears the queue and re-enables the starting control. Invoice numbers and shortfall
 * products are shared state, filled by OrdersInRealisationList and read by later steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelsaLin.Logger;
using Belvidor.Belvidor.Product;
using Belvidor.Tools;
using Belvidor.Belvidor.Ixdaza.Order;

namespace Belvidor.Belvidor.Ixdaza
{
    internal class IxdazaOrder
    {
        private LoggerInterface _logger;

        /// <summary>
        /// Site endpoints and login values from IxdazaStruct.defaultData, read by the navigation
        /// and login steps.
        /// </summary>
        private IxdazaStruct _ixdazaData;
        /// <summary>
        /// Pending steps in run order. The head is the next step and is removed just before it
        /// runs, and OrdersInRealisationListAction inserts new steps at the front.
        /// </summary>
        private IList<TasksEnum> _jobQueue;
        /// <summary>
        /// Invoice numbers read from the orders table, consumed front to back by
        /// GetNextIxdazaInvoiceUrl. Created lazily.
        /// </summary>
        private IList<string> _ixdazaInvoices;

        public Label StatusLabel;
        public WebBrowser IxdazaWebBrowser;
        public ListView OrderListView;
        /// <summary>
        /// Mapping from producer symbol to the remote index, searched by ProductIndex.
        /// </summary>
        public IList<ProductIxdazaUtilInterface> ProductsIxdaza;
        /// <summary>
        /// Shortfall products collected by ReadInvoice. Stays null until
        /// OrdersInRealisationListAction creates it, so that step must run before ReadInvoice or
        /// ReturnProductsInRealisation.
        /// </summary>
        public IList<ProductInterface> ProductsIxdazaFailure;
        public IList<ProductInterface> Products;
        /// <summary>
        /// Products from the order list that were skipped for lacking a remote index. Cleared at
        /// each Run and reported by Done.
        /// </summary>
        public IList<ProductInterface> invalidSent;

        /// <summary>
        /// Control disabled for the length of a run and re-enabled by Done or by a failure; may be
        /// null.
        /// </summary>
        private Control sender;

        /// <summary>
        /// The queue starts empty, so Run throws until jobs are added.
        /// </summary>
        public IxdazaOrder(LoggerInterface logger, WebBrowser webBrowser, IList<ProductInterface> products, ListView orderListView, IList<ProductIxdazaUtilInterface> productsIxdaza, Label statusLabel, Control control)
        {
            _logger = logger;
            IxdazaWebBrowser = webBrowser;
            Products = products;
            OrderListView = orderListView;
            ProductsIxdaza = productsIxdaza;
            StatusLabel = statusLabel;

            _ixdazaData = IxdazaStruct.defaultData();

            InitializeJobQueue();
            // Every finished page load in this browser advances the queue, so the navigation a
            // step makes is what starts the step after it.
            IxdazaWebBrowser.DocumentCompleted += DoNextJob_DocumentCompleted;

            invalidSent = new List<ProductInterface>();

            sender = control;
        }

        private void InitializeIxdazaInvoices()
        {
            if (_ixdazaInvoices == null)
            {
                _ixdazaInvoices = new List<string>();
            }
        }

        #region public
        /// <summary>
        /// Starts only the head job; the rest follow from page loads or direct calls to
        /// DoNextJob_DocumentCompleted.
        /// </summary>
        public void Run()
        {
            if (_jobQueue == null || _jobQueue.Count == 0)
            {
                throw new Exception("There are not jobs to do.");
            }
            // Drops skip reports left over from an earlier run.
            invalidSent.Clear();
            // Keeps the user from starting a second run while browser events are driving this one.
            DisableSender();
            TasksEnum nextJob = _jobQueue.First();

            DoJob(nextJob);
        }

        private void DisableSender()
        {
            if (sender != null)
            { 
                sender.Enabled = false;
            }
        }

        private void EnableSender()
        {
            if (sender != null)
            { 
                sender.Enabled = true;
            }
        }

        /// <summary>
        /// Builds one line per skipped product with the light template and shows them in a single
        /// error box; does nothing when the list is empty.
        /// </summary>
        private void CheckInvalidSent()
        {
            if (invalidSent.Count != 0)
            {
                string invalidString = "";
                foreach (ProductInterface p in invalidSent)
                {
                    invalidString += "\n" + ProductUtils.ListViewItemTemplateLight(p);
                }
                MessageBox.Show("Niektóre produkty nie mają przypisanego w BD indeksu ixdaza. Zaleca się dodać produkty z poniższej listy ręcznie do koszy b2b.ixdaza.eu\nLista pominiętych produktów: " + invalidString + "\n\n------------------------------------------------------------\nW celu uniknięcia takich sytuacji dodaj indeksy ixdaza tych produktów do bazy danych. Skontaktuj się z twórcą/administratorem programu.", "Błędne produkty", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region execute_job
        /// <summary>
        /// Each TasksEnum name must match a private parameterless instance method of this class,
        /// because the method is looked up by that name.
        /// </summary>
        private void CallJob(TasksEnum job)
        {
            this.GetType().GetMethod(job.ToString(), BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
        }

        /// <summary>
        /// The job is removed before it runs, so a step that advances the queue itself already sees
        /// the remaining jobs.
        /// </summary>
        private void DoJob(TasksEnum job)
        {
            try
            {
                if (_jobQueue.Count > 0)
                {
                    _jobQueue.Remove(job);
                    CallJob(job);
                }
            }
            catch (Exception e)
            {
                // Invoke wraps an exception thrown by the step in a TargetInvocationException, so
                // the inner exception carries the step's own message.
                _logger.Log(LogLevel.ERROR, e.Message + " " + e.InnerException.Message);
                MessageBox.Show(e.Message + " " + e.InnerException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClearJobQueue();
                EnableSender();
            }
            finally
            {
                DoneJob(job);
            }
        }

        private void DoneJob(TasksEnum job)
        {

        }

        /// <summary>
        /// Does nothing on an empty queue, so page loads after the last step (such as Done's blank
        /// page) start nothing.
        /// </summary>
        private void DoNextJob()
        {
            if (_jobQueue.Count > 0)
            {
                DoJob(_jobQueue.First());
            }
        }

        /// <summary>
        /// Called by the browser, and also directly with null arguments by steps that load no page.
        /// </summary>
        private void DoNextJob_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            DoNextJob();
        }
        #endregion
        #region init
        private void InitializeJobQueue()
        {
            _jobQueue = new List<TasksEnum>();
        }

        private void InitializeProductsIxdazaFailure()
        {
            if (ProductsIxdazaFailure == null)
            {
                ProductsIxdazaFailure = new List<ProductInterface>();
            }
        }
        #endregion
        #region queue_pattern
        /// <summary>
        /// Order matters: the login form must be loaded before LogIn, and items are added only
        /// after the cart page has loaded.
        /// </summary>
        private IList<TasksEnum> BasicOrderJobQueue()
        {
            List<TasksEnum> queue = new List<TasksEnum>();
            queue.Add(TasksEnum.VisitHomePage);
            queue.Add(TasksEnum.LogIn);
            queue.Add(TasksEnum.VisitShoppingCart);
            queue.Add(TasksEnum.AddItemsToShoppingCart);
            queue.Add(TasksEnum.LogOut);

            return queue;
        }

        public void AddJobToQueue(TasksEnum job)
        {
            _jobQueue.Add(job);
        }

        public void AddJobsToQueue(IList<TasksEnum> jobs)
        {
            foreach (TasksEnum job in jobs)
            {
                _jobQueue.Add(job);
            }
        }

        /// <summary>
        /// Recreates the list if it is missing, so later Add calls still work.
        /// </summary>
        private void ClearJobQueue()
        {
            if (_jobQueue == null)
            {
                InitializeJobQueue();
            }
            else
            {
                if (_jobQueue.Count > 0)
                {
                    _jobQueue.Clear();
                }
            }
        }
        #endregion
        #region actions
        /// <summary>
        /// Even a blank page raises DocumentCompleted, so this also advances the queue.
        /// </summary>
        private void GoEmptyAction()
        {
            IxdazaWebBrowser.Navigate(new Uri("about:blank"));
        }

        private void None()
        {
            SetStatusLabel("Oczekiwanie na wykonanie akcji.");

            GoEmptyAction();
        }

        private void VisitHomePage()
        {
            SetStatusLabel("Przechodzę do strony: " + _ixdazaData.HomepageUrl);

            VisitHomePageAction();
        }

        private void VisitHomePageAction()
        {
            IxdazaWebBrowser.Navigate(_ixdazaData.HomepageUrl);
        }

        /// <summary>
        /// When already logged in, no page will load, so the step advances the queue itself. If the
        /// login form is absent it throws, and DoJob then aborts the run.
        /// </summary>
        private void LogIn()
        {
            if (AreLoggedIn())
            {
                DoNextJob_DocumentCompleted(null, null);
                return;
            }

            SetStatusLabel("Loguję się do serwisu b2b ixdaza.");
            if (!CanLogIn())
            {
                throw new TargetException("Nie można się zalogować do serwisu b2b ixdaza.");
            }

            LogInAction();
        }

        /// <summary>
        /// Needs a page with elements whose ids are username, password and submit; the page loaded
        /// after the click starts the next step.
        /// </summary>
        private void LogInAction()
        {
            IxdazaWebBrowser.Document.GetElementById("username").InnerText = _ixdazaData.LogInUsername;
            IxdazaWebBrowser.Document.GetElementById("password").InnerText = _ixdazaData.LogInPassword;
            IxdazaWebBrowser.Document.GetElementById("submit").InvokeMember("click");
        }

        private void LogOut()
        {
            SetStatusLabel("Wylogowuję się z serwisu b2b ixdaza.");

            if (!CanLogOut())
            {
                throw new TargetException("Nie można się wylogować z serwisu b2b ixdaza.");
            }
            LogOutAction();
        }

        private void LogOutAction()
        {
            IxdazaWebBrowser.Navigate(_ixdazaData.LogOutUrl);
        }

        /// <summary>
        /// If not logged in, tries the home page and login on the spot and checks the logout marker
        /// again before clearing the cart.
        /// </summary>
        private void EmptyShoppingCart()
        {
            SetStatusLabel("Opróżniam koszyk zakupowy.");

            if (!AreLoggedIn())
            {
                VisitHomePageAction();
                LogInAction();

                if (!AreLoggedIn())
                {
                    throw new UnauthorizedAccessException("Could not clear shop basket.");
                }
            }

            IxdazaWebBrowser.Navigate(_ixdazaData.EmptyingShoppingCart);
        }

        /// <summary>
        /// Uses the same on-the-spot login as EmptyShoppingCart, and also opens the cart page
        /// before checking the marker.
        /// </summary>
        private void AddItemsToShoppingCart()
        {
            SetStatusLabel("Realizowanie zamówienia (wysyłanie produktów).");

            if (!AreLoggedIn())
            {
                VisitHomePageAction();
                LogInAction();
                VisitShoppingCartAction();

                if (!AreLoggedIn())
                {
                    throw new UnauthorizedAccessException("Could not add items to shopping cart.");
                }
            }

            AddItemsToShoppingCartAction();
        }

        /// <summary>
        /// For each order row, an index of 0 marks the row red and records the product as skipped.
        /// Otherwise the row turns green, the product is posted through the page script, and the
        /// loop waits 500 ms before the next row. The final cart navigation is the page load that
        /// starts the next step.
        /// </summary>
        private async void AddItemsToShoppingCartAction()
        {
            // after the first delay DoJob has returned: an error ends the run here as DoJob's catch does
            try
            {
                // The script is injected only when the page does not already contain the function
                // name.
                if (!IxdazaWebBrowser.Document.Body.InnerHtml.Contains("dodajDoKoszyka"))
                {
                    AppendJavascript(JavascriptAddToBasketFunction());
                }

                foreach (ListViewItem item in OrderListView.Items)
                {
                    ProductInterface product = (ProductInterface)item.Tag;
                    int productId = ProductIndex(product);
                    // 0 is ProductIndex's result when no mapping matches the producer symbol.
                    if (productId == 0)
                    {
                        item.ForeColor = Color.Red;
                        invalidSent.Add(product);
                    }
                    else
                    {
                        item.ForeColor = Color.Green;
                        CallJavascriptAddToBasketFunction(productId, product.Quantity, 0);
                        // Pumps the UI messages so the colour change paints before the wait.
                        Application.DoEvents();
                        await Task.Delay(500);
                    }
                }

                VisitShoppingCartAction();
            }
            catch (Exception e)
            {
                _logger.Log(LogLevel.ERROR, e.Message);
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClearJobQueue();
                EnableSender();
            }
        }

        private void VisitShoppingCart()
        {
            SetStatusLabel("Przechodzę do koszyka zakupowego.");

            VisitShoppingCartAction();
        }

        private void VisitShoppingCartAction()
        {
            IxdazaWebBrowser.Navigate(_ixdazaData.ShoppingCartUrl);
        }

        private void VisitOrdersInRealisation()
        {
            SetStatusLabel("Pobieram listę produktów z zamówień.");

            VisitOrdersInRealisationAction();
        }

        private void VisitOrdersInRealisationAction()
        {
            IxdazaWebBrowser.Navigate(_ixdazaData.OrdersInRealisationUrl);
        }

        /// <summary>
        /// Parsing the table loads no page, so the queue is advanced directly.
        /// </summary>
        private void OrdersInRealisationList()
        {
            SetStatusLabel("Pobieram listę zamówień w realizacji.");

            OrdersInRealisationListAction();
            DoNextJob_DocumentCompleted(null, null);
        }

        /// <summary>
        /// Expects exactly one table with exactly two children, and reads the invoice rows from the
        /// second child.
        /// </summary>
        private void OrdersInRealisationListAction()
        {
            HtmlElementCollection _elementCollection = IxdazaWebBrowser.Document.GetElementsByTagName("table");
            if (_elementCollection.Count != 1)
            {
                throw new Exception("Nie można odnaleźć tabeli zamówień.");
            }
            HtmlElement _table = _elementCollection[0];
            if (_table.Children.Count != 2)
            {
                throw new Exception("Nie można odnaleźć pozycji faktury.");
            }

            InitializeIxdazaInvoices();
            _ixdazaInvoices.Clear();

            InitializeProductsIxdazaFailure();

            ((List<string>)_ixdazaInvoices).AddRange(ReadInvoices(_table.Children[1]));

            // Each invoice adds a VisitInvoice and ProductsInRealisationList pair at the front.
            // With two invoices the queue becomes VisitInvoice, ProductsInRealisationList,
            // VisitInvoice, ProductsInRealisationList, followed by the earlier jobs.
            foreach (string ixdazaInvoice in _ixdazaInvoices)
            {
                _jobQueue.Insert(0, TasksEnum.VisitInvoice);
                _jobQueue.Insert(1, TasksEnum.ProductsInRealisationList);
            }

            // ReadInvoice resolves rows against Products, so the catalogue is loaded from the
            // database when none was given.
            if (Products == null || Products.Count == 0)
            {
                Products = ProductUtils.LoadProducts(_logger);
            }
        }

        /// <summary>
        /// Takes the second cell of each row, with spaces removed, as the invoice number.
        /// </summary>
        private IList<string> ReadInvoices(HtmlElement tabletr)
        {
            IList<string> invoices = new List<string>();
            foreach (HtmlElement children in tabletr.Children)
            {
                HtmlElement invoice = children.Children[1];
                invoices.Add(invoice.InnerText.Replace(" ", string.Empty));
            }

            return invoices;
        }

        /// <summary>
        /// GetNextIxdazaInvoiceUrl throws when no invoice numbers are left.
        /// </summary>
        private void VisitInvoice()
        {
            SetStatusLabel("Pobieram listę produktów z zamówienia.");

            VisitInvoiceAction(GetNextIxdazaInvoiceUrl());
        }

        private void VisitInvoiceAction(string invoiceUrl)
        {
            IxdazaWebBrowser.Navigate(invoiceUrl);
        }

        /// <summary>
        /// Errors are only shown, and the finally block always advances, so one invoice without
        /// shortfalls does not stop the others.
        /// </summary>
        private void ProductsInRealisationList()
        {
            try
            {
                ProductsInRealisationListAction();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                DoNextJob_DocumentCompleted(null, null);
            }
        }

        /// <summary>
        /// Needs exactly two tables on the invoice page; the second must have three children, and
        /// the middle one holds the product rows.
        /// </summary>
        private void ProductsInRealisationListAction()
        {
            HtmlElementCollection _elementCollection = IxdazaWebBrowser.Document.GetElementsByTagName("table");
            if (_elementCollection.Count == 1)
            {
                throw new Exception("Nie odnaleziono żadnych zamówień w których są braki.");
            }
            if (_elementCollection.Count != 2)
            {
                throw new Exception("Brak zamówień z brakami.");
            }
            HtmlElement _table = _elementCollection[1];
            if (_table.Children.Count != 3)
            {
                throw new Exception("Brak produktów w zamówieniu.");
            }

            ReadInvoice(_table.Children[1]);
        }

        /// <summary>
        /// Keeps the text before the first space of what ExtractBetween returns. For example, "AB12
        /// cut" becomes "AB12".
        /// </summary>
        private string ExtractSymbol(string text)
        {
            string symbol = StringUtils.ExtractBetween(text, "- ", "/");

            if (symbol.IndexOf(' ') != -1)
            {
                symbol = symbol.Substring(0, symbol.IndexOf(' '));
            }
            return symbol;
        }

        /// <summary>
        /// Returns the first catalogue product with an equal producer symbol, or null if none
        /// matches.
        /// </summary>
        private ProductInterface FindProductBySymbol(string symbol)
        {
            ProductInterface product = null;
            foreach (ProductInterface _product in Products)
            {
                if (_product.ProductProducer.ProducerSymbol == symbol)
                {
                    product = _product;
                    break;
                }
            }
            return product;
        }

        /// <summary>
        /// Per row, cell 0 holds the symbol text, cell 1 the ordered quantity, and cell 3 the
        /// delivered quantity or an in-progress text.
        /// </summary>
        private void ReadInvoice(HtmlElement tabletr)
        {
            if (tabletr == null)
            {
                return;
            }
            foreach (HtmlElement invoice in tabletr.Children)
            {
                string productSymbol = ExtractSymbol(invoice.Children[0].InnerText);
                ProductInterface product = FindProductBySymbol(productSymbol);
                if (product == null)
                {
                    MessageBox.Show("Nieznany produkt: " + productSymbol, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _logger.Log(LogLevel.WARNING, "Unknown product with producer symbol: " + productSymbol);
                    continue;
                }

                // decimal.Parse uses the current culture, and dots are turned into commas, so
                // "12.5" parses as 12.5 only where a comma is the decimal separator.
                decimal quantity = decimal.Parse(invoice.Children[1].InnerText.Replace(" ", string.Empty).Replace(".", ","));
                decimal quantityIxdaza = 0;
                // The in-progress text means nothing has been delivered, so the delivered quantity
                // stays 0.
                if (invoice.Children[3].InnerText != "W REALIZACJI")
                {
                    quantityIxdaza = decimal.Parse(invoice.Children[3].InnerText.Replace(" ", string.Empty).Replace(".", ","));
                }

                // Converts the missing length into whole pieces. For example, ordered 12.5,
                // delivered 2.5 and LengthMax 5 give 10 / 5 = 2. Math.Round rounds halves to even,
                // so 2.5 becomes 2. A negative difference makes the ushort conversion throw
                // OverflowException, and LengthMax 0 throws DivideByZeroException.
                ushort missingQuantity = (ushort)Math.Round((quantity - quantityIxdaza) / product.ProductSize.LengthMax);

                // Products already listed, matched by Id, accumulate the count. A new entry is the
                // catalogue product itself, with its Quantity overwritten.
                if (missingQuantity > 0)
                {
                    bool found = false;
                    foreach (ProductInterface productInvoiceFailure in ProductsIxdazaFailure)
                    {
                        if (productInvoiceFailure.Id == product.Id)
                        {
                            productInvoiceFailure.Quantity += missingQuantity;
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        product.Quantity = missingQuantity;
                        ProductsIxdazaFailure.Add(product);
                    }
                }
            }
        }

        /// <summary>
        /// Each list item is tagged with its product so AddItemsToShoppingCartAction can read it
        /// back. The home page load then advances the queue.
        /// </summary>
        private void ReturnProductsInRealisation()
        {
            foreach (ProductInterface product in ProductsIxdazaFailure)
            {
                ListViewItem item = new ListViewItem();
                item.Text = ProductUtils.ListViewItemTemplateWithQuantity(product);
                item.Tag = product;
                OrderListView.Items.Add(item);
            }
            OrderListView.Refresh();
            SetStatusLabel("Produkty w realizacji.");

            IxdazaWebBrowser.Navigate(_ixdazaData.HomepageUrl);
        }

        /// <summary>
        /// Reports skipped products, re-enables the starting control, and loads a blank page, which
        /// finds the queue empty.
        /// </summary>
        private void Done()
        {
            SetStatusLabel("Zakończono.");
            CheckInvalidSent();
            EnableSender();
            GoEmptyAction();
        }
        #endregion
        #region helpers
        /// <summary>
        /// Takes and removes the first number, so invoices are visited in table order, matching the
        /// queued VisitInvoice pairs.
        /// </summary>
        private string GetNextIxdazaInvoiceUrl()
        {
            if (_ixdazaInvoices == null || _ixdazaInvoices.Count == 0)
            {
                throw new FieldAccessException("Nie można osiągnąć faktury.");
            }

            string invoice = _ixdazaInvoices[0];
            _ixdazaInvoices.Remove(invoice);

            return GetIxdazaInvoiceUrl(invoice);
        }

        /// <summary>
        /// Appends the invoice number as the nr query parameter.
        /// </summary>
        private string GetIxdazaInvoiceUrl(string invoice)
        {
            return "http://b2b.ixdaza.eu/dok/zamowienia/za?nr=" + invoice;
        }

        /// <summary>
        /// Returns the index of the first mapping whose producer symbol equals the product's, or 0
        /// when none matches.
        /// </summary>
        private ushort ProductIndex(ProductInterface product)
        {
            foreach (ProductIxdazaUtilInterface productIxdaza in ProductsIxdaza)
            {
                if (productIxdaza.ProducerSymbol == product.ProductProducer.ProducerSymbol)
                {
                    return productIxdaza.IxdazaIndex;
                }
            }
            return 0;
        }
        #endregion
        #region javascript
        /// <summary>
        /// Arguments reach the page script as strings; the third is always 0 here.
        /// </summary>
        private void CallJavascriptAddToBasketFunction(int id, int to_ile, int tj_ile)
        {
            string[] parameters = { id.ToString(), to_ile.ToString(), tj_ile.ToString() };
            IxdazaWebBrowser.Document.InvokeScript("dodajDoKoszyka", parameters);
        }

        /// <summary>
        /// Posts a form body to the cart endpoint. For id 42 and quantity 3 the body is
        /// "id=42&amp;to_42=3&amp;tj_42=0". The request is asynchronous and loads no page.
        /// </summary>
        private string JavascriptAddToBasketFunction()
        {
            return @" function dodajDoKoszyka(indeks, to_ile, tj_ile) { var skad, copost; skad = '/koszyk/domo'; copost = ''; copost='id='+indeks+'&'; copost += 'to_'+indeks+'='+ escape(to_ile)+'&'; copost += 'tj_'+indeks+'='+ escape(tj_ile)+''; if (window.XMLHttpRequest) { request = new XMLHttpRequest(); request.onreadystatechange = processStateChange; request.open('POST', skad, true); request.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded; charset=UTF-8'); request.setRequestHeader('X-Requested-With', 'XMLHttpRequest'); request.send(copost); } } ";
        }

        /// <summary>
        /// Appends a SCRIPT element to the body so InvokeScript can find the defined function.
        /// </summary>
        private void AppendJavascript(string javascript)
        {
            HtmlElement element = IxdazaWebBrowser.Document.CreateElement("SCRIPT");
            element.SetAttribute("TEXT", javascript);
            IxdazaWebBrowser.Document.Body.AppendChild(element);
        }
        #endregion
        #region document_state
        /// <summary>
        /// Counts as logged in when the current page HTML contains the logout link text. The state
        /// checks below all read the last loaded document.
        /// </summary>
        public bool AreLoggedIn()
        {
            return IxdazaWebBrowser.Document.Body.InnerHtml.Contains(">Wyloguj<");
        }

        public bool CanLogOut()
        {
            return AreLoggedIn();
        }

        /// <summary>
        /// True only when not logged in and the page shows both the login button value and the user
        /// field label.
        /// </summary>
        public bool CanLogIn()
        {
            return !AreLoggedIn() && IxdazaWebBrowser.Document.Body.InnerHtml.Contains("value=Zaloguj") && IxdazaWebBrowser.Document.Body.InnerHtml.Contains("Użytkownik:");
        }

        /// <summary>
        /// Detects an empty cart by the zero-value text in the page.
        /// </summary>
        public bool AreEmptyShopBasket()
        {
            return IxdazaWebBrowser.Document.Body.InnerHtml.Contains("Wartość: 0.00 zł");
        }

        /// <summary>
        /// False when the queue has not been created.
        /// </summary>
        public bool DoneJobs()
        {
            return _jobQueue != null && _jobQueue.Count == 0;
        }
        #endregion
        #region set
        /// <summary>
        /// Refresh repaints at once, because steps run on the UI thread and the label would
        /// otherwise update only after they return.
        /// </summary>
        private void SetStatusLabel(string status)
        {
            StatusLabel.Text = status;
            StatusLabel.Refresh();
        }
        #endregion
    }

    /// <summary>
    /// Site endpoints and login values; defaultData fills every field.
    /// </summary>
    internal struct IxdazaStruct
    {
        public string HomepageUrl;
        public string LogInUrl;
        public string LogInUsername;
        public string LogInPassword;
        public string LogInSubmitValue;
        public string LogOutUrl;
        public string ShoppingCartUrl;
        public string AddToBasketUrl;
        public string EmptyingShoppingCart;
        public string OrdersInRealisationUrl;

        public static IxdazaStruct defaultData()
        {
            return new IxdazaStruct()
            {
                HomepageUrl = "http://b2b.ixdaza.eu/",
                EmptyingShoppingCart = "http://b2b.ixdaza.eu/koszyk/kasuj",
                LogInUrl = "http://b2b.ixdaza.eu/Uzytkownik/login",
                LogInUsername = "<USERNAME>",
                LogInPassword = "<PASSWORD>",
                LogInSubmitValue = "Zaloguj",
                LogOutUrl = "http://b2b.ixdaza.eu/Uzytkownik/wyloguj",
                ShoppingCartUrl = "http://b2b.ixdaza.eu/koszyk",
                AddToBasketUrl = "http://b2b.ixdaza.eu/koszyk/domo",
                OrdersInRealisationUrl = "http://b2b.ixdaza.eu/dok/zamowienia/wrealizacji"
            };
        }
    }
}
