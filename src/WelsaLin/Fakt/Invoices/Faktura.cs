/*
 * Holds one invoice: counterparty, number, dates, currency, payment data and line items. String
 * setters cut input to fixed maximum lengths, and decimal setters round to four decimal places.
 * addPozycja appends an item and adds its value to running net and VAT totals. Getters split the
 * counterparty name and address into two parts of up to 50 characters each. SetNetto, SetVat and
 * SetPozycje change state independently, so call order decides the totals: a later SetNetto
 * discards sums built by addPozycja, and SetPozycje swaps the list without touching the sums.
 */
using System.Collections.Generic;

namespace WelsaLin.Fakt.Invoices
{
    public class Faktura : IFaktura
    {
        private string _kontrahent, _kontrahentNIP, _kontrahentNIPEURO, _kontrahentAdres, _kontrahentKontofk, _kontrahentRachBank;
        private int _kontrahentGrupaId;
        private string _numer;
        private int _typ;
        private string _data_wyst, _data_sprzed, _data_vat;
        private int _termin;
        /// <summary>
        /// _netto and _vat start at zero. Each addPozycja call adds to them, and their setters
        /// overwrite them.
        /// </summary>
        private decimal _zaplata, _netto, _vat;
        private int _sumyDok;


        private string _uwagi;
        private int _rejestr;
        private int _typ_platn;
        private int _numer_konta;

        private decimal _kurs_waluty;
        private string _nazwa_waluty, _tabela_walut, _data_tabeli;

        private string _podpis;

        /// <summary>
        /// Created empty in the constructor so addPozycja can append at once. SetPozycje replaces
        /// it with the caller's list object.
        /// </summary>
        private IList<IPozycja> _pozycje;

        public Faktura()
        {
            _pozycje = new List<IPozycja>();
            
        }

        public void addPozycja(IPozycja pozycja)
        {
            _pozycje.Add(pozycja);
            // Totals are updated from the newly added item alone; earlier items are not
            // recomputed.
            PrzeliczPoDodaniuPozycji(pozycja);
        }

        private void PrzeliczPoDodaniuPozycji(IPozycja ostatniaPozycja)
        {
            // Net adds price times quantity, and VAT adds that product times the integer rate over
            // 100. Example: price 10, quantity 3, rate 23 gives +30 net and +6.9 VAT. The sums are
            // not rounded here, unlike values passed to SetNetto or SetVat. The item's discount
            // and its own VAT field are not used.
            _netto += ostatniaPozycja.GetCena() * ostatniaPozycja.GetIlosc();
            _vat += ostatniaPozycja.GetCena() * ostatniaPozycja.GetIlosc() * ostatniaPozycja.GetStawkaVat() / 100;
        }

        public string GetData_sprzed()
        {
            return _data_sprzed;
        }

        public string GetData_tabeli()
        {
            return _data_tabeli;
        }

        public string GetData_vat()
        {
            return _data_vat;
        }

        public string GetData_wyst()
        {
            return _data_wyst;
        }

        public string GetKontrahent1()
        {
            // Returns the first 50 characters of the name; a null name comes back as null, not
            // empty.
            return parseStringLimit( _kontrahent, 50);
        }

        public string GetKontrahent2()
        {
            // Returns the text from index 50 on, which is at most 50 characters because
            // SetKontrahent keeps 100. Null or shorter than 50 gives empty, and exactly 50 gives
            // empty via Substring(50). Example: a 120-character input is stored as 100, so part
            // one is characters 0-49 and part two is 50-99.
            if (_kontrahent == null || _kontrahent.Length < 50)
                return "";
            else
                return _kontrahent.Substring(50);
        }

        public string GetKontrahentAdres1()
        {
            // Same split as the counterparty name: the first 50 characters, with null passed
            // through.
            return parseStringLimit(_kontrahentAdres, 50);
        }

        public string GetKontrahentAdres2()
        {
            // Returns characters from index 50 on, at most 50 because SetKontrahentAdres keeps
            // 100. It is empty when the address is null or shorter than 50.
            if (_kontrahentAdres == null || _kontrahentAdres.Length < 50)
                return "";
            else
                return _kontrahentAdres.Substring(50);
        }

        public int GetKontrahentGrupaId()
        {
            return _kontrahentGrupaId;
        }

        public string GetKontrahentKontoFk()
        {
            return _kontrahentKontofk;
        }

        public string GetKontrahentNIP()
        {
            return _kontrahentNIP;
        }

        public string GetKontrahentNIPEURO()
        {
            return _kontrahentNIPEURO;
        }

        public string GetKontrahentRachBank()
        {
            return _kontrahentRachBank;
        }

        public decimal GetKurs_waluty()
        {
            return _kurs_waluty;
        }

        public string GetNazwa_waluty()
        {
            return _nazwa_waluty;
        }

        public decimal GetNetto()
        {
            return _netto;
        }

        public string GetNumer()
        {
            return _numer;
        }

        public int GetNumer_konta()
        {
            return _numer_konta;
        }

