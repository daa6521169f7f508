/*
 * Pairs a quantity with a ProductProducerSymbol string, as plain fields with no logic.
 */
namespace Belvidor.Belvidor.MakeOrder
{
    public class OrderProduct
    {
        public int quantity;
        public string ProductProducerSymbol;
    }
}
