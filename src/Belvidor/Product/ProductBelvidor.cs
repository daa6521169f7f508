/*
 * Holds one catalogue entry referenced by Product.ProductBelvidor: an id, a symbol, a name, a
 * description and a sale flag, with the id setter carrying the same FormatException guard as the
 * other product classes.
 */
using System;

namespace Belvidor.Belvidor.Product
{
    public class ProductBelvidor : ProductBelvidorInterface
    {
        private ushort _Id;
        /// <summary>
        /// The string fields start as null, unlike ProductProducer's empty-string defaults, so a
        /// row whose column is NULL leaves the property null after getProductsBelvidor.
        /// </summary>
        private string _BelvidorSymbol;
        private string _BelvidorName;
        private string _BelvidorDescription;
        private bool _BelvidorIsActiveToSell;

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

        public string BelvidorSymbol
        {
            get => _BelvidorSymbol;
            set
            {
                _BelvidorSymbol = value;
            }
        }

        public string BelvidorName
        {
            get => _BelvidorName;
            set
            {
                _BelvidorName = value;
            }
        }

        public string BelvidorDescription
        {
            get => _BelvidorDescription;
            set
            {
                _BelvidorDescription = value;
            }
        }

        public bool BelvidorIsActiveToSell
        {
            get => _BelvidorIsActiveToSell;
            set
            {
                _BelvidorIsActiveToSell = value;
            }
        }

        public ProductBelvidor()
        {
        }
    }
}
