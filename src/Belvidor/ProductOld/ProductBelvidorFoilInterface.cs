/*
 * Empty interface with no members, so implementing it requires nothing.
 */
namespace Belvidor.Belvidor.ProductOld
{
    public interface ProductBelvidorFoilInterface
    {
    }
}
