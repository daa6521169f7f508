/*
 * Holds a producer's numeric id, company and mark, and shows them as one display string with the
 * company and the mark joined by a slash.
 */
using System;

namespace Belvidor.Belvidor.Product
{
    public class Producer : ProducerInterface
    {
        private ushort _Id;
        public ushort Id {

            get
            {
                return _Id;
            }
            set
            {
                if (value < 0) throw new FormatException("You can not enter a value less than 0. You tried to enter: " + value);
                _Id = value;
            }
        }
        private string _Company;
        public string Company
        {

            get
            {
                return _Company;

            }
            set
            {
                _Company = value;
            }

        }

        private string _Mark;
        public string Mark
        {

            get
            {
                return _Mark;

            }
            set
            {
                _Mark = value;
            }

        }

        /// <summary>
        /// For example, Company "A" and Mark "B" give "A / B". Concatenation treats null as empty,
        /// so a null Mark gives "A / ".
        /// </summary>
        public override string ToString()
        {
            return Company + " / " + Mark;
        }
        public Producer()
        {

        }
    }
}
