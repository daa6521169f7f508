/*
 * Describes a size variant of a product: a unit, a width, an allowed length range with a step, and
 * its own netto and brutto prices with VAT. Each decimal setter throws FormatException on a
 * negative value, and VATPercent also throws above 100. SizeUnit converts between text and the
 * UnitOfSize enum by member name. getProductSizes fills these objects, and a Product refers to one
 * through its size id.
 */
using System;

namespace Belvidor.Belvidor.Product
{
    public class ProductSize : ProductSizeInterface
    {
        private ushort _Id;
        private UnitOfSize _SizeUnit;
        private decimal _Width;
        private decimal _LengthMin;
        private decimal _LengthMax;
        private decimal _LengthStep;
        private decimal _PriceNetto;
        private decimal _PriceBrutto;
        private decimal _VAT;
        private ushort _VATPercent;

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

        /// <summary>
        /// The getter yields the enum member name, so reading gives back the member that Enum.Parse
        /// matched.
        /// </summary>
        public string SizeUnit
        {
            get => _SizeUnit.ToString();
            set
            {
                // Enum.Parse here is case-sensitive and accepts a member name or a numeric string.
                // An unknown name throws ArgumentException and null throws ArgumentNullException;
                // getProductSizes catches these and returns null for the whole list.
                _SizeUnit = (UnitOfSize)Enum.Parse(typeof(UnitOfSize), value);
            }
        }

        public decimal Width
        {
            get => _Width;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _Width = value;
            }
        }

        /// <summary>
        /// Each bound is checked on its own; nothing here requires LengthMin to be at most
        /// LengthMax or LengthStep to be non-zero.
        /// </summary>
        public decimal LengthMin
        {
            get => _LengthMin;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _LengthMin = value;
            }
        }

        public decimal LengthMax
        {
            get => _LengthMax;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _LengthMax = value;
            }
        }

        public decimal LengthStep
        {
            get => _LengthStep;
            set
            {
                if (value < 0)
                {
                    throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value.ToString());
                }
                _LengthStep = value;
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
        /// <summary>
        /// Same 0 to 100 rule as Product.VATPercent; VAT and the two prices are not derived from
        /// it.
        /// </summary>
        public ushort VATPercent
        {
            get => _VATPercent;
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new FormatException("You can not enter a value less than 0 or greater than 100. You tried to enter: " + value.ToString());
                }
                _VATPercent = value;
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

        public ProductSize()
        {
        }
    }
}
