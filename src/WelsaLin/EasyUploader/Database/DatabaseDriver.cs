/*
 * Reads and writes a Firebird database of sections, transactions, invoices, auctions and
 * transaction notes over one shared FbConnection. The connection object is created only by
 * DoesConnectionCorrect(filename), so that call must come before any query. The connect and
 * disconnect methods share an opener name: the first caller opens the connection and only a
 * disconnect with the same name closes it, which lets nested reads such as getInvoices calling
 * getTRANSAKCJA reuse one open connection. Read methods log exceptions and return what they have
 * gathered so far. Write methods let exceptions propagate but close the connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using WelsaLin.EasyUploader.Invoices;
using WelsaLin.Logger;
using FirebirdSql.Data.FirebirdClient;

namespace WelsaLin.EasyUploader.Database
{
    public class DatabaseDriver
    {
        /// <summary>
        /// Assigned only in DoesConnectionCorrect(filename) and replaced on each such call.
        /// </summary>
        private FbConnection _connection;

        /// <summary>
        /// Name passed by the call that opened the connection. It is null while the connection is
        /// closed.
        /// </summary>
        private string _opener;
        private LoggerInterface _logger;
        public DatabaseDriver(LoggerInterface logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Reads every TRANS_SEKCJE row, taking column 0 as the int id and column 1 as the name. On
        /// an error it logs and returns the sections read so far.
        /// </summary>
        public IList<Section> getSections()
        {
            IList<Section> sections = new List<Section>();
            try
            {
                connect("getSections");

                FbCommand blockQuery = new FbCommand("SELECT * FROM TRANS_SEKCJE", _connection);
                DbDataReader reader = blockQuery.ExecuteReader();

                while (reader.Read())
                {
                    var sectionName = reader[1].ToString();
                    int sectionId = (int) reader[0];
                    
                    sections.Add(new Section(sectionId, sectionName));
                }
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message);
            }
            disconnect("getSections");
            return sections;
        }

        /// <summary>
        /// Selects invoices whose number ends in "/MM/YY". For example, month 3 and year 2016 give
        /// the pattern "%/03/16", and month 11 gives "%/11/16". Each row becomes a ZEST_FAKTURY and
        /// then an Invoice, and null invoices are skipped. An exception ends the loop, and the
        /// invoices gathered so far are returned.
        /// </summary>
        public IList<Invoice> getInvoices(int month, int year)
        {
            IList<Invoice> invoices = new List<Invoice>();
            year = parseYear(year);
            
            try
            {
                connect("getInvoices");
                var query = "SELECT * " +
                            "FROM ZEST_FAKTUR " +
                            "WHERE NR_FVAT like @pattern;";

                FbCommand blockQuery = new FbCommand(query, _connection);
                blockQuery.Parameters.AddWithValue("@pattern", "%/" + (month < 10 ? "0" : "") + month + "/" + year);
                DbDataReader reader = blockQuery.ExecuteReader();

                while (reader.Read())
                {
                    ZEST_FAKTURY zestFaktury = getZEST_FAKTURYFilled(reader);
                    if (zestFaktury == null) throw new NullReferenceException(" ZEST_FAKTURY is null.");

                    var converter = new InvoiceDatabaseConverter(zestFaktury, _logger);
                    Invoice invoice = converter.getInvoice();

                    if (invoice != null) invoices.Add(invoice);
                }
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
            }
            disconnect("getInvoices");
            return invoices;
        }

        /// <summary>
        /// Copies the current row into a new ZEST_FAKTURY, then loads its main transaction and its
        /// grouped transactions. Those nested reads reuse the connection opened by getInvoices. A
        /// parse failure on ID_TRANS or an amount throws to getInvoices.
        /// </summary>
        private ZEST_FAKTURY getZEST_FAKTURYFilled(DbDataReader reader)
        {
            var zestFaktury = new ZEST_FAKTURY();

            zestFaktury.DATA_WPLATY = reader["DATA_WPLATY"].ToString();
            zestFaktury.DATA_WYST = reader["DATA_WYST"].ToString();
            zestFaktury.FIRMA = reader["FIRMA"].ToString();
            zestFaktury.ID_TRANS = int.Parse(reader["ID_TRANS"].ToString());
            zestFaktury.IMIENAZW = reader["IMIENAZW"].ToString();
            zestFaktury.KOD_POCZ = reader["KOD_POCZ"].ToString();
            zestFaktury.KWOTA_BRUTTO = float.Parse(reader["KWOTA_BRUTTO"].ToString());
            zestFaktury.KWOTA_NETTO = float.Parse(reader["KWOTA_NETTO"].ToString());
            zestFaktury.MIASTO = reader["MIASTO"].ToString();
            zestFaktury.NIP = reader["NIP"].ToString();
            zestFaktury.NR_FVAT = reader["NR_FVAT"].ToString();
            zestFaktury.ULICA = reader["ULICA"].ToString();

            zestFaktury.TRANSAKCJA = getTRANSAKCJA(zestFaktury.ID_TRANS);
            zestFaktury.TRANSAKCJE = getTRANSAKCJE(zestFaktury);

            return zestFaktury;
        }

        /// <summary>
        /// Loads each id from the main transaction's group list. If the group yields no ids, the
        /// result holds just the main transaction, so it is never empty.
        /// </summary>
        private IList<TRANSAKCJA> getTRANSAKCJE(ZEST_FAKTURY zf)
        { 
            IList<TRANSAKCJA> transakcje = new List<TRANSAKCJA>();
            var ids = zf.TRANSAKCJA.getGRUPA_IDSAsList();
            foreach(var id in ids)
            {
                transakcje.Add(getTRANSAKCJA(id));
            }
            if (transakcje.Count == 0) transakcje.Add(zf.TRANSAKCJA);
            return transakcje;
        }

        /// <summary>
        /// Returns a blank TRANSAKCJA when no row matches or when an error is logged. If several
        /// rows matched, the last one read would win.
        /// </summary>
        public TRANSAKCJA getTRANSAKCJA(int id)
        {
            TRANSAKCJA transakcja = new TRANSAKCJA();

            try
            {
                connect("getTRANSAKCJA");

                var query = "SELECT * FROM TRANSAKCJE WHERE ID = @id";

                using (FbCommand blockQuery = new FbCommand(query, _connection))
                {
                    blockQuery.Parameters.AddWithValue("@id", id);
                    using (DbDataReader reader = blockQuery.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            transakcja = getFilledTRANSAKCJA(reader);
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
            }
            disconnect("getTRANSAKCJA");
            return transakcja;
        }

        /// <summary>
        /// Logs the failure and rethrows it, so a caller that also catches logs it a second time.
        /// </summary>
        private TRANSAKCJA getFilledTRANSAKCJA(DbDataReader reader)
        {
            TRANSAKCJA trans = new TRANSAKCJA();
            try
            {
                FillTransaction(reader, trans);
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
                throw;
            }

            return trans;
        }

        /// <summary>
        /// Flag columns are true only when their text is exactly "1". Numeric columns are parsed
        /// from text, and a NULL reads as "", which fails parsing and throws.
        /// </summary>
        private void FillTransaction(DbDataReader reader, TRANSAKCJA transaction)
        {
            transaction.ALL_TRANS_ID = long.Parse(reader["ALL_TRANS_ID"].ToString());
            transaction.BEZ_KOMENT = reader["BEZ_KOMENT"].ToString() == "1";
            transaction.DATA_ZAKUPU = reader["DATA_ZAKUPU"].ToString();
            transaction.DEAL_ID = long.Parse(reader["DEAL_ID"].ToString());
            transaction.GRUPA_IDS = reader["GRUPA_IDS"].ToString();
            transaction.GRUPA_UKRYJ = reader["GRUPA_UKRYJ"].ToString() == "1";
            transaction.ID =   int.Parse(reader["ID"].ToString());
            transaction.ID_KLIENT = int.Parse(reader["ID_KLIENT"].ToString());
            transaction.ID_KONTO = int.Parse(reader["ID_KONTO"].ToString());
            transaction.ID_SEKCJA = int.Parse(reader["ID_SEKCJA"].ToString());
            transaction.ILOSC = int.Parse(reader["ILOSC"].ToString());
            transaction.KOD = reader["KOD"].ToString();
            transaction.KOLOR = reader["KOLOR"].ToString();
            transaction.KOSZ = reader["KOSZ"].ToString() == "1";
            transaction.KWOTA =  decimal.Parse(reader["KWOTA"].ToString());
            transaction.NR_AUKCJI = reader["NR_AUKCJI"].ToString();
            transaction.SERWIS =int.Parse( reader["SERWIS"].ToString());
            transaction.STAWKA_VAT = int.Parse(reader["STAWKA_VAT"].ToString());
            transaction.TYTUL_AUKCJI = reader["TYTUL_AUKCJI"].ToString();
        }

        /// <summary>
        /// The LEFT JOINs keep every auction with a non-empty NR_AUKCJI even when it has no
        /// product, Allegro row or account. An auction linked to several products appears once per
        /// product.
        /// </summary>
        public IList<Auction> getAuctions()
        {
            IList<Auction> auctions = new List<Auction>();
            try
            {
                connect("getAuctions");

                FbCommand blockQuery = new FbCommand("SELECT  AUKCJA.ID, " +
                                    "AUKCJA.ID_KONTO, " +
                                    "KONTO.LOGIN, " +
                                    "AUKCJA.NR_AUKCJI, " +
                                    "AUKCJA.CENA_KT, " +
                                    "AUKCJA.KAT_ALL_ID, " +
                                    "AUKCJA.KAT_ALL_TXT, " +
                                    "AUKCJA.LICZBA, " +
                                    "AUKCJA_ALLEGRO.ALL_SPRZ, " +
                                    "PRODUKT.STAN, " +
                                    "PRODUKT.ID AS ID_PRODUKT " +
                             "FROM AUKCJE AS AUKCJA " +
                             "LEFT JOIN AUK_PROD AS AUKCJA_PRODUKT ON AUKCJA.ID = AUKCJA_PRODUKT.ID_AUKCJI " +
                             "LEFT JOIN PRODUKTY AS PRODUKT ON PRODUKT.ID = AUKCJA_PRODUKT.ID_MAG_PROD " +
                             "LEFT JOIN AUK_ALLEGRO AS AUKCJA_ALLEGRO ON AUKCJA.NR_AUKCJI = AUKCJA_ALLEGRO.NR_AUKCJI " +
                             "LEFT JOIN KONTA AS KONTO ON AUKCJA.ID_KONTO = KONTO.ID " +
                             "WHERE AUKCJA.NR_AUKCJI <> ''; ", _connection);

                DbDataReader reader = blockQuery.ExecuteReader();

                while (reader.Read())
                {
                    auctions.Add(getFilledAuction(reader));
                }
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
            }

            disconnect("getAuctions");
            return auctions;
        }

        /// <summary>
        /// Attaches empty Product, Account and AuctionAllegro objects first, because FillAuction
        /// writes into them. A failure is rethrown with its message only, which ends the loop in
        /// getAuctions.
        /// </summary>
        private Auction getFilledAuction(DbDataReader reader)
        {
            var aukcja = new Auction();
            var produkt = new Product();
            var konto = new Account();
            var auk_alleg = new AuctionAllegro();

            aukcja.PRODUKT = produkt;
            aukcja.KONTO = konto;
            aukcja.AUK_ALLEGRO = auk_alleg;

            try
            {
                FillAuction(reader, aukcja);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return aukcja;
        }

        private void FillAuction(DbDataReader reader, Auction aukcja)
        {
            aukcja.ID = int.Parse(reader["ID"].ToString());
            aukcja.CENA_KT = float.Parse(reader["CENA_KT"].ToString());
            aukcja.KONTO.ID = int.Parse(reader["ID_KONTO"].ToString());
            aukcja.KONTO.LOGIN = reader["LOGIN"].ToString();
            aukcja.LICZBA = int.Parse(reader["LICZBA"].ToString());
            aukcja.NR_AUKCJI = long.Parse(reader["NR_AUKCJI"].ToString());
            aukcja.KAT_ALL_ID = int.Parse(reader["KAT_ALL_ID"].ToString());
            aukcja.KAT_ALL_TXT = reader["KAT_ALL_TXT"].ToString();
            aukcja.AUK_ALLEGRO.ALL_SPRZ = int.Parse(reader["ALL_SPRZ"].ToString());

            // An empty ID_PRODUKT means the product join found nothing. PRODUKT is then set to
            // null, so callers must check it before reading STAN.
            if (reader["ID_PRODUKT"].ToString() != "")
            {
                aukcja.PRODUKT.ID = int.Parse(reader["ID_PRODUKT"].ToString());
                aukcja.PRODUKT.STAN = int.Parse(reader["STAN"].ToString());
            }
            else
                aukcja.PRODUKT = null;
        }

        /// <summary>
        /// Sends one UPDATE per auction over a single opened connection. An empty list only opens
        /// and closes the connection.
        /// </summary>
        public void SaveAuctions(IList<Auction> auctions)
        {
            try
            {
                connect("SaveAuctions");
                foreach (Auction auction in auctions)
                {
                    var query = "UPDATE AUKCJE " +
                                "SET LICZBA = @liczba WHERE ID = @id";

                    var updateCommand = (FbCommand)_connection.CreateCommand();
                    updateCommand.CommandText = query;
                    updateCommand.Parameters.AddWithValue("@liczba", auction.LICZBA);
                    updateCommand.Parameters.AddWithValue("@id", auction.ID);
                    updateCommand.ExecuteNonQuery();
                }
            }
            finally
            {
                disconnect("SaveAuctions");
            }
        }
        /// <summary>
        /// Returns the section's transactions in ascending ID order. On an error it returns those
        /// read before the failure.
        /// </summary>
        public IList<TRANSAKCJA> getTransactions(int sectionId)
        {
            IList<TRANSAKCJA> transactions = new List<TRANSAKCJA>();
            try
            {
                connect("getTransactions");

                FbCommand blockQuery = new FbCommand("SELECT * FROM TRANSAKCJE WHERE ID_SEKCJA = @id ORDER BY ID", _connection);
                blockQuery.Parameters.AddWithValue("@id", sectionId);
                DbDataReader reader = blockQuery.ExecuteReader();

                while (reader.Read())
                {
                    transactions.Add(getFilledTRANSAKCJA(reader));
                }
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
            }
            disconnect("getTransactions");
            return transactions;
        }

        /// <summary>
        /// Returns an empty string when there is no row, when UWAGI is NULL, or when an error is
        /// logged, so a caller sees these cases as the same.
        /// </summary>
        public string getUWAGI(int transactionId)
        {
            string uwagi = string.Empty;
            try
            {
                connect("getUWAGI");

                FbCommand blockQuery = new FbCommand("SELECT UWAGI FROM TRANS_WIADOM WHERE ID_TRANS = @id", _connection);
                blockQuery.Parameters.AddWithValue("@id", transactionId);
                DbDataReader reader = blockQuery.ExecuteReader();

                while (reader.Read())
                {
                    uwagi = reader["UWAGI"].ToString();
                }
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
            }
            disconnect("getUWAGI");
            return uwagi;
        }

        /// <summary>
        /// Firebird's UPDATE OR INSERT with MATCHING (ID_TRANS) updates the row that has this
        /// ID_TRANS or inserts one, so repeated saves do not add duplicate rows.
        /// </summary>
        public void SaveUWAGI(int transactionId, string uwagi)
        {
            try
            {
                connect("SaveUWAGI");
                var updateCommand = (FbCommand)_connection.CreateCommand();
                updateCommand.CommandText = "UPDATE OR INSERT INTO TRANS_WIADOM (ID_TRANS, UWAGI) VALUES (@id, @uwagi) MATCHING (ID_TRANS)";
                updateCommand.Parameters.AddWithValue("@id", transactionId);
                updateCommand.Parameters.AddWithValue("@uwagi", uwagi);
                updateCommand.ExecuteNonQuery();
            }
            finally
            {
                disconnect("SaveUWAGI");
            }
        }

        /// <summary>
        /// An unknown transaction id updates no rows and raises no error.
        /// </summary>
        public void MoveTransaction(int transactionId, int sectionId)
        {
            try
            {
                connect("MoveTransaction");
                var updateCommand = (FbCommand)_connection.CreateCommand();
                updateCommand.CommandText = "UPDATE TRANSAKCJE SET ID_SEKCJA = @section WHERE ID = @id";
                updateCommand.Parameters.AddWithValue("@section", sectionId);
                updateCommand.Parameters.AddWithValue("@id", transactionId);
                updateCommand.ExecuteNonQuery();
            }
            finally
            {
                disconnect("MoveTransaction");
            }
        }

        #region Connection

        /// <summary>
        /// Only the first caller opens the connection. Later connect calls with any name do nothing
        /// while _opener is set.
        /// </summary>
        public void connect(string opener)
        {
            if (_opener == null)
            {
                _opener = opener;
                _connection.Open();
            }
        }

        /// <summary>
        /// Closes only for the name that opened the connection. For example, inside getInvoices the
        /// connect("getTRANSAKCJA") and disconnect("getTRANSAKCJA") calls do nothing, and
        /// disconnect("getInvoices") closes the connection.
        /// </summary>
        public void disconnect(string opener)
        {
            if (_opener == opener)
            {
                _connection.Close();
                _opener = null;
            }
        }

        /// <summary>
        /// Returns false for a missing file without touching the current connection. Otherwise it
        /// replaces _connection with one to that file and test-opens it. A failure is logged here
        /// and in the inner call, then rethrown wrapped.
        /// </summary>
        public Boolean DoesConnectionCorrect(string filename)
        {
            bool result;
            if (File.Exists(filename))
            {
                try
                {
                    _connection = new FbConnection(generateConnectionString( filename));
                    result = DoesConnectionCorrect();
                }
                catch (Exception ex)
                {
                    _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
                    throw new Exception("Couldn't connect to server: " + ex.Message);
                }
            }
            else
                return false;
            return result;
        }

        /// <summary>
        /// Opens and closes the connection once. It returns true on success and throws on failure,
        /// so it never returns false.
        /// </summary>
        public Boolean DoesConnectionCorrect()
        {
            Boolean result = false;

            try
            {
                connect("DoesConnectionCorrect");
                disconnect("DoesConnectionCorrect");
                result = true;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.ERROR, ex.Message + ex.StackTrace);
                throw new Exception("Firebird database error: " + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Builds a fixed connection string for a local Firebird server with pooling on. Only the
        /// database file path changes between calls.
        /// </summary>
        private string generateConnectionString(string fileName)
        {
            return
                 "User=SYSDBA; " +
                 "Password=masterkey; " +
                 "Database=" + fileName + "; " +
                 "DataSource=localhost; " +
                 "Port=3050; " +
                 "Dialect=3; " +
                 "Charset=NONE; " +
                 "Role=; " +
                 "Connection lifetime=15; " +
                 "Pooling=true; " +
                 "MinPoolSize=0; " +
                 "MaxPoolSize=50; " +
                 "Packet Size=8192; " +
                 "ServerType=0";
        }

        /// <summary>
        /// Reduces a full year to its last digits for the invoice-number pattern. For example, 2016
        /// gives 16, 1998 gives 98, and 16 stays 16.
        /// </summary>
        private static int parseYear(int year)
        {
            if (year > 2000) return year - 2000;
            if (year > 1900) return year - 1900;

            return year;
        }


        #endregion

    }

    /// <summary>
    /// Pairs a section id with its name. ToString returns the name, so a ComboBox that holds
    /// Section objects shows the name.
    /// </summary>
    public class Section
    {
        public int id;
        public string name;

        public Section(int id, string name)
        {
            this.name = name;
            this.id = id;
        }

        public override string ToString()
        {
            return name;
        }
    }


}
