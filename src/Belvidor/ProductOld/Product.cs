/*
 * Base product record with prices, VAT and quantity. Setters check the VAT range and reject
 * negative quantities, and the derived totals compute net, VAT and gross values from these fields.
 */
using System;
using System.Linq;

namespace Belvidor.Belvidor.ProductOld
{
    public class Product : ProductInterface
    {
        private string _name;
        private string _symbol;
        private string _description;
        private string _ean;
        private decimal _priceNetto;
        private decimal _priceBrutto;
        private decimal _vat;
        private short _vatPercent;
        private short _quantity;
        private string _quantityUnit;

        public string Name {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Symbol
        {
            get
            {
                return _symbol;
            }
            set
            {
                _symbol = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public string EAN
        {
            get
            {
                return _ean;
            }
            set
            {
                _ean = value;
            }
        }

        public decimal PriceNetto
        {
            get
            {
                return _priceNetto;
            }
            set
            {
                _priceNetto = value;
            }
        }

        public decimal PriceBrutto
        {
            get
            {
                return _priceBrutto;
            }
            set
            {
                _priceBrutto = value;
            }
        }

        public short VATPercent
        {
            get
            {
                return _vatPercent;
            }
            set
            {
                _vatPercent = value;
            }
        }

        /// <summary>
        /// Accepts 0 to 100 inclusive; any other value throws FormatException.
        /// </summary>
        public decimal VAT
        {
            get
            {
                return _vat;
            }
            set
            {
                if (value < 0.0m || value > 100.0m)
                {
                    throw new System.FormatException("You can put only value from 0 to 100. Received: " + value.ToString());
                }

                _vat = value;
            }
        }

        /// <summary>
        /// Zero is allowed and only negatives throw; the short type caps the count at 32767.
        /// </summary>
        public short Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                if (value < 0)
                {
                    throw new System.FormatException("Quantity can not be a negative deciamal. Try put decimal greater then 0.");
                }

                _quantity = value;
            }
        }

        public string QuantityUnit
        {
            get
            {
                return _quantityUnit;
            }
            set
            {
                _quantityUnit = value;
            }
        }

        public decimal ValueNetto
        {
            get
            {
                return PriceNetto * Quantity;
            }
        }

        /// <summary>
        /// Adds a net value built from PriceNetto to a VAT value built from PriceBrutto, so the two
        /// prices must agree. With net 100, gross 123, 23% and quantity 2: 200 + 46 = 246.
        /// </summary>
        public decimal ValueBrutto
        {
            get
            {
                return ValueNetto + ValueVAT;
            }
        }

        /// <summary>
        /// For VATPercent 0 to 100 it takes the tax share of the gross price: 23 × 123 / 123 = 23
        /// per unit. Any other percent falls back to the VAT field as a per-unit amount.
        /// </summary>
        public decimal ValueVAT
        {
            get
            {
                if (VATPercent >= 0 && VATPercent <= 100)
                {
                    return Quantity * (VATPercent * PriceBrutto / (100 + VATPercent));
                }
                else
                {
                    return VAT * Quantity;
                }
            }
        }

        public override string ToString()
        {
            return Symbol + " - " + Name;
        }

        /// <summary>
        /// Returns the net share of 100; 23 gives 77.
        /// </summary>
        private short NettoPercent()
        {
            return (short)(100 - VATPercent);
        }
    }
}
