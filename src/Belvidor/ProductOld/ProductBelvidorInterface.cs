/*
 * Declares no members; it serves only as a type to implement.
 */
namespace Belvidor.Belvidor.ProductOld
{
    public interface ProductBelvidorInterface
    {
    }
}
