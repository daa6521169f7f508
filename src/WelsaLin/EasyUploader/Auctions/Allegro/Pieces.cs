namespace WelsaLin.EasyUploader.Auctions.Allegro
{
    public class Pieces
    {
        private DatabaseFacade _db;
        public Pieces(DatabaseFacade db)
        {
            _db = db;
        }
    }
}
