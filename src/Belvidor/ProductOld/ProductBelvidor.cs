/*
 * Extends Product with its own symbol, name and description. ToString shows these instead of the
 * base Symbol and Name.
 */
namespace Belvidor.Belvidor.ProductOld
{
    public class ProductBelvidor : Product, ProductBelvidorInterface
    {
        private string _belvidorSymbol;
        private string _belvidorName;
        private string _belvidorDescription;


        public string BelvidorName
        {
            get
            {
                return _belvidorName;
            }
            set
            {
                _belvidorName = value;
            }
        }
        public string BelvidorSymbol
        {
            get
            {
                return _belvidorSymbol;
            }
            set
            {
                _belvidorSymbol = value;
            }
        }
        public string BelvidorDescription
        {
            get
            {
                return _belvidorDescription;
            }
            set
            {
                _belvidorDescription = value;
            }
        }

        public override string ToString()
        {
            return BelvidorSymbol + " - " + BelvidorName;
        }
    }
}
