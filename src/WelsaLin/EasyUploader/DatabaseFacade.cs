/*
 * Each method hands its arguments straight to the DatabaseDriver given in the constructor and
 * returns the driver's result unchanged. The facade adds no caching, checks or state of its own.
 * Program builds it only after DoesConnectionCorrect has accepted the file, and passes the same
 * instance to every database window.
 */
using System.Collections.Generic;
using WelsaLin.EasyUploader.Database;
using WelsaLin.EasyUploader.Invoices;

namespace WelsaLin.EasyUploader
{
    /// <summary>
    /// The calls the EasyUploader windows make, over one connected DatabaseDriver
    /// </summary>
    public class DatabaseFacade
    {
        /// <summary>
        /// This one driver serves every call. It is set once and not checked, so a null driver
        /// makes every method throw NullReferenceException.
        /// </summary>
        private DatabaseDriver _driver;

        public DatabaseFacade(DatabaseDriver driver)
        {
            _driver = driver;
        }

        public IList<Section> getSections()
        {
            return _driver.getSections();
        }

        public IList<Invoice> getInvoices(int month, int year)
        {
            return _driver.getInvoices(month, year);
        }

        public IList<TRANSAKCJA> getTransactions(int sectionId)
        {
            return _driver.getTransactions(sectionId);
        }

        public string getUWAGI(int transactionId)
        {
            return _driver.getUWAGI(transactionId);
        }

        /// <summary>
        /// Writes go straight to the driver, so any commit or rollback behaviour is the driver's.
        /// </summary>
        public void SaveUWAGI(int transactionId, string uwagi)
        {
            _driver.SaveUWAGI(transactionId, uwagi);
        }

        public void MoveTransaction(int transactionId, int sectionId)
        {
            _driver.MoveTransaction(transactionId, sectionId);
        }

        public IList<Auction> getAuctions()
        {
            return _driver.getAuctions();
        }

        public void SaveAuctions(IList<Auction> auctions)
        {
            _driver.SaveAuctions(auctions);
        }
    }
}