        public string GetPodpis()
        {
            return _podpis;
        }

        public IList<IPozycja> GetPozycje()
        {
            // Returns the live list, so a caller's changes affect this invoice but not its totals.
            return _pozycje;
        }

        public int GetRejestr()
        {
            return _rejestr;
        }

        public int GetSumyDok()
        {
            return _sumyDok;
        }

        public string GetTabela_walut()
        {
            return _tabela_walut;
        }

        public int GetTermin()
        {
            return _termin;
        }

        public int GetTyp()
        {
            return _typ;
        }

        public int GetTyp_plat()
        {
            return _typ_platn;
        }

        public string GetUwagi()
        {
            return _uwagi;
        }

        public decimal GetVat()
        {
            return _vat;
        }

        public decimal GetZaplata()
        {
            return _zaplata;
        }

        public void SetData_sprzed(string data_sprzed)
        {
            // Dates are kept as text of at most 10 characters; their format is not checked.
            _data_sprzed = parseStringLimit(data_sprzed, 10);
        }

        public void SetData_tabeli(string data_tabeli)
        {
            _data_tabeli = parseStringLimit(data_tabeli, 10);

        }

        public void SetData_vat(string data_vat)
        {
            _data_vat = parseStringLimit(data_vat, 10);
        }

        public void SetData_wyst(string data_wyst)
        {
            _data_wyst = parseStringLimit(data_wyst, 10);
        }

        public void SetKontrahent(string kontrahent)
        {
            _kontrahent = parseStringLimit(kontrahent, 100);
        }

        public void SetKontrahentAdres(string kontrahentAdres)
        {
            _kontrahentAdres = parseStringLimit(kontrahentAdres, 100);
        }

        public void SetKontrahentGrupaId(int kontrahentGrupaId)
        {
            _kontrahentGrupaId = kontrahentGrupaId;
        }

        public void SetKontrahentKontoFk(string kontrahentKontoFk)
        {
            _kontrahentKontofk = parseStringLimit(kontrahentKontoFk, 20);
        }

        public void SetKontrahentNIP(string kontrahentNIP)
        {
            _kontrahentNIP = parseStringLimit(kontrahentNIP, 30);
        }

        public void SetKontrahentNIPEURO(string kontrahentNIPEURO)
        {
            _kontrahentNIPEURO = parseStringLimit(kontrahentNIPEURO, 30);
        }

        public void SetKontrahentRachBank(string kontrahentRachBank)
        {
            _kontrahentRachBank = parseStringLimit(kontrahentRachBank, 40);
        }

        public void SetKurs_waluty(decimal kurs_waluty)
        {
            // Rounds to four places by formatting with the current culture's "n4" pattern, group
            // separators included, and parsing back with that same culture. Example: under en-US,
            // 1234.56789 becomes "1,234.5679" and then 1234.5679.
            _kurs_waluty = decimal.Parse(kurs_waluty.ToString("n4"));
        }

        public void SetNazwa_waluty(string nazwa_waluty)
        {
            _nazwa_waluty = parseStringLimit(nazwa_waluty, 4);
        }


        public void SetNetto(decimal netto)
        {
            // Replaces the net total outright, including any sum built by addPozycja. Items added
            // afterwards add to this value.
            _netto = decimal.Parse(netto.ToString("n4"));
        }

        public void SetNumer(string numer)
        {
            _numer = parseStringLimit(numer, 30);
        }

        public void SetNumer_konta(int numer_konta)
        {
            _numer_konta = numer_konta;
        }

        public void SetPodpis(string podpis)
        {
            _podpis = parseStringLimit(podpis, 50);
        }

        public void SetPozycje(IList<IPozycja> pozycje)
        {
            // Swaps the item list without recomputing _netto or _vat, which keep their earlier
            // values.
            _pozycje = pozycje;
        }

        public void SetRejestr(int rejestr)
        {
            _rejestr = rejestr;
        }

        public void SetSumyDok(int sumyDok)
        {
            _sumyDok = sumyDok;
        }

        public void SetTabela_walut(string tabela_walut)
        {
            _tabela_walut = parseStringLimit(tabela_walut, 21);
        }

        public void SetTermin(int termin)
        {
            _termin = termin;
        }

        public void SetTyp(int typ)
        {
            _typ = typ;
        }

        public void SetTyp_platn(int typ_platn)
        {
            _typ_platn = typ_platn;
        }

        public void SetUwagi(string uwagi)
        {
            _uwagi = parseStringLimit(uwagi, 50);
        }

        public void SetVat(decimal vat)
        {
            _vat = decimal.Parse(vat.ToString("n4"));
        }

        public void SetZaplata(decimal zaplata)
        {
            _zaplata = decimal.Parse(zaplata.ToString("n4"));
        }

        private string parseStringLimit(string str, int limit)
        {
            // Null passes through. Strings at or under the limit are returned as they are, and
            // longer ones keep their first limit characters.
            if (str != null && str.Length > limit)
                return str.Substring(0, limit);
            else
                return str;
        }
    }
}
