/*
 * Pairs a producer symbol with a ushort IxdazaIndex.
 */
namespace Belvidor.Belvidor.Product
{
    public interface ProductIxdazaUtilInterface
    {
        ushort IxdazaIndex { get; set; }
        string ProducerSymbol { get; set; }
    }
}
