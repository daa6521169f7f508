/*
 * Holds one sellable product as a plain data object: its id, links to a producer record, a
 * catalogue record and a size record, stock counts, prices, VAT and sale flags. The decimal
 * setters throw FormatException on negative values, and VATPercent also throws above 100. The unit
 * of measure is stored as an enum and translated to and from short text codes by two private
 * overloads. The constructor fills the three linked records with fresh empty objects, so they are
 * non-null until a loader such as ProductDatabase.getProducts replaces them.
 */
using System;

namespace Belvidor.Belvidor.Product
{
    public class Product : ProductInterface
    {
        private ushort _Id;
        private ProductProducerInterface _ProductProducer;
        private ProductBelvidorInterface _ProductBelvidor;
        private ProductSizeInterface _ProductSize;
        /// <summary>
        /// Stored as an enum; callers only see it as text through ProductUnit.
        /// </summary>
        private UnitOfProduct _ProductUnit;
        private ushort _AvailableQuantity;
        private decimal _PriceBrutto;
        private decimal _PriceNetto;
        private decimal _VAT;
        private ushort _VATPercent;
        private bool _IsActiveToSell;
        private bool _SellUntilQuantityIsPositive;
        private bool _IsActiveToProvider;
        private ushort _quantity;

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

        public ProductProducerInterface ProductProducer
        {
            get => _ProductProducer;
            set
            {
                _ProductProducer = value;
            }
        }

        public ProductBelvidorInterface ProductBelvidor
        {
            get => _ProductBelvidor;
            set
            {
                _ProductBelvidor = value;
            }
        }

        public ProductSizeInterface ProductSize
        {
            get => _ProductSize;
            set
            {
                _ProductSize = value;
            }
        }

        /// <summary>
        /// A round trip normalises the text. Setting "inPieces" stores inPieces and reading it back
        /// gives "szt". Any unrecognised text, null included, is stored as inMetres and reads back
        /// as "m".
        /// </summary>
        public string ProductUnit
        {
            get => castProductUnit(_ProductUnit);
            set
            {
                _ProductUnit = castProductUnit(value);
            }
        }

        public ushort AvailableQuantity
        {
            get => _AvailableQuantity;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _AvailableQuantity = value;
            }
        }

        /// <summary>
        /// Each price and VAT value is stored as given. The setters only reject negatives; they do
        /// not compute or compare netto, brutto and VAT against each other.
        /// </summary>
        public decimal PriceBrutto
        {
            get => _PriceBrutto;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _PriceBrutto = value;
            }
        }

        public decimal PriceNetto
        {
            get => _PriceNetto;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _PriceNetto = value;
            }
        }

        public decimal VAT
        {
            get => _VAT;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _VAT = value;
            }
        }

        /// <summary>
        /// Accepts 0 to 100 inclusive: 23 is stored, while 101 throws FormatException before the
        /// field changes.
        /// </summary>
        public ushort VATPercent
        {
            get => _VATPercent;
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new FormatException("You can not enter a value less than 0 or greater than 100. You tried to enter: "+value.ToString());
                }
                _VATPercent = value;
            }
        }

        public bool IsActiveToSell
        {
            get => _IsActiveToSell;
            set
            {
                _IsActiveToSell = value;
            }
        }

        public bool SellUntilQuantityIsPositive
        {
            get => _SellUntilQuantityIsPositive;
            set
            {
                _SellUntilQuantityIsPositive = value;
            }
        }

        public bool IsActiveToProvider
        {
            get => _IsActiveToProvider;
            set
            {
                _IsActiveToProvider = value;
            }
        }

        /// <summary>
        /// Stored without any range check, unlike AvailableQuantity.
        /// </summary>
        public ushort Quantity
        {
            get => _quantity;
            set
            {
                _quantity = value;
            }
        }

        /// <summary>
        /// getProducts only replaces a linked record when it finds a matching id, so a product
        /// whose id has no match keeps these empty defaults.
        /// </summary>
        public Product()
        {
            _ProductProducer = new ProductProducer();
            _ProductBelvidor = new ProductBelvidor();
            _ProductSize = new ProductSize();


        }

        /// <summary>
        /// The overload is picked by argument type; this one parses text. It accepts both the short
        /// code and the enum member name, and the default branch turns any other text into metres
        /// without failing.
        /// </summary>
        private UnitOfProduct castProductUnit(string productUnit)
        {
            switch (productUnit)
            {
                case "m":
                    return UnitOfProduct.inMetres;

                case "inMetres":
                    return UnitOfProduct.inMetres;

                case "szt":
                    return UnitOfProduct.inPieces;

                case "inPieces":
                    return UnitOfProduct.inPieces;

                default:
                    return UnitOfProduct.inMetres;
            }
        }

        /// <summary>
        /// Reverse mapping to the short codes. An enum value outside the two handled members falls
        /// out of the switch and throws FormatException.
        /// </summary>
        private string castProductUnit(UnitOfProduct productUnit)
        {
            switch (productUnit)
            {
                case UnitOfProduct.inPieces:

                    return "szt";

                case UnitOfProduct.inMetres:

                    return "m";
            }
            throw new FormatException("Unknown unit of product.");
        }

    }
}
