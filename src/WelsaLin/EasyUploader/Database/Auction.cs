/*
 * Data record for an auction with optional links to a product, an AuctionAllegro and an account;
 * the has- methods check those references for null.
 */
namespace WelsaLin.EasyUploader.Database
{
    public class Auction
    {
        public int ID;
        public long NR_AUKCJI;
        public int LICZBA;
        public float CENA_KT;
        public int KAT_ALL_ID;
        public string KAT_ALL_TXT;
        public Product PRODUKT;
        public AuctionAllegro AUK_ALLEGRO;
        public Account KONTO;

        /// <summary>
        /// True only when a product is attached and LICZBA differs from its STAN, e.g. LICZBA 3
        /// with STAN 5 gives true, and no product gives false.
        /// </summary>
        public bool ShouldRestorePieces()
        {
            if (!hasProduct())
            {
                return false;
            }
            return !(this.LICZBA == this.PRODUKT.STAN);
        }

        public bool hasProduct()
        {
            return this.PRODUKT != null;
        }

        public bool hasAuctionAllegro()
        {
            return this.AUK_ALLEGRO != null;
        }

        public bool hasAccount()
        {
            return this.KONTO != null;
        }
    }
}
