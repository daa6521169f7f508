namespace Belvidor.Belvidor.Ixdaza.Order
{
    // one value for each job method of IxdazaOrder, called by name in CallJob
    public enum TasksEnum
    {
        /// <summary>
        /// If a value's name matches no method, GetMethod returns null and CallJob fails.
        /// </summary>
        None,
        VisitHomePage,
        LogIn,
        LogOut,
        VisitShoppingCart,
        AddItemsToShoppingCart,
        EmptyShoppingCart,
        VisitOrdersInRealisation,
        OrdersInRealisationList,
        VisitInvoice,
        ProductsInRealisationList,
        ReturnProductsInRealisation,
        Done
    }
}
