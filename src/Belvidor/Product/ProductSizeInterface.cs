/*
 * Size and price of a product: unit as text, width, a minimum-to-maximum length range with its
 * step, netto and brutto price, VAT amount and percent.
 */
namespace Belvidor.Belvidor.Product
{
    public interface ProductSizeInterface
    {
        ushort Id { get; set; }
        string SizeUnit { get; set; }
        decimal Width { get; set; }
        decimal LengthMin { get; set; }
        decimal LengthMax { get; set; }
        decimal LengthStep { get; set; }
        decimal PriceNetto { get; set; }
        decimal PriceBrutto { get; set; }
        decimal VAT { get; set; }
        ushort VATPercent { get; set; }
    }
}
