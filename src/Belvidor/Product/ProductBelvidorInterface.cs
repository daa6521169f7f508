/*
 * A product's own catalogue record: id, symbol, name, description and a flag marking it active to
 * sell.
 */
namespace Belvidor.Belvidor.Product
{
    public interface ProductBelvidorInterface
    {
        ushort Id { get; set; }
        string BelvidorSymbol { get; set; }
        string BelvidorName { get; set; }
        string BelvidorDescription { get; set; }
        bool BelvidorIsActiveToSell { get; set; }
    }
}
