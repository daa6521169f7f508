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
            return decimal.Parse(_product.bruttoValue.ToString("n4"));
        }

        public decimal GetIlosc()
        {
            return (decimal)_product.pieces;
        }

        public string GetTowar1()
        {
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
            return _product.totalVatValue;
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
