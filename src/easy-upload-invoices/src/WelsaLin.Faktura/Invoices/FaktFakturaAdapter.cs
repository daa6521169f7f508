using WelsaLin.Fakt.Invoices;
using System;
using System.Collections.Generic;

namespace WelsaLin.EasyUploader.Invoices
{
    public class FaktFakturaAdapter : IFaktura
    {
        private Invoice _invoice;

        public FaktFakturaAdapter(Invoice invoice)
        {
            _invoice = invoice;
        }

        /// <summary>
        /// Data sprzedaży = data kupna towarów przez klienta
        /// </summary>
        /// <returns></returns>
        public string GetData_sprzed()
        {
            return _invoice.dateOfSale.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Data VAT to Data faktury VAT
        /// </summary>
        /// <returns></returns>
        public string GetData_vat()
        {
            return _invoice.dateOfVat.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Data wystawienia Data faktury VAT
        /// </summary>
        /// <returns></returns>
        public string GetData_wyst()
        {
            return _invoice.dateOfInvoice.ToString("dd.MM.yyyy");
        }

        public string GetKontrahent1()
        {
            return Part(_invoice.customerName + " " + _invoice.customerCompany, 0, 50);
        }

        public string GetKontrahent2()
        {
            return Part(_invoice.customerName + " " + _invoice.customerCompany, 50, 50);
        }

        public string GetKontrahentAdres1()
        {
            return Part(_invoice.customerAddress, 0, 50);
        }

        public string GetKontrahentAdres2()
        {
            return Part(_invoice.customerPostCode + ", " + _invoice.customerCity, 0, 50);
        }

        public int GetKontrahentGrupaId()
        {
            //placeholder
            return 0;
        }

        public string GetKontrahentKontoFk()
        {
            //placeholder
            return "";
        }

        public string GetKontrahentNIP()
        {
            return _invoice.customerNIP;
        }

        public string GetKontrahentNIPEURO()
        {
            return _invoice.customerNIP;
        }

        public decimal GetNetto()
        {
            return decimal.Parse(_invoice.TotalNetto.ToString("n4"));
        }

        public string GetNumer()
        {
            return _invoice.number;
        }

        public IList<IPozycja> GetPozycje()
        {
            IList<IPozycja> pozycje = new List<IPozycja>();
            foreach (Product p in _invoice.getProducts())
            {
                pozycje.Add(new FaktPozycjaAdapter(p));
            }
            return pozycje;
        }

        public int GetTermin()
        {
            //termin zapłaty
            // DEFAULT - 7 dni
            return 7;
        }

        /// <summary>
        /// 1 = Paragon, 2 = Faktura, wartość domyślna: 1
        /// </summary>
        /// <returns></returns>
        public int GetTyp()
        {
            return 2;
        }

        /// <summary>
        /// 1 = Przelew, 2 = Gotówka, 3 = Czek, 4 = Karta Płatnicza, wartość domyślna: 1
        /// </summary>
        /// <returns></returns>
        public int GetTyp_plat()
        {
            return 4;
        }

        public string GetUwagi()
        {
            return "";
        }

        public decimal GetVat()
        {
            return decimal.Parse(_invoice.TotalVat.ToString("n4"));
        }

        public decimal GetZaplata()
        {
            return decimal.Parse(_invoice.paid.ToString("n4"));
        }

        private static string Part(string text, int start, int length)
        {
            if (text == null || start >= text.Length)
            {
                return "";
            }
            return text.Substring(start, Math.Min(length, text.Length - start));
        }
    }
}
