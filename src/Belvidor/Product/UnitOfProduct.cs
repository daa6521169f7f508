/*
 * Counts a product in metres or pieces; an unset value is inMetres.
 */
namespace Belvidor.Belvidor.Product
{
    public enum UnitOfProduct
    {
        inMetres,
        inPieces
    }
}
