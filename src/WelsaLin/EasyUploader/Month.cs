/*
 * Polish month names numbered one to twelve in calendar order, so (int)Month.Wrzesień is 9.
 */
namespace WelsaLin.EasyUploader
{
    public enum Month
    {
        Styczeń = 1,
        Luty,
        Marzec,
        Kwiecień,
        Maj,
        Czerwiec,
        Lipiec,
        Sierpień,
        Wrzesień,
        Październik,
        Listopad,
        Grudzień
    }
}
