/*
 * Plain holder of a producer's company and mark, with no checks on either value.
 */
namespace Belvidor.Belvidor.ProductOld
{
    public class Producer : ProducerInterface
    {
        private string _company;
        private string _mark;

        public string Company
        {
            get
            {
                return _company;
            }
            set
            {
                _company = value;
            }
        }

        public string Mark
        {
            get
            {
                return _mark;
            }
            set
            {
                _mark = value;
            }
        }
    }
}
