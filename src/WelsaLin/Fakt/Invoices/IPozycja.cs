/*
 * Declares one invoice line item as getter and setter pairs for product identity, quantity,
 * prices, VAT, discount, cost and accounting fields; IFaktura holds a list of these.
 */
namespace WelsaLin.Fakt.Invoices
{
    public interface IPozycja
    {
        /// <summary>
        /// Three getters expose the product name but SetTowar takes a single string, so the split
        /// across them is defined by the implementation.
        /// </summary>
        string GetTowar1();
        string GetTowar2();
        string GetTowar3();

        int GetTowarPLU();

        string GetTowarKod();

        string GetTowarKodPaskowy();

        int GetTowarBezEwid();

        string GetTowarJm();

        int GetTowarGrupaId();

        /// <summary>
        /// Quantity, prices, VAT amount, discount and cost are decimal while the VAT rate is an
        /// int, leaving units and rounding to implementers.
        /// </summary>
        decimal GetIlosc();

        decimal GetCena();

        decimal GetCenaWaluta();

        decimal GetVat();

        int GetStawkaVat();

        int GetStaryVat();

        int GetDataVat();

        string GetUwagi();

        decimal GetUpust();

        decimal GetKoszt();

        string GetPowiaz_fk();

        string GetKonto_fk();

        int GetKolKpir();

        void SetTowar(string towar);

        void SetTowarPLU(int towarPLU);

        void SetTowarKod(string towarKod);

        void SetTowarKodPaskowy(string towarKodPaskowy);

        void SetTowarBezEwid(int towarBezEwid);

        void SetTowarJm(string towarJm);

        void SetTowarGrupaId(int towarGrupaId);

        void SetIlosc(decimal ilosc);

        void SetCena(decimal cena);

        void SetCenaWaluta(decimal cenaWaluta);

        void SetVat(decimal Vat);

        void SetStawkaVat(int stawkaVat);

        void SetStaryVat(int staryVat);

        void SetdataVat(int dataVat);

        void SetUwagi(string uwagi);

        void SetUpust(decimal upust);

        void SetKoszt(decimal koszt);

        void SetPowiaz_fk(string powiaz_fk);

        void SetKonto_fk(string konto_fk);

        void SetKolKpir(int kolKpir);
    }
}
