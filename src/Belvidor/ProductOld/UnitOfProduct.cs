/*
 * Metres or pieces; an unset value defaults to inMetres, at zero.
 */
namespace Belvidor.Belvidor.ProductOld
{
    public enum UnitOfProduct
    {
        inMetres,
        inPiece
    }
}
