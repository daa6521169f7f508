/*
 * Supplies whole tables as lists, one getter per record kind: producers, products and their
 * belvidor, producer, size and ixdaza parts; no getter takes a filter.
 */
using System.Collections.Generic;

namespace Belvidor.Belvidor.Product
{
    public interface ProductDatabaseInterface
    {
        IList<ProducerInterface> getProducers();
        IList<ProductInterface> getProducts();
        IList<ProductBelvidorInterface> getProductsBelvidor();
        IList<ProductProducerInterface> getProductsProducer();
        IList<ProductSizeInterface> getProductSizes();
        IList<ProductIxdazaUtilInterface> getProductsIxdaza();
    }
}
