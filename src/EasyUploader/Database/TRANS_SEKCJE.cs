/*
 * Declares a plain class with three private fields and no other members.
 */
namespace Belvidor.EasyUploader.Database
{
    public class TRANS_SEKCJE
    {
        int ID;
        string SEKCJA;
        int SEK_LP;
    }
}
