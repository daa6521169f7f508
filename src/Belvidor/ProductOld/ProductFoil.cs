/*
 * Foil product with width, length bounds and a size unit. ToString joins a name part and a size
 * part, falling back to the base text if either throws.
 */
using System;

namespace Belvidor.Belvidor.ProductOld
{
    public class ProductFoil : Product, ProductFoilInterface
    {
        private decimal _width;
        private decimal _lengthMax;
        private decimal _lengthMin;
        private UnitOfSize _sizeUnit;

        public decimal Width
        {
            get{
                return _width;
            }
            set{
                _width = value;
            }
        }
        public decimal LengthMax
        {
            get{
                return _lengthMax;
            }
            set{
                _lengthMax = value;
            }
        }
        public decimal LengthMin
        {
            get{
                return _lengthMin;
            }
            set{
                _lengthMin = value;
            }
        }
        /// <summary>
        /// Enum.Parse throws on a name not in UnitOfSize.
        /// </summary>
        public string SizeUnit
        {
            get{
                return _sizeUnit.ToString();
            }
            set{
                _sizeUnit = (UnitOfSize)Enum.Parse(typeof(UnitOfSize), value); 
            }
        }

        public override string ToString()
        {
            try
            {
                return NameDescription() + " (" + sizeDescription() + ")";
            }
            catch (Exception)
            {
                return base.ToString();
            }
        }

        private string sizeDescription()
        {
            return Quantity + " " + Symbol + ": " + Width + " " + SizeUnit + " x " + LengthMax + " " + SizeUnit;
        }

        /// <summary>
        /// A null Name is not equal to "", so it still takes the first branch. Only when Name and
        /// Symbol are both "" does it return "Undefined".
        /// </summary>
        private string NameDescription()
        {
            if (Name != "")
            {
                return Symbol + " - " + Name;
            }
            if (Symbol != "")
            {
                return Symbol;
            }
            return "Undefined";
        }
    }
}
