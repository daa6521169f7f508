/*
 * Exposes an Invoice through the read-only side of the IFaktura interface: getters map invoice
 * fields into the strings, decimals and codes the interface expects, while every setter throws
 * NotSupportedException. The adapter keeps a reference to the Invoice rather than a copy, so each
 * call reads its current state. Text that may run past 50 characters is cut into 50-character
 * slices by Part, money totals are rounded to four decimals, and line items come from wrapping
 * each Product in a FaktPozycjaAdapter.
 */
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
            // Gives a two-digit day and month and a four-digit year; the dots are literal
            // characters in the custom format, not the culture's date separator.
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

        /// <summary>
        /// Name and company are joined with one space and this returns the first 50 characters,
        /// while GetKontrahent2 continues from character 50, so a 70-character combination splits
        /// 50 and 20 and anything past 100 is dropped. String concatenation treats a null part as
        /// empty, so with both null the result is a single space.
        /// </summary>
        public string GetKontrahent1()
        {
            return Part(_invoice.customerName + " " + _invoice.customerCompany, 0, 50);
        }

        /// <summary>
        /// Empty when the combined text is 50 characters or fewer, because Part returns an empty
        /// string once start is at or past the end.
        /// </summary>
        public string GetKontrahent2()
        {
            return Part(_invoice.customerName + " " + _invoice.customerCompany, 50, 50);
        }

        public string GetKontrahentAdres1()
        {
            // Only the first 50 characters of the street address are kept; no second slice carries
            // the rest.
            return Part(_invoice.customerAddress, 0, 50);
        }

        public string GetKontrahentAdres2()
        {
            // Postcode and city joined by a comma and a space, cut to 50 characters.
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
            // Returns the same value as GetKontrahentNIP, since Invoice holds only one NIP field.
            return _invoice.customerNIP;
        }

        public decimal GetNetto()
        {
            // TotalNetto is the sum Invoice keeps over its products; formatting with n4 and
            // parsing back rounds it to four decimals, e.g. 100.123456 becomes 100.1235. Both
            // steps use the current culture, so the group separator written by n4 is one
            // decimal.Parse accepts.
            return decimal.Parse(_invoice.TotalNetto.ToString("n4"));
        }

        public string GetNumer()
        {
            return _invoice.number;
        }

        public IList<IPozycja> GetPozycje()
        {
            // Builds a new list on each call, one FaktPozycjaAdapter per product in invoice order;
            // the adapters wrap the same Product objects, not copies.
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
            // Same four-decimal rounding as GetNetto, applied to the summed VAT of all products.
            return decimal.Parse(_invoice.TotalVat.ToString("n4"));
        }

        public decimal GetZaplata()
        {
            // Same four-decimal rounding as GetNetto, applied to the paid amount.
            return decimal.Parse(_invoice.paid.ToString("n4"));
        }

        public string GetKontrahentRachBank()
        {
            return _invoice.customerBankAccount;
        }

        /// <summary>
        /// This getter and the ones below it up to GetPodpis return fixed zero or empty values; no
        /// Invoice field feeds them.
        /// </summary>
        public int GetSumyDok()
        {
            return 0;
        }

        public int GetRejestr()
        {
            return 0;
        }

        public int GetNumer_konta()
        {
            return 0;
        }

        public decimal GetKurs_waluty()
        {
            return 0;
        }

        public string GetNazwa_waluty()
        {
            return "";
        }

        public string GetTabela_walut()
        {
            return "";
        }

        public string GetData_tabeli()
        {
            return "";
        }

        public string GetPodpis()
        {
            return "";
        }

        /// <summary>
        /// This setter and all setters below throw NotSupportedException, so an IFaktura cannot be
        /// filled or changed through this adapter.
        /// </summary>
        public void addPozycja(IPozycja pozycja)
        {
            throw new NotSupportedException();
        }

        public void SetPozycje(IList<IPozycja> pozycje)
        {
            throw new NotSupportedException();
        }

        public void SetKontrahent(string kontrahent)
        {
            throw new NotSupportedException();
        }

        public void SetKontrahentNIP(string kontrahentNIP)
        {
            throw new NotSupportedException();
        }

        public void SetKontrahentNIPEURO(string kontrahentNIPEURO)
        {
            throw new NotSupportedException();
        }

        public void SetKontrahentAdres(string kontrahentAdres)
        {
            throw new NotSupportedException();
        }

        public void SetKontrahentKontoFk(string kontrahentKontoFk)
        {
            throw new NotSupportedException();
        }

        public void SetKontrahentRachBank(string kontrahentRachBank)
        {
            throw new NotSupportedException();
        }

        public void SetKontrahentGrupaId(int kontrahentGrupaId)
        {
            throw new NotSupportedException();
        }

        public void SetNumer(string numer)
        {
            throw new NotSupportedException();
        }

        public void SetTyp(int typ)
        {
            throw new NotSupportedException();
        }

        public void SetData_wyst(string data_wyst)
        {
            throw new NotSupportedException();
        }

        public void SetData_sprzed(string data_sprzed)
        {
            throw new NotSupportedException();
        }

        public void SetData_vat(string data_vat)
        {
            throw new NotSupportedException();
        }

        public void SetTermin(int termin)
        {
            throw new NotSupportedException();
        }

        public void SetZaplata(decimal zaplata)
        {
            throw new NotSupportedException();
        }

        public void SetNetto(decimal netto)
        {
            throw new NotSupportedException();
        }

        public void SetVat(decimal vat)
        {
            throw new NotSupportedException();
        }

        public void SetSumyDok(int sumyDok)
        {
            throw new NotSupportedException();
        }

        public void SetUwagi(string uwagi)
        {
            throw new NotSupportedException();
        }

        public void SetRejestr(int rejestr)
        {
            throw new NotSupportedException();
        }

        public void SetTyp_platn(int typ_platn)
        {
            throw new NotSupportedException();
        }

        public void SetNumer_konta(int numer_konta)
        {
            throw new NotSupportedException();
        }

        public void SetKurs_waluty(decimal kurs_waluty)
        {
            throw new NotSupportedException();
        }

        public void SetNazwa_waluty(string nazwa_waluty)
        {
            throw new NotSupportedException();
        }

        public void SetTabela_walut(string tabela_walut)
        {
            throw new NotSupportedException();
        }

        public void SetData_tabeli(string data_tabeli)
        {
            throw new NotSupportedException();
        }

        public void SetPodpis(string podpis)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns at most length characters from start; null text, or a start at or past the end,
        /// gives an empty string instead of the exception Substring would throw. For a 60-character
        /// text, Part(text, 50, 50) returns the last 10 characters.
        /// </summary>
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
