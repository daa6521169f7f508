using System.Collections.Generic;
using WelsaLin.EasyUploader.Database;

namespace WelsaLin.EasyUploader.Auctions.Allegro
{
    public class Pieces
    {
        private DatabaseFacade _db;
        public Pieces(DatabaseFacade db)
        {
            _db = db;
        }

        /// <summary>
        /// Sets LICZBA of each auction back to its product's STAN, returns how many auctions changed
        /// </summary>
        public int Restore()
        {
            IList<Auction> changed = new List<Auction>();
            foreach (Auction auction in _db.getAuctions())
            {
                if (auction.ShouldRestorePieces())
                {
                    auction.LICZBA = auction.PRODUKT.STAN;
                    changed.Add(auction);
                }
            }
            _db.SaveAuctions(changed);
            return changed.Count;
        }
    }
}
