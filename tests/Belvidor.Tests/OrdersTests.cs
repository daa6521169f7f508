/*
 * Drives MakeOrderForm through its private event handlers against a product database filled from
 * Rows. The tests check the product list, search and producer filter, the order list built by
 * dialog, keys and imports, and the logging of failures. xUnit makes a new instance for each test,
 * so the constructor refills the data and Dispose resets any application setting a test changed,
 * such as the search tolerance, the number-key option or the database name. Tests load products
 * through the menu handler first; without that load the import refuses to run. The last tests
 * cover the Ixdaza symbol extraction and the job queue that the Ixdaza menu and window start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Belvidor.Belvidor.MakeOrder;
using Belvidor.Belvidor.Product;
using Belvidor.Tools;
using WelsaLin.Logger;
using Xunit;

namespace Belvidor.Tests
{
    public class OrdersTests : IDisposable
    {
        /// <summary>
        /// Four products cover the list cases. B-300 is not active for sale, yet it is still listed
        /// and imported. B-400 has no producer and no size. Product 2 uses the metre size of 67.5 x
        /// 2.
        /// </summary>
        private const string Rows = @"
INSERT INTO producers (id, company, mark) VALUES (1, 'Konrad Hornschuch AG', 'd-c-fix'), (2, 'Gekkofix BV', 'Gekkofix');
INSERT INTO products_belvidor (id, belvidor_symbol, belvidor_name, belvidor_is_active_to_sell) VALUES (1, 'B-100', 'Okleina dąb', 1), (2, 'B-200', 'Okleina orzech', 1), (3, 'B-300', 'Folia mleczna', 0), (4, 'B-400', 'Próbnik', 1);
INSERT INTO products_producer (id, producer_id, producer_symbol, producer_name, package_size) VALUES (1, 1, '200-2525', 'Dąb sonoma', 15), (2, 1, '200-1234', 'Orzech', 15), (3, 2, '11.1234', 'Mleczna', 20);
INSERT INTO product_sizes (id, size_unit, width, length_min, length_max, length_step, price_brutto, vat_percent) VALUES (1, 'cm', 45, 1, 15, 1, 20.00, 23), (2, 'm', 67.5, 1, 2, 1, 30.00, 23);
INSERT INTO products (id, product_producer_id, product_belvidor_id, product_size_id, product_unit, available_quantity, price_brutto, vat_percent, is_active_to_sell) VALUES
    (1, 1, 1, 1, 'm', 10, 20.00, 23, 1), (2, 2, 2, 2, 'szt', 5, 30.00, 23, 1), (3, 3, 3, 1, 'm', 3, 25.00, 23, 0), (4, NULL, 4, NULL, 'szt', 1, 1.00, 23, 1);
INSERT INTO products_ixdaza (ixdaza_index, producer_symbol) VALUES (501, '11.1234');";

        /// <summary>
        /// Collects the form's log lines so tests can check for errors. Each test instance gets a
        /// fresh logger.
        /// </summary>
        private LoggerStringArray _logger = new LoggerStringArray();

        public OrdersTests()
        {
            Servers.ProductDatabase(Rows);
        }

        public void Dispose()
        {
            // Reset restores every setting to its default, so later tests do not see values saved
            // here.
            Properties.Settings.Default.Reset();
        }

        private MakeOrderForm LoadedForm()
        {
            var form = new MakeOrderForm(_logger);
            // The form is shown first, then loaded by calling the same handler the menu item uses.
            form.Show();
            Ui.Call(form, "LoadProductsFromDbToolStripMenuItem_Click");
            return form;
        }

        private static string[] Texts(MakeOrderForm form, string list)
        {
            // Commas become dots so decimal sizes such as 67.5 compare the same in any culture.
            return Ui.Get<ListView>(form, list).Items.Cast<ListViewItem>().Select(item => item.Text.Replace(',', '.')).ToArray();
        }

        private static void PressKey(MakeOrderForm form, int product, Keys key)
        {
            ListView list = Ui.Get<ListView>(form, "ProductsListView");
            // Clearing the selection first makes the key act only on the product at the given
            // index.
            list.SelectedIndices.Clear();
            list.Items[product].Selected = true;
            Ui.Call(form, "ProductsListView_KeyDown", form, new KeyEventArgs(key));
        }

        [Fact]
        public void LoadingListsEveryProductAndTheProducers()
        {
            MakeOrderForm form = LoadedForm();

            // All four rows are listed, including the inactive B-300 and B-400. B-400's missing
            // producer and size give 0 x 0 and an empty symbol and mark.
            Assert.Equal(new[] {
                "B-100 - Okleina dąb (45 x 15 # 200-2525 d-c-fix)",
                "B-200 - Okleina orzech (67.5 x 2 # 200-1234 d-c-fix)",
                "B-300 - Folia mleczna (45 x 15 # 11.1234 Gekkofix)",
                "B-400 - Próbnik (0 x 0 #  )" }, Texts(form, "ProductsListView"));
            // The first producer entry is empty. Trimming spaces and slashes reduces it to "", so
            // it can be compared alongside the others' "company / mark" texts.
            Assert.Equal(new[] { "", "Konrad Hornschuch AG / d-c-fix", "Gekkofix BV / Gekkofix" },
                Ui.Get<ComboBox>(form, "ProducersComboBox").Items.Cast<object>().Select(p => p.ToString().Trim(' ', '/')).ToArray());
            Assert.Empty(_logger.getLogs());
            foreach (string list in new[] { "ProductsListView", "ProductsOrderListView", "ProductsInRealisationListView" })
            {
                ListView view = Ui.Get<ListView>(form, list);
                // The single visible column of each list fills the list width less 4.
                Assert.Equal(view.Width - 4, view.Columns[0].Width);
            }
        }

        [Fact]
        public void SearchFindsBySymbolOrNameAndIsCaseBlindOnlyWhenSetSo()
        {
            MakeOrderForm form = LoadedForm();
            TextBox search = Ui.Get<TextBox>(form, "SearchTextBox");

            search.Text = "200-1234";
            // Calling the timer handler directly runs the search at once, without waiting for the
            // timer.
            Ui.Call(form, "SearchTimer_Tick");
            Assert.Equal(new[] { "B-200 - Okleina orzech (67.5 x 2 # 200-1234 d-c-fix)" }, Texts(form, "ProductsListView"));

            search.Text = "okleina";
            Ui.Call(form, "SearchTimer_Tick");
            // By default the lower-case "okleina" does not match the stored "Okleina", so nothing
            // is listed.
            Assert.Empty(Texts(form, "ProductsListView"));

            Properties.Settings.Default.MakeOrderForm_SearchTolerance_IgnoreSizeCharacters = true;
            // The setting is changed before a new form is loaded, and that form then finds both
            // Okleina products, B-100 and B-200.
            form = LoadedForm();
            Ui.Get<TextBox>(form, "SearchTextBox").Text = "okleina";
            Ui.Call(form, "SearchTimer_Tick");
            Assert.Equal(2, Texts(form, "ProductsListView").Length);
        }

        [Fact]
        public void ProducerFilterKeepsThatProducersProductsAndTheEmptyEntryShowsAll()
        {
            MakeOrderForm form = LoadedForm();
            ComboBox producers = Ui.Get<ComboBox>(form, "ProducersComboBox");

            // Index 2 is the second producer, since index 0 is the empty entry. Only B-300 belongs
            // to it.
            producers.SelectedIndex = 2;
            Assert.Equal(new[] { "B-300 - Folia mleczna (45 x 15 # 11.1234 Gekkofix)" }, Texts(form, "ProductsListView"));

            producers.SelectedIndex = 0;
            // Choosing the empty entry again lists all four products, including B-400, which has
            // no producer.
            Assert.Equal(4, Texts(form, "ProductsListView").Length);
        }

        [Fact]
        public void ProductsAreAddedByDialogAndKeysAddedUpAndRemoved()
        {
            MakeOrderForm form = LoadedForm();
            Ui.Get<ListView>(form, "ProductsListView").Items[0].Selected = true;

            Form details = null;
            // Double-clicking the selected product opens a details dialog. Its Count2 button adds
            // 2 pieces and closes it, and the dialog is expected to be disposed afterwards.
            Ui.Answering(() => Ui.Call(form, "ProductsListView_DoubleClick"), dialog => Ui.Call(details = dialog, "Count2Button_Click"));
            Assert.Equal(new[] { "2 szt | B-100 - Okleina dąb (45 x 15 # 200-2525)" }, Texts(form, "ProductsOrderListView"));
            Assert.True(details.IsDisposed);

            // A digit key adds that many pieces. Three more on B-100 give one line of 5, not a
            // second line, while NumPad1 on B-200 starts a new line of 1.
            PressKey(form, 0, Keys.D3);
            PressKey(form, 1, Keys.NumPad1);
            Assert.Equal(new[] { "5 szt | B-100 - Okleina dąb (45 x 15 # 200-2525)", "1 szt | B-200 - Okleina orzech (67.5 x 2 # 200-1234)" }, Texts(form, "ProductsOrderListView"));

            Ui.Get<ListView>(form, "ProductsOrderListView").Items[0].Selected = true;
            // Double-clicking an order line removes the whole line, not one piece.
            Ui.Call(form, "ProductsOrderListView_DoubleClick");
            Assert.Equal(new[] { "1 szt | B-200 - Okleina orzech (67.5 x 2 # 200-1234)" }, Texts(form, "ProductsOrderListView"));
        }

        [Fact]
        public void SettingsAreSavedAndAppliedAtOnce()
        {
            MakeOrderForm form = LoadedForm();

            Ui.Answering(() => Ui.Call(form, "SettingsToolStripMenuItem_Click"), dialog =>
            {
                Ui.Get<CheckBox>(dialog, "IgnoreNumberKeysCheckBox").Checked = true;
                Ui.Get<Button>(dialog, "OkButton").PerformClick();
            });
            // Reload rereads the stored settings, so the assertions check what was saved and not
            // only the values in memory.
            Properties.Settings.Default.Reload();
            Assert.True(Properties.Settings.Default.MakeOrderForm_UseNumbersAsValuesInListView);
            // Only the number-key setting changes; the database settings are expected to keep
            // their defaults.
            Assert.Equal(new[] { "localhost", "4987_app", "root", "", "SERVER=localhost;DATABASE=shop_orders;UID=shop_user;PASSWORD=shop_password;" },
                new[] { Properties.Settings.Default.ProductDatabaseHost, Properties.Settings.Default.ProductDatabaseName, Properties.Settings.Default.ProductDatabaseUser,
                    Properties.Settings.Default.ProductDatabasePassword, Properties.Settings.Default.ShopOrdersConnectionString });

            PressKey(form, 0, Keys.D3);
            // The saved option takes effect on the open form at once: a digit key no longer adds
            // anything.
            Assert.Empty(Texts(form, "ProductsOrderListView"));
        }

        [Fact]
        public void ImportAddsTheOpenShopOrdersProductsMatchedByTheWholeProducerSymbolAndNothingWithoutAChosenOrder()
        {
            // Order 1 is open and order 2 is marked realised. Order 1 also links '200-25', a
            // prefix of B-100's producer symbol 200-2525, which must not count as a match.
            Servers.MySql("DROP DATABASE IF EXISTS shop_orders;" + File.ReadAllText(Servers.Repository("stubs/shop_orders.sql"))
                + "INSERT INTO orders VALUES (1, '2026-12-01 10:00', 'Kowalski', 0), (2, '2026-11-01 10:00', 'Zrealizowane', 1);"
                + "INSERT INTO w_assign VALUES (1, '200-2525'), (2, '11.1234'), (3, '200-25');"
                + "INSERT INTO orders_assign VALUES (1, 1, 3), (1, 2, 1), (1, 3, 2), (2, 1, 5);");
            MakeOrderForm form = LoadedForm();
            // The search first empties the visible list. This shows that the import reads the
            // loaded products and not the filtered list.
            Ui.Get<TextBox>(form, "SearchTextBox").Text = "brak takiego";
            Ui.Call(form, "SearchTimer_Tick");
            var offered = new List<string>();

            Ui.Answering(() => Ui.Call(form, "ImportOrderFromWebsiteToolStripMenuItem_Click"), dialog =>
            {
                ComboBox orders = Ui.Get<ComboBox>(dialog, "OrdersComboBox");
                offered.AddRange(orders.Items.Cast<object>().Select(o => o.ToString()));
                orders.SelectedIndex = 0;
                Ui.Get<Button>(dialog, "OkButton").PerformClick();
            });

            // Only the open order is offered in the dialog.
            Assert.Single(offered);
            Assert.EndsWith("Kowalski", offered[0]);
            // The whole-symbol matches give 3 of B-100 and 1 of the inactive B-300. The '200-25'
            // line adds nothing.
            Assert.Equal(new[] { "3 szt | B-100 - Okleina dąb (45 x 15 # 200-2525)", "1 szt | B-300 - Folia mleczna (45 x 15 # 11.1234)" }, Texts(form, "ProductsOrderListView"));

            // Confirming without choosing an order adds nothing and shows the no-products message
            // instead.
            IList<string> messages = Ui.Answering(() => Ui.Call(form, "ImportOrderFromWebsiteToolStripMenuItem_Click"), dialog => Ui.Get<Button>(dialog, "OkButton").PerformClick());
            Assert.Equal(new[] { "Brak produktów w zamówieniu." }, messages);
        }

        [Fact]
        public void ImportWithoutProductsSaysSo()
        {
            // The form is neither shown nor loaded, so no product base exists when the import is
            // asked for.
            var form = new MakeOrderForm(_logger);

            IList<string> messages = Ui.Answering(() => Ui.Call(form, "ImportOrderFromWebsiteToolStripMenuItem_Click"));

            Assert.Equal(new[] { "Nie można wykonać akcji bez bazy produktów. Pobierz produkty zanim wykonasz akcję." }, messages);
        }

        [Fact]
        public void UnreachableDatabaseOrARowThatCannotBeReadIsLoggedAndNothingIsListed()
        {
            // A row with a VAT rate of 150 cannot be read, since rates above 100 are refused. One
            // bad row leaves the whole list empty and logs an error.
            Servers.MySql("INSERT INTO belvidor_test.products (id, product_belvidor_id, vat_percent) VALUES (5, 4, 150);");
            Assert.Empty(Texts(LoadedForm(), "ProductsListView"));
            Assert.Contains(_logger.getLogs(), log => log.StartsWith("ERROR | Błąd przy pobieraniu"));

            // Pointing the settings at a missing database makes the connection fail. Both the
            // connection error and the failed load are then logged.
            Properties.Settings.Default["ProductDatabaseName"] = "belvidor_missing";

            MakeOrderForm form = LoadedForm();

            Assert.Empty(Texts(form, "ProductsListView"));
            Assert.Contains(_logger.getLogs(), log => log.StartsWith("CRITICAL | Błąd przy łączeniu się z bazą"));
            Assert.Contains(_logger.getLogs(), log => log.StartsWith("ERROR | Error loading products"));
        }

        [Fact]
        public void IxdazaSymbolIsTheTextAfterTheDashUpToTheLastSlashOrTheEnd()
        {
            // The symbol starts after "- " and ends at the end marker. In the second case the only
            // "/" lies before the dash, so the symbol runs to the end of the string.
            Assert.Equal("200-2525 dąb", StringUtils.ExtractBetween("1. - 200-2525 dąb / 45cm", "- ", " /"));
            Assert.Equal("200-2525 dąb", StringUtils.ExtractBetween("12/2016 - 200-2525 dąb", "- ", "/"));
        }

        [Fact]
        public void IxdazaJobsStartTheirQueueAtTheHomePage()
        {
            MakeOrderForm form = LoadedForm();
            // The menu job and the window both open their queue by visiting the home page, which
            // their status labels report.
            Ui.Call(form, "GetFailureIxdazaToolStripMenuItem_Click");
            Assert.Equal("Przechodzę do strony: http://b2b.ixdaza.eu/", Ui.Get<Label>(form, "ProductsInRealisationLabel").Text);

            var item = new ListViewItem("1 szt | B-300") { Tag = new Product() };
            using (var ixdaza = new MakeOrderIxdazaForm(_logger, new List<ProductInterface>(), new List<ProductIxdazaUtilInterface>(), new[] { item }))
            {
                ixdaza.Show();
                // DoEvents lets the newly shown window handle its queued start-up messages before
                // its label is read.
                Application.DoEvents();
                Assert.Equal("Przechodzę do strony: http://b2b.ixdaza.eu/", Ui.Get<Label>(ixdaza, "StatusLabel").Text);
                ListView copies = Ui.Get<ListView>(ixdaza, "OrderListView");
                Assert.Equal("1 szt | B-300", copies.Items[0].Text);
                // The window gets a copy of the item rather than the item itself, because a
                // ListViewItem can belong to only one ListView at a time.
                Assert.NotSame(item, copies.Items[0]);
            }

            // a job that fails (no page to log in on) ends the run and gives the sender back
            var sender = new Button();
            // A plain WebBrowser and empty lists are enough here, since no page is loaded and the
            // log-in job fails.
            var order = new Belvidor.Ixdaza.IxdazaOrder(_logger, new WebBrowser(), new List<ProductInterface>(), new ListView(), new List<ProductIxdazaUtilInterface>(), new Label(), sender);
            order.AddJobsToQueue(new[] { Belvidor.Ixdaza.Order.TasksEnum.VisitHomePage, Belvidor.Ixdaza.Order.TasksEnum.LogIn, Belvidor.Ixdaza.Order.TasksEnum.Done });
            order.Run();
            // Running the queue disables the sender button while jobs are pending.
            Assert.False(sender.Enabled);
            // The page-completed handler is called by hand with null arguments, since no page
            // really loads. The failing job is expected to show exactly one message.
            Assert.Single(Ui.Answering(() => Ui.Call(order, "DoNextJob_DocumentCompleted", null, null)));
            Assert.True(sender.Enabled);
            Assert.True(order.DoneJobs());
        }
    }
}
