/*
 * Two form states: SelectingVariant is zero, the default; SelectingQuantity is one.
 */
namespace Belvidor.Belvidor.MakeOrder
{
    public enum ActualState
    {
        SelectingVariant,
        SelectingQuantity
    }
}
