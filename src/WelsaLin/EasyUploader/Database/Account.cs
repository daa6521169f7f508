/*
 * Plain data record pairing a numeric ID with a LOGIN string.
 */
namespace WelsaLin.EasyUploader.Database
{
    public class Account
    {
        public int ID;
        public string LOGIN;

        public Account()
        {
        }
    }
}
