/*
 * Declares an internal class with five private fields and no behavior.
 */
namespace Belvidor.EasyUploader.Database {
    class TRANS_WIADOM {

        int ID_TRANS;
        string INFO_OD_KUP;
        string UWAGI;
        string NOTATKI;
        string LOGI;
    }
}
