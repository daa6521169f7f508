/*
 * Holds one invoice line item: goods name and codes, quantity, prices, VAT data, discount, cost
 * and accounting fields. As in the invoice class, string setters cut input to fixed lengths, and
 * decimal setters round to four places through a format-and-parse round trip. Faktura's totals
 * therefore use a price and quantity that are already rounded. The goods name is kept up to 150
 * characters and read back as three slices of up to 50.
 */
using System;

namespace WelsaLin.Fakt.Invoices
{
    public class Pozycja : IPozycja
    {
        private string _towar;
        private int _towarPLU, _towarGrupaId;
        private string _towarKod, _towarKodPaskowy, _towarJm;
        private int _towarBezEwid;

        private decimal _ilosc;
        private decimal _cena, _cenaWaluta;
        private decimal _vat;
        /// <summary>
        /// _stawkaVat is an integer percentage; Faktura divides it by 100 when it sums VAT.
        /// </summary>
        private int _stawkaVat, _staryVat, _dataVat;

        private string _uwagi;
        private decimal _upust;
        private decimal _koszt;
        private string _powiaz_fk, _konto_fk;
        private int _kolKpir;
        
        public decimal GetCena()
        {
            return _cena;
        }

        public decimal GetCenaWaluta()
        {
            return _cenaWaluta;
        }

        public int GetDataVat()
        {
            return _dataVat;
        }

        public decimal GetIlosc()
        {
            return _ilosc;
        }

        public int GetKolKpir()
        {
            return _kolKpir;
        }

        public string GetKonto_fk()
        {
            return _konto_fk;
        }

        public decimal GetKoszt()
        {
            return _koszt;
        }

        public string GetPowiaz_fk()
        {
            return _powiaz_fk;
        }

        public int GetStaryVat()
        {
            return _staryVat;
        }

        public int GetStawkaVat()
        {
            return _stawkaVat;
        }

        public string GetTowar1()
        {
            // First slice: characters 0-49, or null when no name was set.
            return parseStringLimit(_towar, 50);
        }

        public string GetTowar2()
        {
            // The second slice starts at index 50 and is capped at 50, and a name of 50 characters
            // or fewer gives empty. For a 130-character name: slice one is 0-49, slice two is
            // 50-99 and slice three is 100-129.
            if (this._towar != null && this._towar.Length > 50)
                return this.parseStringLimit(_towar.Substring(50), 50);
            else
                return "";
        }

        public string GetTowar3()
        {
            // A third slice exists only past 100 characters. SetTowar keeps at most 150, so it
            // holds at most 50 and the cap never cuts.
            if (this._towar != null && this._towar.Length > 100)
                return this.parseStringLimit(_towar.Substring(100), 50);
            else
                return "";
        }

        public int GetTowarBezEwid()
        {
            return _towarBezEwid;
        }

        public int GetTowarGrupaId()
        {
            return _towarGrupaId;
        }

        public string GetTowarJm()
        {
            return _towarJm;
        }

        public string GetTowarKod()
        {
            return _towarKod;
        }

        public string GetTowarKodPaskowy()
        {
            return _towarKodPaskowy;
        }

        public int GetTowarPLU()
        {
            return _towarPLU;
        }

        public decimal GetUpust()
        {
            return _upust;
        }

        public string GetUwagi()
        {
            return _uwagi;
        }

        public decimal GetVat()
        {
            return _vat;
        }

        public void SetCena(decimal cena)
        {
            // Rounds to four places through the current culture's "n4" text, so 2.123456 is stored
            // as 2.1235.
            _cena = decimal.Parse(cena.ToString("n4"));
        }

        public void SetCenaWaluta(decimal cenaWaluta)
        {
            _cenaWaluta = decimal.Parse(cenaWaluta.ToString("n4"));
        }

        public void SetdataVat(int dataVat)
        {
            _dataVat = dataVat;
        }

        public void SetIlosc(decimal ilosc)
        {
            // Quantity is rounded the same way, so digits beyond four decimal places are gone
            // before Faktura multiplies it by the price.
            _ilosc = decimal.Parse(ilosc.ToString("n4"));
        }

        public void SetKolKpir(int kolKpir)
        {
            _kolKpir = kolKpir;
        }

        public void SetKonto_fk(string konto_fk)
        {
            _konto_fk = parseStringLimit(konto_fk, 25);
        }

        public void SetKoszt(decimal koszt)
        {
            _koszt = decimal.Parse(koszt.ToString("n4"));
        }

        public void SetPowiaz_fk(string powiaz_fk)
        {
            _powiaz_fk = parseStringLimit(powiaz_fk, 25);
        }

        public void SetStaryVat(int staryVat)
        {
            _staryVat = staryVat;
        }

        public void SetStawkaVat(int stawkaVat)
        {
            _stawkaVat = stawkaVat;
        }

        public void SetTowar(String towar)
        {
            // The 150-character cap matches the three 50-character slices read by GetTowar1,
            // GetTowar2 and GetTowar3.
            _towar = parseStringLimit(towar, 150);
        }

        public void SetTowarBezEwid(int towarBezEwid)
        {
            _towarBezEwid = towarBezEwid;
        }

        public void SetTowarGrupaId(int towarGrupaId)
        {
            _towarGrupaId = towarGrupaId;
        }

        public void SetTowarJm(string towarJm)
        {
            _towarJm = parseStringLimit(towarJm, 10);
        }

        public void SetTowarKod(string towarKod)
        {
            _towarKod = parseStringLimit(towarKod, 20);
        }

        public void SetTowarKodPaskowy(string towarKodPaskowy)
        {
            _towarKodPaskowy = parseStringLimit(towarKodPaskowy, 15);
        }

        public void SetTowarPLU(int towarPLU)
        {
            _towarPLU = towarPLU;
        }

        public void SetUpust(decimal upust)
        {
            _upust = decimal.Parse(upust.ToString("n4"));
        }

        public void SetUwagi(string uwagi)
        {
            _uwagi = parseStringLimit(uwagi, 50);
        }

        public void SetVat(decimal vat)
        {
            _vat = decimal.Parse(vat.ToString("n4"));
        }
        private string parseStringLimit(string str, int limit)
        {
            // Null passes through; only strings longer than the limit are cut.
            if (str != null && str.Length > limit)
                return str.Substring(0, limit);
            else
                return str;
        }
    }
}
