/*
 * Holds invoice header data and a product list, and keeps gross, net and VAT totals summed from
 * the products. The totals and the product count are cached fields that only addProduct and
 * setProducts refresh, by calling calculate after changing the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelsaLin.EasyUploader.Invoices
{
    public class Invoice
    {
        public int id;
        public string number;
        public string customerName;
        public string customerCompany;
        public string customerAddress;
        public string customerPostCode;
        public string customerCity;
        public string customerBankAccount;
        public string customerNIP;
        public string shipmentName;
        public string shipmentCompany;
        public string shipmentAddress;
        public string shipmentPostCode;
        public string shipmentCity;
        public DateTime dateOfVat;
        public DateTime dateOfInvoice;
        public DateTime dateOfSale;
        public DateTime dateofPayment;
        public decimal paid;

        private decimal _totalBrutto;
        private decimal _totalNetto;
        private decimal _totalVat;
        private int _productsCount;

        private IList<Product> _products;
        
        public Invoice()
        {
            _products = new List<Product>();
        }

        /// <summary>
        /// Recalculate invoice fields
        /// </summary>
        private void calculate()
        {
            // Counts first, then zeroes the totals and re-adds every product, so repeated calls
            // never double count; e.g. products with totalBruttoValue 123 and 246 give TotalBrutto
            // 369.
            _productsCount = _products.Count();
            ResetValues();

            foreach (Product p in _products)
            {
                _totalBrutto += p.totalBruttoValue;
                _totalNetto += p.totalNettoValue;
                _totalVat += p.totalVatValue;
            }
        }

        private void ResetValues()
        {
            _totalBrutto = 0;
            _totalNetto = 0;
            _totalVat = 0;
        }

        /// <summary>
        /// Add product to invoice
        /// </summary>
        /// <param name="p"></param>
        public void addProduct(Product p)
        {
            _products.Add(p);
            // Each add recomputes over the whole list, so its cost grows with the number of
            // products already present.
            calculate();
        }

        public void setProducts(IList<Product> products)
        {
            // The list is stored by reference, not copied; later changes to it, or through
            // getProducts, reach the totals and count only after addProduct or setProducts runs
            // again.
            _products = products;
            calculate();
        }

        public IList<Product> getProducts()
        {
            return _products;
        }

        public Product getProduct(int index)
        {
            // A negative or too-large index raises IndexOutOfRangeException with a Polish message.
            if (index >= _products.Count() || index < 0)
            {
                throw new IndexOutOfRangeException("Index produktu jest poza zakresem listy produktów.");
            }
            return _products.ElementAt(index);
        }

        public int getProductsCount()
        {
            // Cached at the last recalculation, so it can differ from getProducts().Count if the
            // list was changed directly.
            return _productsCount;
        }

        public decimal TotalBrutto
        {
            get
            {
                return _totalBrutto;
            }
        }

        public decimal TotalNetto
        {
            get
            {
                return _totalNetto;
            }
        }

        public decimal TotalVat
        {
            get
            {
                return _totalVat;
            }
        }
    }
}
