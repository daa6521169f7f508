/*
 * Data record holding only the integer ALL_SPRZ field.
 */
namespace WelsaLin.EasyUploader.Database
{
    public class AuctionAllegro
    {
        public int ALL_SPRZ;
    }
}
