/*
 * Tests the invoice window, the database-to-invoice converter and the XML adapters. Each form gets
 * a new Firebird file filled with the shared rows. Handlers are called through Ui, message boxes
 * are answered by Ui.Answering, and the settings the window saves are reset after every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using WelsaLin.EasyUploader;
using WelsaLin.EasyUploader.Database;
using WelsaLin.EasyUploader.Invoices;
using WelsaLin.Logger;
using Xunit;

namespace Belvidor.Tests
{
    public class InvoicesTests : IDisposable
    {
        /// <summary>
        /// Transaction 10 groups 10 and 11 into one invoice with two positions, and 12 stands
        /// alone. Transaction 14 has quantity 0, so its invoice fails to convert, and 13's invoice
        /// falls in another month.
        /// </summary>
        private const string Rows = @"
INSERT INTO TRANSAKCJE (ID, NR_AUKCJI, TYTUL_AUKCJI, ILOSC, KWOTA, STAWKA_VAT, DATA_ZAKUPU, GRUPA_IDS) VALUES (10, '5001', 'Okleina dąb 45cm', 2, 123.00, 23, '2016-09-03 10:00:00', '10,11');
INSERT INTO TRANSAKCJE (ID, NR_AUKCJI, TYTUL_AUKCJI, ILOSC, KWOTA, STAWKA_VAT, DATA_ZAKUPU) VALUES (11, '5002', 'Okleina orzech 67cm', 1, 24.60, 23, '2016-09-03');
INSERT INTO TRANSAKCJE (ID, NR_AUKCJI, TYTUL_AUKCJI, ILOSC, KWOTA, STAWKA_VAT, DATA_ZAKUPU) VALUES (12, '5003', 'Folia okienna', 3, 36.90, 23, '2016-09-10');
INSERT INTO TRANSAKCJE (ID, NR_AUKCJI, TYTUL_AUKCJI, ILOSC, KWOTA, STAWKA_VAT, DATA_ZAKUPU) VALUES (13, '5004', 'Folia mleczna', 1, 10.00, 23, '2016-10-01');
INSERT INTO TRANSAKCJE (ID, NR_AUKCJI, TYTUL_AUKCJI, ILOSC, KWOTA, STAWKA_VAT, DATA_ZAKUPU) VALUES (14, '5005', 'Próbnik', 0, 5.00, 23, '2016-09-12');
INSERT INTO ZEST_FAKTUR (ID_TRANS, NR_FVAT, DATA_WYST, DATA_WPLATY, IMIENAZW, FIRMA, ULICA, KOD_POCZ, MIASTO, NIP, KWOTA_BRUTTO, KWOTA_NETTO) VALUES (10, '1/09/16', '2016-09-05', '2016-09-04', 'Jan Kowalski', 'Kowalski Sp. z o.o.', 'Długa 1', '00-001', 'Warszawa', '5260000000', 147.60, 120.00);
INSERT INTO ZEST_FAKTUR (ID_TRANS, NR_FVAT, DATA_WYST, DATA_WPLATY, IMIENAZW, FIRMA, ULICA, KOD_POCZ, MIASTO, NIP, KWOTA_BRUTTO, KWOTA_NETTO) VALUES (12, '2/09/16', '2016-09-11', '2016-09-11', 'Anna Nowak', '', 'Krótka 2', '30-001', 'Kraków', '', 36.90, 30.00);
INSERT INTO ZEST_FAKTUR (ID_TRANS, NR_FVAT, DATA_WYST, DATA_WPLATY, IMIENAZW, FIRMA, ULICA, KOD_POCZ, MIASTO, NIP, KWOTA_BRUTTO, KWOTA_NETTO) VALUES (14, '3/09/16', '2016-09-12', '2016-09-12', 'Jan Nowak', '', 'Lipowa 4', '00-002', 'Warszawa', '', 5.00, 4.07);
INSERT INTO ZEST_FAKTUR (ID_TRANS, NR_FVAT, DATA_WYST, DATA_WPLATY, IMIENAZW, FIRMA, ULICA, KOD_POCZ, MIASTO, NIP, KWOTA_BRUTTO, KWOTA_NETTO) VALUES (13, '1/10/16', '2016-10-02', '2016-10-02', 'Ewa Lis', '', 'Polna 3', '60-001', 'Poznań', '', 10.00, 7.70);
COMMIT;";

        /// <summary>
        /// xUnit creates a new instance per test and calls Dispose after it, so a saved month or
        /// year never leaks into the next test.
        /// </summary>
        public void Dispose()
        {
            Properties.Settings.Default.Reset();
        }

        /// <summary>
        /// Each call builds its own database file and shows the form before choosing the period, so
        /// handlers act on a displayed window.
        /// </summary>
        private static InvoiceForm ListedForm(Month month)
        {
            var form = new InvoiceForm(Servers.EasyUploader(Rows));
            form.Show();
            Ui.Get<ComboBox>(form, "MonthComboBox").SelectedItem = month;
            Ui.Get<ComboBox>(form, "YearComboBox").SelectedItem = "2016";
            return form;
        }

        /// <summary>
        /// Row cells are number, transaction id, invoice number, brutto, netto and VAT, where VAT
        /// is brutto minus netto: 147.60 − 120.00 = 27.60 and 36.90 − 30.00 = 6.90. Transaction
        /// 14's invoice is absent because it fails to convert, and the saved month of 9 shows that
        /// the click stores the selection.
        /// </summary>
        [Fact]
        public void MonthsInvoicesAreListedWithTheirGroupedTransactionsAndWithoutOnesThatFailToConvert()
        {
            InvoiceForm form = ListedForm(Month.Wrzesień);

            Ui.Call(form, "GetInvoicesListButton_Click");

            var rows = Ui.Get<DataGridView>(form, "InvoicesDataGridView").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
            Assert.Equal(new[] { "1 10 1/09/16 147.60 120.00 27.60", "2 12 2/09/16 36.90 30.00 6.90" }, rows);
            Assert.Equal("Pobrano 2 faktur.", Ui.Get<Label>(form, "SummaryLabel").Text);
            Assert.True(Ui.Get<Panel>(form, "ExportPanel").Visible);
            Assert.Equal(9, Properties.Settings.Default.InvoicesMonth);
        }

        /// <summary>
        /// Switching to an empty month after a good listing checks that the earlier grid, summary
        /// and export panel are hidden again. InvoicesYear is changed before offTheList is created,
        /// and that form's click then gets the invalid-period message instead.
        /// </summary>
        [Fact]
        public void PeriodWithoutInvoicesOrASavedYearOffTheListSaysSoAndHidesTheListAndTheExport()
        {
            InvoiceForm form = ListedForm(Month.Wrzesień);
            Ui.Call(form, "GetInvoicesListButton_Click");
            Ui.Get<ComboBox>(form, "MonthComboBox").SelectedItem = Month.Styczeń;
            Properties.Settings.Default.InvoicesYear = 2017;
            var offTheList = new InvoiceForm(Servers.EasyUploader(""));
            offTheList.Show();

            // Answering returns the message box texts, one per click here.
            IList<string> messages = Ui.Answering(() => Ui.Call(form, "GetInvoicesListButton_Click"));
            IList<string> offTheListMessages = Ui.Answering(() => Ui.Call(offTheList, "GetInvoicesListButton_Click"));

            Assert.Equal(new[] { "Brak faktur w wybranym okresie." }, messages);
            Assert.Equal(new[] { "Wybierz prawidłowy okres (miesiąc/rok)." }, offTheListMessages);
            Assert.DoesNotContain(Ui.Get<DataGridView>(form, "InvoicesDataGridView").Rows.Cast<DataGridViewRow>(), row => !row.IsNewRow);
            Assert.False(Ui.Get<Label>(form, "SummaryLabel").Visible);
            Assert.False(Ui.Get<Panel>(form, "ExportPanel").Visible);
        }

        /// <summary>
        /// Index 0 picks the first export target. The save dialog is answered by typing the path
        /// into its editable ComboBox and clicking its accept button. cena 61.5000 is 123.00 over 2
        /// pieces; netto and cena keep four decimal places; kontrahent1 joins name and company with
        /// a space.
        /// </summary>
        [Fact]
        public void ExportWritesTheListedInvoicesToFaktXml()
        {
            InvoiceForm form = ListedForm(Month.Wrzesień);
            Ui.Call(form, "GetInvoicesListButton_Click");
            Ui.Get<ComboBox>(form, "ExportComboBox").SelectedIndex = 0;
            string file = Path.Combine(Path.GetTempPath(), "belvidor-fakt-" + Guid.NewGuid().ToString("N") + ".xml");

            Ui.Answering(() => Ui.Call(form, "RunExportButton_Click"), dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)dialog.AcceptButton).PerformClick();
            });

            XElement root = XDocument.Load(file).Root;
            // The file is deleted before the assertions, so a failing one leaves no file behind.
            File.Delete(file);
            Assert.Equal("dokumenty", root.Name.LocalName);
            XElement[] invoices = root.Elements("dokument").ToArray();
            Assert.Equal(2, invoices.Length);
            Assert.Equal("1/09/16", (string)invoices[0].Element("numer"));
            Assert.Equal("Jan Kowalski Kowalski Sp. z o.o.", (string)invoices[0].Element("kontrahent1"));
            Assert.Equal("03.09.2016", (string)invoices[0].Element("data_sprzed"));
            Assert.Equal("120.0000", (string)invoices[0].Element("netto"));
            XElement[] positions = invoices[0].Element("pozycje").Elements("pozycja").ToArray();
            Assert.Equal(new[] { "Okleina dąb 45cm", "Okleina orzech 67cm" }, positions.Select(p => (string)p.Element("towar1")));
            Assert.Equal(new[] { "2", "61.5000", "23", "23" }, new[] { "ilosc", "cena", "vat", "stawkavat" }.Select(name => (string)positions[0].Element(name)));
            Assert.Single(invoices[1].Element("pozycje").Elements("pozycja"));
        }

        /// <summary>
        /// The same transaction twice gives two positions and TotalBrutto 123 + 123 = 246. A
        /// date-only text and a date-with-time text both parse. A dotted day-first date, or a
        /// position with quantity 0, makes getInvoice return null and log an ERROR line. The logger
        /// is shared, so the empty-log check comes before the failing conversions.
        /// </summary>
        [Fact]
        public void ConverterReadsBothDateFormsAndGivesNoInvoiceForABadDateOrAQuantityOfZero()
        {
            var logger = new LoggerStringArray();
            var sold = new TRANSAKCJA { TYTUL_AUKCJI = "Okleina", ILOSC = 2, KWOTA = 123m, STAWKA_VAT = 23, DATA_ZAKUPU = "2016-09-03" };
            var badDate = new TRANSAKCJA { TYTUL_AUKCJI = "Okleina", ILOSC = 2, KWOTA = 123m, STAWKA_VAT = 23, DATA_ZAKUPU = "03.09.2016" };
            var zero = new TRANSAKCJA { TYTUL_AUKCJI = "Próbnik", ILOSC = 0, KWOTA = 5m, STAWKA_VAT = 23, DATA_ZAKUPU = "2016-09-03" };
            Func<TRANSAKCJA, TRANSAKCJA, ZEST_FAKTURY> zf = (first, second) => new ZEST_FAKTURY { NR_FVAT = "1/09/16", DATA_WYST = "2016-09-05", DATA_WPLATY = "2016-09-06 12:30:00", TRANSAKCJA = first, TRANSAKCJE = new List<TRANSAKCJA> { first, second } };

            Invoice invoice = new InvoiceDatabaseConverter(zf(sold, sold), logger).getInvoice();

            Assert.Equal(new DateTime(2016, 9, 5), invoice.dateOfInvoice);
            Assert.Equal(new DateTime(2016, 9, 6, 12, 30, 0), invoice.dateofPayment);
            Assert.Equal(new DateTime(2016, 9, 3), invoice.dateOfSale);
            Assert.Equal(2, invoice.getProductsCount());
            Assert.Equal(246m, invoice.TotalBrutto);
            Assert.Empty(logger.getLogs());
            Assert.Null(new InvoiceDatabaseConverter(zf(badDate, sold), logger).getInvoice());
            Assert.Null(new InvoiceDatabaseConverter(zf(sold, zero), logger).getInvoice());
            Assert.Contains(logger.getLogs(), log => log.StartsWith("ERROR"));
        }

        /// <summary>
        /// Traced values: netto 61.5 / 1.23 = 50 and total 123 / 1.23 = 100. kontrahent1 holds the
        /// 40 name characters, a space and 9 company characters, 50 in all. The remaining 21
        /// company characters go to kontrahent2. SetIlosc is not supported on the position adapter.
        /// </summary>
        [Fact]
        public void AdaptersGivePositionVatAndNettoAndSplitLongCustomerNames()
        {
            var product = new WelsaLin.EasyUploader.Invoices.Product { name = "Okleina", bruttoValue = 61.5m, totalBruttoValue = 123m, vatRate = 23, pieces = 2 };
            product.calculate();
            var invoice = new Invoice { customerName = new string('n', 40), customerCompany = new string('c', 30) };
            invoice.setProducts(new List<WelsaLin.EasyUploader.Invoices.Product> { product });

            Assert.Equal(50m, product.nettoValue);
            Assert.Equal(100m, product.totalNettoValue);
            var pozycja = new FaktPozycjaAdapter(product);
            Assert.Equal(23m, pozycja.GetVat());
            Assert.Equal(23, pozycja.GetStawkaVat());
            Assert.Throws<NotSupportedException>(() => pozycja.SetIlosc(1m));

            var faktura = new FaktFakturaAdapter(invoice);
            Assert.Equal(new string('n', 40) + " " + new string('c', 9), faktura.GetKontrahent1());
            Assert.Equal(new string('c', 21), faktura.GetKontrahent2());
            Assert.Equal(100m, faktura.GetNetto());
            Assert.Equal(1, invoice.getProductsCount());
        }
    }
}
