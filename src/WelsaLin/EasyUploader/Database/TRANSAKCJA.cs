/*
 * Holds one transaction row as public fields and adds two helpers. One splits the comma-separated
 * GRUPA_IDS into ints. The other builds an uwagi text from KOD, KOLOR and ILOSC.
 */
using System;
using System.Collections.Generic;

namespace WelsaLin.EasyUploader.Database
{
    public class TRANSAKCJA
    {
        public long ALL_TRANS_ID;
        public bool BEZ_KOMENT;
        public string DATA_ZAKUPU;
        public long DEAL_ID;
        public string GRUPA_IDS;
        public bool GRUPA_UKRYJ;
        public int ID;
        public int ID_KLIENT;
        public int ID_KONTO;
        public int ID_SEKCJA;
        public int ILOSC;
        public string KOD;
        public string KOLOR;
        public bool KOSZ;
        public decimal KWOTA;
        public string NR_AUKCJI;
        public int SERWIS;
        public int STAWKA_VAT;
        public string TYTUL_AUKCJI;

        /// <summary>
        /// Ids of the grouped transactions, GRUPA_IDS holds them separated by commas
        /// </summary>
        public IList<int> getGRUPA_IDSAsList()
        {
            IList<int> ids = new List<int>();
            // A null or empty GRUPA_IDS gives an empty list instead of reaching Split.
            if (string.IsNullOrEmpty(GRUPA_IDS))
            {
                return ids;
            }
            foreach (string id in GRUPA_IDS.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // For example, "3, 7,,12" gives 3, 7 and 12: the empty entry is dropped and Trim
                // removes the space. A non-numeric entry makes int.Parse throw FormatException.
                ids.Add(int.Parse(id.Trim()));
            }
            return ids;
        }

        /// <summary>
        /// Uwagi generated from the transaction: KOD KOLOR xILOSC (+ wzornik)
        /// </summary>
        public string getGeneratedUWAGI(bool wzornik)
        {
            // For example, KOD "A1", KOLOR "red", ILOSC 2 and wzornik true give "A1 red x2 +
            // wzornik".
            return KOD + " " + KOLOR + " x" + ILOSC + (wzornik ? " + wzornik" : "");
        }
    }
}
