/*
 * Empty interface; a class implementing it gains no required members.
 */
namespace Belvidor.Belvidor.ProductOld
{
    public interface ProductInterface
    {
    }
}
