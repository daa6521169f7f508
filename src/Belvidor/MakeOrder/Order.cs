/*
 * Holds one order's id, data, opis and status; ToString joins id, data and opis with pipes,
 * leaving status out.
 */
namespace Belvidor.Belvidor.MakeOrder
{
    public class Order
    {
        public int id;
        public string data;
        public string opis;
        public int status;

        public override string ToString()
        {
            return id + " | " + data + " | " + opis;
        }
    }
}
