/*
 * Presents one invoice Product as an IPozycja line item. Quantity, unit gross price, line VAT and
 * VAT rate come from the Product, and the name is split into three 50-character slices. All other
 * getters return fixed zero or empty values, and every setter throws NotSupportedException. The
 * Product is held by reference, so each call reads its values at that moment.
 */
using WelsaLin.Fakt.Invoices;
using System;

namespace WelsaLin.EasyUploader.Invoices
{
    public class FaktPozycjaAdapter : IPozycja
    {
        private Product _product;

        public FaktPozycjaAdapter(Product product)
        {
            _product = product;
        }

        public decimal GetCena()
        {
            // Unit gross price rounded to four decimals through an n4 string round trip in the
            // current culture, e.g. 41.666666 becomes 41.6667.
            return decimal.Parse(_product.bruttoValue.ToString("n4"));
        }

        public decimal GetIlosc()
        {
            // The int piece count widens to decimal without loss.
            return _product.pieces;
        }

        public string GetTowar1()
        {
            // The three Towar getters cover characters 0 to 49, 50 to 99 and 100 to 149 of the
            // name; a 120-character name gives 50, 50 and 20 characters, and nothing beyond 150
            // characters is exposed.
            return Part(_product.name, 0, 50);
        }

        public string GetTowar2()
        {
            return Part(_product.name, 50, 50);
        }

        public string GetTowar3()
        {
            return Part(_product.name, 100, 50);
        }

        public int GetTowarBezEwid()
        {
            //placeholder
            return 0;
        }

        public int GetTowarGrupaId()
        {
            //placeholder
            return 0;
        }

        public decimal GetVat()
        {
            // Total VAT for the whole line, not per unit as in GetCena: for 2 pieces at a unit
            // gross of 123 with vatRate 23, this returns 46 while GetCena returns 123. No rounding
            // is applied here.
            return _product.totalVatValue;
        }

        public int GetTowarPLU()
        {
            return 0;
        }

        public string GetTowarKod()
        {
            return "";
        }

        public string GetTowarKodPaskowy()
        {
            return "";
        }

        public string GetTowarJm()
        {
            return "";
        }

        public decimal GetCenaWaluta()
        {
            return 0;
        }

        public int GetStawkaVat()
        {
            // Whole-number percent as stored in the Product, e.g. 23.
            return _product.vatRate;
        }

        public int GetStaryVat()
        {
            return 0;
        }

        public int GetDataVat()
        {
            return 0;
        }

        public string GetUwagi()
        {
            return "";
        }

        public decimal GetUpust()
        {
            return 0;
        }

        public decimal GetKoszt()
        {
            return 0;
        }

        public string GetPowiaz_fk()
        {
            return "";
        }

        public string GetKonto_fk()
        {
            return "";
        }

        public int GetKolKpir()
        {
            return 0;
        }

        /// <summary>
        /// All setters throw NotSupportedException, so line items can only be read.
        /// </summary>
        public void SetTowar(string towar)
        {
            throw new NotSupportedException();
        }

        public void SetTowarPLU(int towarPLU)
        {
            throw new NotSupportedException();
        }

        public void SetTowarKod(string towarKod)
        {
            throw new NotSupportedException();
        }

        public void SetTowarKodPaskowy(string towarKodPaskowy)
        {
            throw new NotSupportedException();
        }

        public void SetTowarBezEwid(int towarBezEwid)
        {
            throw new NotSupportedException();
        }

        public void SetTowarJm(string towarJm)
        {
            throw new NotSupportedException();
        }

        public void SetTowarGrupaId(int towarGrupaId)
        {
            throw new NotSupportedException();
        }

        public void SetIlosc(decimal ilosc)
        {
            throw new NotSupportedException();
        }

        public void SetCena(decimal cena)
        {
            throw new NotSupportedException();
        }

        public void SetCenaWaluta(decimal cenaWaluta)
        {
            throw new NotSupportedException();
        }

        public void SetVat(decimal Vat)
        {
            throw new NotSupportedException();
        }

        public void SetStawkaVat(int stawkaVat)
        {
            throw new NotSupportedException();
        }

        public void SetStaryVat(int staryVat)
        {
            throw new NotSupportedException();
        }

        public void SetdataVat(int dataVat)
        {
            throw new NotSupportedException();
        }

        public void SetUwagi(string uwagi)
        {
            throw new NotSupportedException();
        }

        public void SetUpust(decimal upust)
        {
            throw new NotSupportedException();
        }

        public void SetKoszt(decimal koszt)
        {
            throw new NotSupportedException();
        }

        public void SetPowiaz_fk(string powiaz_fk)
        {
            throw new NotSupportedException();
        }

        public void SetKonto_fk(string konto_fk)
        {
            throw new NotSupportedException();
        }

        public void SetKolKpir(int kolKpir)
        {
            throw new NotSupportedException();
        }

        private static string Part(string text, int start, int length)
        {
            // Null text, or a start at or past the end, gives an empty string; otherwise at most
            // length characters are returned.
            if (text == null || start >= text.Length)
            {
                return "";
            }
            return text.Substring(start, Math.Min(length, text.Length - start));
        }
    }
}
