namespace Belvidor.Belvidor.Product
{
    // names held by product_sizes.size_unit
    public enum UnitOfSize
    {
        /// <summary>
        /// Renaming a member breaks the match with the stored size_unit values.
        /// </summary>
        mm,
        cm,
        m
    }
}
