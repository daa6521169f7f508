/*
 * Memberless interface: implementers satisfy it without writing any code.
 */
namespace Belvidor.Belvidor.ProductOld
{
    public interface ProductFoilInterface
    {
    }
}
