using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Belvidor.Belvidor.MakeOrder
{
    public partial class ImportOrder : Form
    {
        /// <summary>
        /// Starts empty so getOrderProducts never returns null.
        /// </summary>
        private IList<OrderProduct> orderProducts = new List<OrderProduct>();
        private MySqlConnection _db;

        public ImportOrder()
        {
            InitializeComponent();
        }

        private void ImportOrder_Load(object sender, EventArgs e)
        {
            string ConnectionString = Properties.Settings.Default.ShopOrdersConnectionString;
            MySqlConnection db = new MySqlConnection(ConnectionString);
            try
            {
                // Opened only to test the connection; each query reopens it, so it is closed again
                // in finally.
                db.Open();
                _db = db;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Brak połączenia z dorrivo.pl. " + ex.Message);
                Close();
            }
            finally
            {
                db.Close();
            }

            // _db is set only when the test open succeeded, so a failed connection skips loading
            // while the form closes.
            if (_db != null)
                LoadOrdersDorriVoPl();
        }

        private void LoadOrdersDorriVoPl()
        {
            string cmdText = "SELECT * FROM orders;";
            MySqlCommand cmd = new MySqlCommand(cmdText, _db);

            try
            {
                _db.Open();
                MySqlDataReader reader = cmd.ExecuteReader();

                // A field that does not parse as an integer throws and ends the loop; orders
                // already added stay listed.
                while (reader.Read())
                {
                    Order order = getOrder(reader);
                    // Only orders with status 0 are offered for import.
                    if(order!=null && order.status==0)
                        OrdersComboBox.Items.Add(order);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd podczas odczytu zamówien: " + ex.Message);
            }
            finally
            {
                _db.Close();
            }
        }

        private IList<OrderProduct> LoadProductsDorriVoPl()
        {
            IList<OrderProduct> orderProducts = new List<OrderProduct>();
            string cmdText = "SELECT orders_assign.amount, w_assign.symbol FROM orders_assign, w_assign WHERE id_ord = @id AND w_assign.id = orders_assign.id_prod ;";
            MySqlCommand cmd = new MySqlCommand(cmdText, _db);
            // Requires a selected Order.
            cmd.Parameters.AddWithValue("@id", ((Order)OrdersComboBox.SelectedItem).id);

            try
            {
                _db.Open();
                MySqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    orderProducts.Add(getProduct(reader));
                }
            }
            catch (Exception ex)
            {
                // On a read error the products read so far are still returned.
                MessageBox.Show("Błąd podczas odczytu zamówien: " + ex.Message);
            }
            finally
            {
                _db.Close();
            }

            return orderProducts;
        }

        private OrderProduct getProduct(MySqlDataReader reader)
        {
            return new OrderProduct
            {
                quantity = int.Parse(reader["amount"].ToString()),
                ProductProducerSymbol = reader["symbol"].ToString()
            };
        }

        private Order getOrder(MySqlDataReader reader)
        {
            return new Order
            {
                id = int.Parse(reader["id"].ToString()),
                data = reader["data"].ToString(),
                opis = reader["opis"].ToString(),
                status = int.Parse(reader["status"].ToString())
            };
        }

        public IList<OrderProduct> getOrderProducts()
        {
            return orderProducts;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // With no selection the previous list, empty at first, is kept; the button's
            // DialogResult closes the dialog either way.
            if (OrdersComboBox.SelectedItem != null)
                orderProducts = LoadProductsDorriVoPl();
        }

    }
}
