/*
 * A product as its producer lists it: producer, symbol, name, product and package EAN as text, and
 * package size.
 */
namespace Belvidor.Belvidor.Product
{
    public interface ProductProducerInterface
    {
        ushort Id { get; set; }
        ProducerInterface Producer { get; set; }
        string ProducerSymbol { get; set; }
        string ProducerName { get; set; }
        string ProductEAN { get; set; }
        string PackageEAN { get; set; }
        ushort PackageSize { get; set; }
    }
}
