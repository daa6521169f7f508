/*
 * A sellable product joining its producer, own-catalogue and size records with unit, stock, prices
 * and VAT; prices are decimal, while stock, quantity and VAT percent are ushort, so from 0 to
 * 65535.
 */
namespace Belvidor.Belvidor.Product
{
    public interface ProductInterface
    {
        ushort Id { get; set; }
        ProductProducerInterface ProductProducer { get; set; }
        ProductBelvidorInterface ProductBelvidor { get; set; }
        ProductSizeInterface ProductSize { get; set; }
        string ProductUnit { get; set; }
        ushort AvailableQuantity { get; set; }
        decimal PriceBrutto { get; set; }
        decimal PriceNetto { get; set; }
        decimal VAT { get; set; }
        ushort VATPercent { get; set; }
        bool IsActiveToSell { get; set; }
        bool SellUntilQuantityIsPositive { get; set; }
        bool IsActiveToProvider { get; set; }
        ushort Quantity { get; set; }
    }
}
