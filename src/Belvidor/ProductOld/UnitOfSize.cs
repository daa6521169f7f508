/*
 * Length units in order: mm is 0, cm is 1, m is 2.
 */
namespace Belvidor.Belvidor.ProductOld
{
    public enum UnitOfSize
    {
        mm,
        cm,
        m
    }
}
