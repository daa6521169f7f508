/*
 * Producer record: a ushort id with company and mark text.
 */
namespace Belvidor.Belvidor.Product
{
    public interface ProducerInterface
    {
        ushort Id { get; set; }
        string Company { get; set; }
        string Mark { get; set; }
    }
}
