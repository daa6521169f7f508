/*
 * Loads the product catalogue from a MySQL database into Product objects and their linked records.
 * All loaders share one MySqlConnection: each calls Connect, reads a whole table with SELECT *,
 * copies non-NULL columns onto one new object per row and closes the connection in a finally
 * block. getProducts refreshes the catalogue, producer-product and size lists first, and
 * getProductsProducer loads producers, so the ids in each row resolve to already loaded objects.
 * Lookup lists are kept in fields and reused while non-empty, and connection and read failures are
 * logged rather than thrown.
 */
using WelsaLin.Logger;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Belvidor.Belvidor.Product
{
    /// <summary>
    /// No access modifier, so the class is internal to its assembly; outside code reaches it
    /// through ProductDatabaseInterface.
    /// </summary>
    class ProductDatabase : ProductDatabaseInterface
    {
        private String _host;
        private int _port;
        private String _database;
        private String _username;
        private String _password;
        /// <summary>
        /// Shared by every loader. Nested loader calls close it, so each loader reopens it before
        /// running its own query.
        /// </summary>
        private MySqlConnection _MySqlConnection = null;
        /// <summary>
        /// Filled only by Connect, so getRecord needs Connect to have run first.
        /// </summary>
        private string _connectionString;
        private LoggerInterface _logger;

        /// <summary>
        /// Each loader returns its cached field unchanged while the field holds at least one item,
        /// so an empty result is queried again on the next call.
        /// </summary>
        private IList<ProducerInterface> _producers = null;
        private IList<ProductBelvidorInterface> _productsBelvidor = null;
        private IList<ProductProducerInterface> _productsProducer = null;
        private IList<ProductSizeInterface> _productSizes = null;


        /// <summary>
        /// Only stores the settings; no connection is attempted until a loader runs.
        /// </summary>
        public ProductDatabase(String Host, int Port, String Database, String Username, String Password, LoggerInterface logger)
        {
            _host = Host;
            _port = Port;
            _database = Database;
            _username = Username;
            _password = Password;
            _logger = logger;

        }

        private bool AlreadyConnected()
        {
            // A connection object in any state other than Open counts as not connected, which
            // makes Connect build a fresh one.
            return _MySqlConnection != null && _MySqlConnection.State == ConnectionState.Open;
        }

        /// <summary>
        /// Returns true only when the connection ends up Open. Errors from Open are logged at
        /// CRITICAL and swallowed, and the finally block re-checks the state, so a failed open
        /// yields false instead of an exception.
        /// </summary>
        private bool Connect()
        {

            if (AlreadyConnected())
            {
                return true; // Już był połączony, nie trzeba nic robić
            }

            bool blRetval = false;
            try
            {

                // Rebuilt from the constructor values on every fresh connect, in the key=value;
                // form that MySqlConnection reads.
                this._connectionString = "SERVER=" + _host + "; PORT=" + _port + "; DATABASE=" + _database + "; " + "Uid=" + _username + "; PASSWORD=" + _password + ";";
                _MySqlConnection = new MySqlConnection(this._connectionString);
                _MySqlConnection.Open();
            }
            catch (Exception ex)
            {
                this._logger.Log(LogLevel.CRITICAL, "Błąd przy łączeniu się z bazą: " + ex.Message);

            }
            finally
            {
                if (AlreadyConnected())
                {
                    blRetval = true;
                }

            }
            return blRetval;
        }

        /// <summary>
        /// Closes the connection but keeps the object, so a later AlreadyConnected check inside a
        /// loader sees it closed and calls Open on the same instance.
        /// </summary>
        private void Disconnect()
        {

            if (_MySqlConnection != null && _MySqlConnection.State == ConnectionState.Open)
            {
                _MySqlConnection.Close();
            }

        }

        /// <summary>
        /// This method does not store its own result. _producers is filled by getProductsProducer,
        /// so the early return only applies after that method has run.
        /// </summary>
        public IList<ProducerInterface> getProducers()
        {
            if (_producers != null && _producers.Count > 0)
            {
                return _producers; // Baza już zwróciła producentów, można zwrócić ich ponownie
            }

            if (!this.Connect())
            {
                this._logger.Log(LogLevel.CRITICAL, "Brak połączenia z bazą.");
                return null;
            }
            IList<ProducerInterface> producersList = new List<ProducerInterface>();

            string strSelect = "SELECT * from producers";

            try
            {

                if (!AlreadyConnected())
                {
                    _MySqlConnection.Open();
                }

                // Each column is copied only when it is not DBNull, so NULL columns leave the
                // object's default value.
                MySqlDataReader myDataReader = new MySqlCommand(strSelect, _MySqlConnection).ExecuteReader();

                while (myDataReader.Read())
                {

                    ProducerInterface producer = new Producer();

                    if (!DBNull.Value.Equals(myDataReader["id"]))
                    {
                        // ushort.Parse of the text form throws for non-integer text or values
                        // outside 0 to 65535. The catch below then discards the whole list and
                        // returns null rather than skipping the row.
                        producer.Id = ushort.Parse(myDataReader["id"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["company"]))
                    {
                        producer.Company = myDataReader["company"].ToString();
                    }

                    if (!DBNull.Value.Equals(myDataReader["mark"]))
                    {
                        producer.Mark = myDataReader["mark"].ToString();
                    }

                    producersList.Add(producer);

                }

            }
            catch (Exception ex)
            {
                this._logger.Log(LogLevel.ERROR, "Błąd przy pobieraniu producentów: " + ex.Message);
                return null;
            }
            finally
            {
                // Runs on both success and failure, leaving the shared connection closed after
                // every load.
                Disconnect();
            }


            return producersList;
        }

        /// <summary>
        /// Always queries the products table; only the three lookup lists are cached.
        /// </summary>
        public IList<ProductInterface> getProducts()
        {

            if (!this.Connect())
            {
                this._logger.Log(LogLevel.CRITICAL, "Brak połączenia z bazą.");
                return null;
            }
            IList<ProductInterface> productsList = new List<ProductInterface>();

            // Clearing empties the previously cached list, so the next loader sees Count 0 and
            // queries again. A caller still holding that list object sees it emptied too.
            if (_productsBelvidor != null)
            {
                _productsBelvidor.Clear();
            }
            // Each nested loader opens and closes the shared connection itself, so the connection
            // opened at the top of this method is closed by the time the products query runs.
            _productsBelvidor = this.getProductsBelvidor();


            if (_productsProducer != null)
            {
                _productsProducer.Clear();
            }
            // This call also reloads producers, because getProductsProducer resets _producers
            // before loading.
            _productsProducer = this.getProductsProducer();


            if (_productSizes != null)
            {
                _productSizes.Clear();
            }
            _productSizes = this.getProductSizes();


            string strSelect = "SELECT * from products";

            try
            {

                // Required here because the three loaders above closed the connection in their
                // finally blocks.
                if (!AlreadyConnected())
                {
                    _MySqlConnection.Open();
                }

                MySqlDataReader myDataReader = new MySqlCommand(strSelect, _MySqlConnection).ExecuteReader();

                while (myDataReader.Read())
                {

                    ProductInterface product = new Product();

                    if (!DBNull.Value.Equals(myDataReader["id"]))
                    {
                        product.Id = ushort.Parse(myDataReader["id"].ToString());
                    }


                    // Finds the record by a linear scan of the cached list, and the first match
                    // wins. With no match, the product keeps the empty ProductProducer its
                    // constructor created. If the loader above returned null, the foreach throws
                    // and the catch returns null for all products.
                    if (!DBNull.Value.Equals(myDataReader["product_producer_id"]))
                    {
                        foreach (ProductProducerInterface productProducer in _productsProducer)
                        {
                            if (ushort.Parse(myDataReader["product_producer_id"].ToString()) == productProducer.Id)
                            {
                                product.ProductProducer = productProducer;
                                break;
                            }
                        }
                    }

                    if (!DBNull.Value.Equals(myDataReader["product_belvidor_id"]))
                    {
                        foreach (ProductBelvidorInterface productBelvidor in _productsBelvidor)
                        {
                            if (ushort.Parse(myDataReader["product_belvidor_id"].ToString()) == productBelvidor.Id)
                            {
                                product.ProductBelvidor = productBelvidor;
                                break;
                            }
                        }
                    }

                    if (!DBNull.Value.Equals(myDataReader["product_size_id"]))
                    {
                        foreach (ProductSizeInterface productSize in _productSizes)
                        {
                            if (ushort.Parse(myDataReader["product_size_id"].ToString()) == productSize.Id)
                            {
                                product.ProductSize = productSize;
                                break;
                            }
                        }
                    }


                    if (!DBNull.Value.Equals(myDataReader["product_unit"]))
                    {
                        // The text goes through Product's unit mapping, so any value other than
                        // the four known codes is stored as metres.
                        product.ProductUnit = myDataReader["product_unit"].ToString();
                    }

                    if (!DBNull.Value.Equals(myDataReader["available_quantity"]))
                    {
                        product.AvailableQuantity = ushort.Parse(myDataReader["available_quantity"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["price_brutto"]))
                    {
                        // decimal.Parse and the value's ToString both use the current culture, so
                        // the text form passes between them consistently.
                        product.PriceBrutto = decimal.Parse(myDataReader["price_brutto"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["price_netto"]))
                    {
                        product.PriceNetto = decimal.Parse(myDataReader["price_netto"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["vat"]))
                    {
                        product.VAT = decimal.Parse(myDataReader["vat"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["vat_percent"]))
                    {
                        // A vat_percent above 100 makes the setter throw FormatException, which
                        // fails the whole load.
                        product.VATPercent = ushort.Parse(myDataReader["vat_percent"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["is_active_to_sell"]))
                    {
                        // bool.Parse accepts only the words true or false, in any letter case. The
                        // column value's ToString must produce one of them, otherwise the load
                        // fails and returns null.
                        product.IsActiveToSell = bool.Parse(myDataReader["is_active_to_sell"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["sell_until_quantity_is_positive"]))
                    {
                        product.SellUntilQuantityIsPositive = bool.Parse(myDataReader["sell_until_quantity_is_positive"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["is_active_to_provider"]))
                    {
                        product.IsActiveToProvider = bool.Parse(myDataReader["is_active_to_provider"].ToString());
                    }

                    productsList.Add(product);

                }

            }
            catch (Exception ex)
            {
                this._logger.Log(LogLevel.ERROR, "Błąd przy pobieraniu producentów: " + ex.Message);
                return null;
            }
            finally
            {
                Disconnect();
            }

            return productsList;
        }

        /// <summary>
        /// This method does not store its own result. The cache check only applies after
        /// getProducts has assigned _productsBelvidor.
        /// </summary>
        public IList<ProductBelvidorInterface> getProductsBelvidor()
        {

            if (_productsBelvidor != null && _productsBelvidor.Count > 0)
            {
                return _productsBelvidor; // Baza już zwróciła produkty, można zwrócić je ponownie
            }

            if (!this.Connect())
            {
                this._logger.Log(LogLevel.CRITICAL, "Brak połączenia z bazą.");
                return null;
            }

            IList<ProductBelvidorInterface> productsBelvidorList = new List<ProductBelvidorInterface>();

            string strSelect = "SELECT * from products_belvidor";

            try
            {

                if (!AlreadyConnected())
                {
                    _MySqlConnection.Open();
                }

                MySqlDataReader myDataReader = new MySqlCommand(strSelect, _MySqlConnection).ExecuteReader();

                while (myDataReader.Read())
                {

                    ProductBelvidorInterface productBelvidor = new ProductBelvidor();

                    if (!DBNull.Value.Equals(myDataReader["id"]))
                    {
                        productBelvidor.Id = ushort.Parse(myDataReader["id"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["belvidor_symbol"]))
                    {
                        productBelvidor.BelvidorSymbol = myDataReader["belvidor_symbol"].ToString();
                    }

                    if (!DBNull.Value.Equals(myDataReader["belvidor_name"]))
                    {
                        productBelvidor.BelvidorName = myDataReader["belvidor_name"].ToString();
                    }

                    if (!DBNull.Value.Equals(myDataReader["belvidor_description"]))
                    {
                        productBelvidor.BelvidorDescription = myDataReader["belvidor_description"].ToString();
                    }

                    if (!DBNull.Value.Equals(myDataReader["belvidor_is_active_to_sell"]))
                    {
                        productBelvidor.BelvidorIsActiveToSell = bool.Parse(myDataReader["belvidor_is_active_to_sell"].ToString());
                    }

                    productsBelvidorList.Add(productBelvidor);

                }

            }
            catch (Exception ex)
            {
                this._logger.Log(LogLevel.ERROR, "Błąd przy pobieraniu produktów belvidor: " + ex.Message);
                return null;
            }
            finally
            {
                Disconnect();
            }

            return productsBelvidorList;
        }

        public IList<ProductProducerInterface> getProductsProducer()
        {

            if (_productsProducer != null && _productsProducer.Count > 0)
            {
                return _productsProducer; // Baza już zwróciła produkty producenta, można zwrócić je ponownie
            }

            // Resetting the cache makes getProducers skip its early return and read producers
            // fresh for this load.
            _producers = null;

            if (!this.Connect())
            {
                this._logger.Log(LogLevel.CRITICAL, "Brak połączenia z bazą.");
                return null;
            }

            IList<ProductProducerInterface> productsProducerList = new List<ProductProducerInterface>();

            // Loaded before the query so that producer_id can be resolved. getProducers closes the
            // connection in its finally block, and the reopen check below restores it.
            _producers = this.getProducers();

            string strSelect = "SELECT * from products_producer";

            try
            {

                if (!AlreadyConnected())
                {
                    _MySqlConnection.Open();
                }

                MySqlDataReader myDataReader = new MySqlCommand(strSelect, _MySqlConnection).ExecuteReader();

                while (myDataReader.Read())
                {

                    ProductProducerInterface productProducer = new ProductProducer();

                    if (!DBNull.Value.Equals(myDataReader["id"]))
                    {
                        productProducer.Id = ushort.Parse(myDataReader["id"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["producer_id"]))
                    {
                        // Uses the same first-match scan as getProducts. With no match, the record
                        // keeps the default Producer from ProductProducer's field initialiser.
                        foreach (ProducerInterface producer in _producers)
                        {
                            if (ushort.Parse(myDataReader["producer_id"].ToString()) == producer.Id)
                            {
                                productProducer.Producer = producer;
                                break;
                            }
                        }
                    }

                    if (!DBNull.Value.Equals(myDataReader["producer_symbol"]))
                    {
                        productProducer.ProducerSymbol = myDataReader["producer_symbol"].ToString();
                    }

                    if (!DBNull.Value.Equals(myDataReader["producer_name"]))
                    {
                        productProducer.ProducerName = myDataReader["producer_name"].ToString();
                    }

                    if (!DBNull.Value.Equals(myDataReader["product_ean"]))
                    {
                        productProducer.ProductEAN = myDataReader["product_ean"].ToString();
                    }

                    if (!DBNull.Value.Equals(myDataReader["package_size"]))
                    {
                        productProducer.PackageSize = ushort.Parse(myDataReader["package_size"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["package_ean"]))
                    {
                        productProducer.PackageEAN = myDataReader["package_ean"].ToString();
                    }

                    productsProducerList.Add(productProducer);

                }

            }
            catch (Exception ex)
            {
                this._logger.Log(LogLevel.ERROR, "Błąd przy pobieraniu produktów producenta: " + ex.Message);
                return null;
            }
            finally
            {
                Disconnect();
            }

            return productsProducerList;
        }

        /// <summary>
        /// Loads size variants. Unknown size_unit text makes ProductSize throw, and the catch then
        /// returns null for the whole list.
        /// </summary>
        public IList<ProductSizeInterface> getProductSizes()
        {

            if (_productSizes != null && _productSizes.Count > 0)
            {
                return _productSizes; // Baza już zwróciła wymiary, można zwrócić ich ponownie
            }

            if (!this.Connect())
            {
                this._logger.Log(LogLevel.CRITICAL, "Brak połączenia z bazą.");
                return null;
            }

            IList<ProductSizeInterface> productSizesList = new List<ProductSizeInterface>();


            string strSelect = "SELECT * from product_sizes";

            try
            {

                if (!AlreadyConnected())
                {
                    _MySqlConnection.Open();
                }

                MySqlDataReader myDataReader = new MySqlCommand(strSelect, _MySqlConnection).ExecuteReader();

                while (myDataReader.Read())
                {

                    ProductSizeInterface productSize = new ProductSize();

                    if (!DBNull.Value.Equals(myDataReader["id"]))
                    {
                        productSize.Id = ushort.Parse(myDataReader["id"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["size_unit"]))
                    {
                        productSize.SizeUnit = myDataReader["size_unit"].ToString();
                    }

                    if (!DBNull.Value.Equals(myDataReader["width"]))
                    {
                        productSize.Width = decimal.Parse(myDataReader["width"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["length_min"]))
                    {
                        productSize.LengthMin = decimal.Parse(myDataReader["length_min"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["length_max"]))
                    {
                        productSize.LengthMax = decimal.Parse(myDataReader["length_max"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["length_step"]))
                    {
                        productSize.LengthStep = decimal.Parse(myDataReader["length_step"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["price_brutto"]))
                    {
                        productSize.PriceBrutto = decimal.Parse(myDataReader["price_brutto"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["price_netto"]))
                    {
                        productSize.PriceNetto = decimal.Parse(myDataReader["price_netto"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["vat"]))
                    {
                        productSize.VAT = decimal.Parse(myDataReader["vat"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["vat_percent"]))
                    {
                        productSize.VATPercent = ushort.Parse(myDataReader["vat_percent"].ToString());
                    }

                    productSizesList.Add(productSize);

                }

            }
            catch (Exception ex)
            {
                this._logger.Log(LogLevel.ERROR, "Błąd przy pobieraniu wymiarów produktów: " + ex.Message);
                return null;
            }
            finally
            {
                Disconnect();
            }

            return productSizesList;
        }

        /// <summary>
        /// Copies the full result into a DataTable before the using blocks dispose the command,
        /// reader and connection, so the returned reader works over memory with no open connection.
        /// It opens its own connection, separate from _MySqlConnection, using the string that
        /// Connect stored.
        /// </summary>
        private IDataReader getRecord(string query)
        {

            using (MySqlConnection connection = new MySqlConnection(_connectionString))
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand(query, connection))
                using (MySqlDataReader rdr = command.ExecuteReader())
                {
                    var dt = new DataTable();

                    dt.Load(rdr);

                    return dt.CreateDataReader();
                }
            }
        }

        /// <summary>
        /// Not cached. Unlike the other loaders, its catch does not return null: after a read error
        /// it logs and returns the rows collected so far, possibly an empty list.
        /// </summary>
        public IList<ProductIxdazaUtilInterface> getProductsIxdaza()
        {
            if (!Connect())
            {
                this._logger.Log(LogLevel.CRITICAL, "Brak połączenia z bazą.");
                return null;
            }
            IList<ProductIxdazaUtilInterface> productsList = new List<ProductIxdazaUtilInterface>();

            string strSelect = "SELECT * from products_ixdaza";

            try
            {

                if (!AlreadyConnected())
                {
                    _MySqlConnection.Open();
                }

                MySqlDataReader myDataReader = new MySqlCommand(strSelect, _MySqlConnection).ExecuteReader();

                while (myDataReader.Read())
                {

                    ProductIxdazaUtilInterface product = new ProductIxdazaUtil();

                    if (!DBNull.Value.Equals(myDataReader["ixdaza_index"]))
                    {
                        // ixdaza_index must fit in a ushort. A larger value throws, and the
                        // returned list then ends at the rows already added.
                        product.IxdazaIndex = ushort.Parse(myDataReader["ixdaza_index"].ToString());
                    }

                    if (!DBNull.Value.Equals(myDataReader["producer_symbol"]))
                    {
                        product.ProducerSymbol = myDataReader["producer_symbol"].ToString();
                    }



                    productsList.Add(product);

                }

            }
            catch (Exception ex)
            {
                this._logger.Log(LogLevel.ERROR, "Błąd przy pobieraniu produktów ixdaza: " + ex.Message);
            }
            finally
            {
                Disconnect();
            }

            return productsList;
        }
    }

}
