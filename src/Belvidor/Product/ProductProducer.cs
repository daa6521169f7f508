/*
 * Holds a producer's view of a product: the linked producer record, the producer's own symbol and
 * name, the product and package EAN codes and the package size. getProductsProducer loads these
 * row by row, and a Product links to one through its id.
 */
using System;

namespace Belvidor.Belvidor.Product
{
    public class ProductProducer : ProductProducerInterface
    {
        private ushort _Id;
        /// <summary>
        /// Initialised to a new Producer and empty strings, so properties stay non-null when a row
        /// leaves a column NULL or its producer_id matches no loaded producer.
        /// </summary>
        private ProducerInterface _Producer = new Producer();
        private string _ProducerSymbol = string.Empty;
        private string _ProducerName = string.Empty;
        private string _ProductEAN = string.Empty;
        private string _PackageEAN = string.Empty;
        private ushort _PackageSize;

        public ushort Id
        {
            get => _Id;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _Id = value;
            }
        }

        public ProducerInterface Producer { get => _Producer; set => _Producer = value; }
        public string ProducerSymbol { get => _ProducerSymbol; set => _ProducerSymbol = value; }
        public string ProducerName { get => _ProducerName; set => _ProducerName = value; }
        public string ProductEAN { get => _ProductEAN; set => _ProductEAN = value; }
        public string PackageEAN { get => _PackageEAN; set => _PackageEAN = value; }
        public ushort PackageSize
        {
            get => _PackageSize;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _PackageSize = value;
            }
        }

        public ProductProducer()
        {
        }
    }
}
