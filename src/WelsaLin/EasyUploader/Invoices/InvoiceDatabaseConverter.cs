/*
 * Builds an Invoice from a ZEST_FAKTURY record during construction: header fields and dates are
 * copied first, then each TRANSAKCJA becomes a Product added to the invoice, which recomputes the
 * totals. A null record throws at once; any other failure during conversion is logged and leaves
 * getInvoice returning null, so callers must check the result. Dates are parsed as yyyy-MM-dd or
 * yyyy-MM-dd HH:mm:ss, with the format chosen by string length.
 */
using System;
using System.Globalization;
using WelsaLin.EasyUploader.Database;
using WelsaLin.Logger;

namespace WelsaLin.EasyUploader.Invoices
{
    public class InvoiceDatabaseConverter
    {
        private Invoice _invoice;
        private LoggerInterface _logger;

        public InvoiceDatabaseConverter(ZEST_FAKTURY ZF, LoggerInterface logger)
        {
            _logger = logger;
            _invoice = new Invoice();
            // Thrown outside the try, so a null record reaches the caller instead of being logged.
            if(ZF == null)
            {
                throw new NullReferenceException("ZF is null");
            }
            // On any failure the partly filled invoice is discarded and null is kept in its place.
            try
            {
                Convert(ZF);
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
                _invoice = null;
            }
        }

        public Invoice getInvoice()
        {
            return _invoice;
        }

        /// <summary>
        /// Convert to invoice
        /// </summary>
        /// <param name="ZF"></param>
        private void Convert(ZEST_FAKTURY ZF)
        {
            ParseInvoice(ZF);

            foreach (TRANSAKCJA t in ZF.TRANSAKCJE)
            {
                Product product = convertProduct(t);
                //add products to invoce
                _invoice.addProduct(product);
            }
        }

        private void ParseInvoice(ZEST_FAKTURY ZF)
        {
            _invoice.id = ZF.ID_TRANS;
            _invoice.number = ZF.NR_FVAT;
            _invoice.customerNIP = ZF.NIP;
            _invoice.customerAddress = ZF.ULICA;
            _invoice.customerCity = ZF.MIASTO;
            _invoice.customerCompany = ZF.FIRMA;
            _invoice.customerName = ZF.IMIENAZW;
            _invoice.customerPostCode = ZF.KOD_POCZ;
            _invoice.dateOfInvoice = ParseDate(ZF.DATA_WYST);
            _invoice.dateofPayment = ParseDate(ZF.DATA_WPLATY);
            // The sale date comes from the record's single TRANSAKCJA, not from the TRANSAKCJE
            // list iterated in Convert; the VAT date reuses the issue date.
            _invoice.dateOfSale = ParseDate(ZF.TRANSAKCJA.DATA_ZAKUPU);
            _invoice.dateOfVat = ParseDate(ZF.DATA_WYST);
        }

        /// <summary>
        /// Convert transaction to product
        /// </summary>
        /// <returns></returns>
        private Product convertProduct(TRANSAKCJA t)
        {
            Product product = new Product();

            try
            {
                ParseProduct(t, product);
            }
            catch(Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
                // Rethrown after logging, so the constructor logs the same failure again and drops
                // the whole invoice.
                throw;
            }
            
            return product;
        }

        private void ParseProduct(TRANSAKCJA t, Product p)
        {
            // The unit gross price is the transaction amount divided by the quantity, e.g. KWOTA
            // 246 with ILOSC 2 gives 123. calculate must run last because it derives netto and VAT
            // from these fields.
            p.bruttoValue = t.KWOTA / t.ILOSC;
            p.totalBruttoValue = t.KWOTA;
            p.name = t.TYTUL_AUKCJI;
            p.vatRate = t.STAWKA_VAT;
            p.pieces = t.ILOSC;
            p.buyDate = ParseDate(t.DATA_ZAKUPU);
            p.calculate();
        }

        /// <summary>
        /// Parse datetime with two currenty date formats
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private DateTime ParseDate(string date)
        {
            DateTime convertedDate;
            try
            {
                convertedDate = DateTime.ParseExact(date, getDateFormat(date), CultureInfo.InvariantCulture, DateTimeStyles.None);
            }
            catch(Exception ex)
            {
                // The new Exception keeps only the message; the original type and stack trace are
                // not carried along.
                throw new Exception(ex.Message);
            }

            return convertedDate;
        }

        private static string getDateFormat(string date)
        {
            string dateFormat = "yyyy-MM-dd";
            string dateTimeFormat = "yyyy-MM-dd HH:mm:ss";

            // Chosen by length only: 19 characters selects the date-time format and 10 the date
            // format. Any other length yields an empty format, which ParseExact rejects with
            // FormatException, and a null string fails on Length inside ParseDate's try.
            if (dateTimeFormat.Length == date.Length){return dateTimeFormat;}
            if (dateFormat.Length == date.Length){return dateFormat;}

            return "";
        }
    }
}
