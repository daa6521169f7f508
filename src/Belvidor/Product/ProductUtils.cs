/*
 * Formats products as text for list views and error messages, and loads the product list from a
 * database set in the application settings.
 */
using WelsaLin.Logger;
using System.Collections.Generic;

namespace Belvidor.Belvidor.Product
{
    public static class ProductUtils
    {
        /// <summary>
        /// The "0.##" format drops trailing zeros: 2.50 shows as "2.5" and 3.00 as "3".
        /// </summary>
        public static string ListViewItemTemplate(ProductInterface product)
        {
            return product.ProductBelvidor.BelvidorSymbol + " - " + product.ProductBelvidor.BelvidorName + " (" + product.ProductSize.Width.ToString("0.##") + " x " + product.ProductSize.LengthMax.ToString("0.##") + " # " + product.ProductProducer.ProducerSymbol + " " + product.ProductProducer.Producer.Mark + ")";
        }

        public static string ListViewItemTemplateLight(ProductInterface product)
        {
            return product.ProductBelvidor.BelvidorSymbol + " (" + product.ProductSize.Width.ToString("0.##") + " x " + product.ProductSize.LengthMax.ToString("0.##") + " # " + product.ProductProducer.ProducerSymbol + ")";
        }

        /// <summary>
        /// Prefixes the piece count, as in "2 szt | ...".
        /// </summary>
        public static string ListViewItemTemplateWithQuantity(ProductInterface product)
        {
            return product.Quantity.ToString() + " szt | " + product.ProductBelvidor.BelvidorSymbol + " - " + product.ProductBelvidor.BelvidorName + " (" + product.ProductSize.Width.ToString("0.##") + " x " + product.ProductSize.LengthMax.ToString("0.##") + " # " + product.ProductProducer.ProducerSymbol + ")";
        }

        /// <summary>
        /// Uses plain decimal ToString, so trailing zeros are kept, unlike the templates above.
        /// </summary>
        public static string ListViewTemplateProductSize(ProductInterface product)
        {
            return product.ProductSize.Width + " x " + product.ProductSize.LengthMax;
        }

        /// <summary>
        /// Opens a new database client on each call, on port 3306, with the host, name, user and
        /// password from Settings.
        /// </summary>
        public static IList<ProductInterface> LoadProducts(LoggerInterface _logger)
        {
            ProductDatabaseInterface _db = new ProductDatabase(Properties.Settings.Default.ProductDatabaseHost, 3306, Properties.Settings.Default.ProductDatabaseName, Properties.Settings.Default.ProductDatabaseUser, Properties.Settings.Default.ProductDatabasePassword, _logger);

            return _db.getProducts();
        }
    }
}
