/*
 * Adds width, length bounds, a length step, a size unit and a product unit to the product. The
 * displayed size depends on whether the product is sold by the metre or by the piece.
 */
using System;

namespace Belvidor.Belvidor.ProductOld
{
    public class ProductBelvidorVariant : ProductBelvidor, ProductInterface, ProductBelvidorInterface, ProductBelvidorFoilInterface
    {
        private decimal _width;
        private decimal _lengthMax;
        private decimal _lengthMin;
        private decimal _lengthStep;
        private UnitOfSize _sizeUnit;
        private UnitOfProduct _productUnit;

        public decimal Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        /// <summary>
        /// Derived, not stored: Quantity 3 with LengthStep 0.5 gives 1.5.
        /// </summary>
        public decimal Length
        {
            get
            {
                return Quantity * LengthStep;
            }
        }

        public decimal LengthMax
        {
            get
            {
                return _lengthMax;
            }
            set
            {
                _lengthMax = value;
            }
        }
        public decimal LengthMin
        {
            get
            {
                return _lengthMin;
            }
            set
            {
                _lengthMin = value;
            }
        }
        public decimal LengthStep
        {
            get
            {
                return _lengthStep;
            }
            set
            {
                _lengthStep = value;
            }
        }
        /// <summary>
        /// The setter uses Enum.Parse, so an unknown or differently cased name throws
        /// ArgumentException, and null throws ArgumentNullException.
        /// </summary>
        public string SizeUnit
        {
            get
            {
                return _sizeUnit.ToString();
            }
            set
            {
                _sizeUnit = (UnitOfSize)Enum.Parse(typeof(UnitOfSize), value);
            }
        }

        /// <summary>
        /// Only "m" and "szt" are accepted and returned; anything else throws FormatException.
        /// </summary>
        public string ProductUnit
        {
            get
            {
                return castProductUnit(_productUnit);
            }
            set
            {
                _productUnit = castProductUnit(value);
            }
        }

        /// <summary>
        /// If the size text throws, as with an unknown product unit, the base symbol and name are
        /// shown instead.
        /// </summary>
        public override string ToString()
        {
            try
            {
                return BelvidorSymbol + " - " + BelvidorName + " (" + sizeDescription() + ")";
            }
            catch (Exception)
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// By metre it shows width by the derived Length; by piece it shows the count, then width
        /// by LengthMax.
        /// </summary>
        private string sizeDescription()
        {
            string description;
            if (_productUnit == UnitOfProduct.inMetres)
            {
                description = Width + " " + SizeUnit + " x " + Length + " " + SizeUnit;
            }
            else if (_productUnit == UnitOfProduct.inPiece)
            {
                description = Quantity + " " + ProductUnit + ": " + Width + " " + SizeUnit + " x " + LengthMax + " " + SizeUnit;
            }
            else
            {
                throw new FormatException("Unknown unit of product.");
            }

            return description;
        }

        private UnitOfProduct castProductUnit(string productUnit)
        {
            switch (productUnit)
            {
                case "m":
                    return UnitOfProduct.inMetres;
                case "szt":
                    return UnitOfProduct.inPiece;
            }
            throw new FormatException("Unknown unit of product.");
        }

        private string castProductUnit(UnitOfProduct productUnit)
        {
            switch (productUnit)
            {
                case UnitOfProduct.inMetres:
                    return "m";
                case UnitOfProduct.inPiece:
                    return "szt";
            }
            throw new FormatException("Unknown unit of product.");
        }
    }
}
