/*
 * Plain row holder with two public int fields, ID and STAN.
 */
namespace WelsaLin.EasyUploader.Database
{
    public class Product
    {
        public int ID;
        public int STAN;
    }
}
