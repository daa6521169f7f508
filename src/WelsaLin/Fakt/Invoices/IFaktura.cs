/*
 * Declares the contract for an invoice record as paired getter and setter methods covering the
 * counterparty, numbering, dates, payment terms, totals, currency details and a list of IPozycja
 * line items. Dates travel as strings and several codes as plain ints, so no format or range is
 * enforced here. Line items can be replaced wholesale through SetPozycje or appended one at a time
 * through addPozycja, and whether GetPozycje returns a live list or a copy is left to the
 * implementation.
 */
using System.Collections.Generic;

namespace WelsaLin.Fakt.Invoices
{
    public interface IFaktura
    {
        /// <summary>
        /// Two getters read the counterparty name while SetKontrahent takes one string, so how that
        /// string splits across GetKontrahent1 and GetKontrahent2 is decided by the implementation.
        /// </summary>
        string GetKontrahent1();

        string GetKontrahent2();

        string GetKontrahentNIP();

        string GetKontrahentNIPEURO();

        string GetKontrahentAdres1();

        string GetKontrahentAdres2();

        string GetKontrahentKontoFk();

        string GetKontrahentRachBank();

        int GetKontrahentGrupaId();

        string GetNumer();

        int GetTyp();

        string GetData_wyst();

        string GetData_sprzed();

        string GetData_vat();

        int GetTermin();

        decimal GetZaplata();

        decimal GetNetto();

        decimal GetVat();

        int GetSumyDok();

        string GetUwagi();

        int GetRejestr();

        int GetTyp_plat();

        int GetNumer_konta();

        decimal GetKurs_waluty();

        string GetNazwa_waluty();

        string GetTabela_walut();

        string GetData_tabeli();

        string GetPodpis();

        IList<IPozycja> GetPozycje();

        void addPozycja(IPozycja pozycja);

        void SetPozycje(IList<IPozycja> pozycje);

        void SetKontrahent(string kontrahent);

        void SetKontrahentNIP(string kontrahentNIP);

        void SetKontrahentNIPEURO(string kontrahentNIPEURO);

        void SetKontrahentAdres(string kontrahentAdres);

        void SetKontrahentKontoFk(string kontrahentKontoFk);

        void SetKontrahentRachBank(string kontrahentRachBank);

        void SetKontrahentGrupaId(int kontrahentGrupaId);

        void SetNumer(string numer);

        void SetTyp(int typ);

        void SetData_wyst(string data_wyst);

        void SetData_sprzed(string data_sprzed);

        void SetData_vat(string data_vat);

        void SetTermin(int termin);

        void SetZaplata(decimal zaplata);

        void SetNetto(decimal netto);

        void SetVat(decimal vat);

        void SetSumyDok(int sumyDok);

        void SetUwagi(string uwagi);

        void SetRejestr(int rejestr);

        void SetTyp_platn(int typ_platn);

        void SetNumer_konta(int numer_konta);

        void SetKurs_waluty(decimal kurs_waluty);

        void SetNazwa_waluty(string nazwa_waluty);

        void SetTabela_walut(string tabela_walut);

        void SetData_tabeli(string data_tabeli);

        void SetPodpis(string podpis);
    }
}
