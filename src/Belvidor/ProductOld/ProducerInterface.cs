/*
 * Empty interface; any class can implement it without adding members.
 */
namespace Belvidor.Belvidor.ProductOld
{
    public interface ProducerInterface
    {
    }
}
