/*
 * Holds an invoice row's dates, buyer, address, number and net and gross amounts as public fields.
 * It also links to one TRANSAKCJA and to a list of TRANSAKCJE, and no code here fills them.
 */
using System.Collections.Generic;

namespace WelsaLin.EasyUploader.Database
{
    public class ZEST_FAKTURY
    {
        public string DATA_WPLATY;
        public string DATA_WYST;
        public string FIRMA;
        public int ID_TRANS;
        public string IMIENAZW;
        public string KOD_POCZ;
        public float KWOTA_BRUTTO;
        public float KWOTA_NETTO;
        public string MIASTO;
        public string NIP;
        public string NR_FVAT;
        public string ULICA;

        public TRANSAKCJA TRANSAKCJA;
        public IList<TRANSAKCJA> TRANSAKCJE;
    }
}
