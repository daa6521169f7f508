/*
 * Pairs a numeric index with a producer symbol text; getProductsIxdaza fills one object per row,
 * and the class has no logic beyond the index setter's guard.
 */
using System;

namespace Belvidor.Belvidor.Product
{
    public class ProductIxdazaUtil : ProductIxdazaUtilInterface
    {
        ushort _ixdazaIndex;
        string _producerSymbol;

        public ushort IxdazaIndex
        {
            get => _ixdazaIndex;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _ixdazaIndex = value;
            }
        }

        /// <summary>
        /// Left null when the row's producer_symbol column is NULL.
        /// </summary>
        public string ProducerSymbol
        {
            get => _producerSymbol;
            set
            {
                _producerSymbol = value;
            }
        }

        public ProductIxdazaUtil()
        {
        }
    }
}
