/*
 * Shows a copy of the caller's order list beside a web browser. Once the window is first shown, it
 * hands the browser, the list and the status label to an IxdazaOrder, which queues and runs the
 * ordering jobs. The constructor only stores the logger and product lists in fields, and the Shown
 * handler reads them from there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelsaLin.Logger;
using Belvidor.Belvidor.Product;
using Belvidor.Belvidor.Ixdaza;
using Belvidor.Belvidor.Ixdaza.Order;

namespace Belvidor.Belvidor.MakeOrder
{
    public partial class MakeOrderIxdazaForm : Form
    {
        private LoggerInterface _logger;
        private IList<ProductInterface> _products;
        private IList<ProductIxdazaUtilInterface> _productsIxdaza;

        public MakeOrderIxdazaForm(LoggerInterface logger, IList<ProductInterface> products, IList<ProductIxdazaUtilInterface> productsIxdaza, IList<ListViewItem> orderItems)
        {
            _logger = logger;
            _products = products;
            _productsIxdaza = productsIxdaza;

            InitializeComponent();

            // a ListViewItem lives in one list only
            foreach (ListViewItem item in orderItems)
            {
                // Items are cloned so the caller's list keeps its own items and can still show
                // them.
                OrderListView.Items.Add((ListViewItem)item.Clone());
            }
        }

        private void MakeOrderIxdazaForm_Shown(object sender, EventArgs e)
        {
            IxdazaOrder order = new IxdazaOrder(_logger, IxdazaWebBrowser, _products, OrderListView, _productsIxdaza, StatusLabel, OrderListView);
            // Jobs run in queue order: login precedes the cart steps, logout follows them, and
            // Done comes last.
            order.AddJobsToQueue(new List<TasksEnum> {
                TasksEnum.VisitHomePage,
                TasksEnum.LogIn,
                TasksEnum.VisitShoppingCart,
                TasksEnum.AddItemsToShoppingCart,
                TasksEnum.LogOut,
                TasksEnum.Done });
            order.Run();
        }
    }
}
