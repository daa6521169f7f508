/*
 * Starts one job chosen by the first command-line argument, with "orders" as the default, and
 * passes the optional second argument on as a database file path. Main turns any exception into
 * exit code 1 and prints the logger's collected lines afterwards in every case. Run uses two
 * switches. The first checks the job name and starts the windows that need no database. For the
 * four database jobs it breaks out instead, so they go on to check the file, build one
 * DatabaseFacade and use it in the second switch.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Belvidor.Belvidor.MakeOrder;
using Belvidor.EasyUploader.Attention;
using WelsaLin.EasyUploader;
using WelsaLin.EasyUploader.Auctions.Allegro;
using WelsaLin.EasyUploader.Database;
using WelsaLin.Logger;
using WelsaLin.Photos;

namespace Belvidor
{
    static class Program
    {
        /// <summary>
        /// Belvidor.exe [orders | photos | invoices FILE | attention FILE | attention-preview FILE | pieces FILE]
        /// FILE is an EasyUploader Firebird database file
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            LoggerStringArray logger = new LoggerStringArray();
            // as Windows does, an error in a window is shown and the window stays
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            try
            {
                // Arguments after the second are ignored. A missing second argument becomes null,
                // which Run rejects for the database jobs.
                return Run(args.Length > 0 ? args[0] : "orders", args.Length > 1 ? args[1] : null, logger);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
            finally
            {
                // This runs after Run returns or throws, so the log lines come after any error
                // message or usage text.
                foreach (string log in logger.getLogs())
                {
                    Console.WriteLine(log);
                }
            }
        }

        private static int Run(string job, string file, LoggerStringArray logger)
        {
            switch (job)
            {
                case "orders":
                    Application.Run(new MakeOrderForm(logger));
                    return 0;
                case "photos":
                    Application.Run(new PhotosMark());
                    return 0;
                case "invoices":
                case "attention":
                case "attention-preview":
                case "pieces":
                    // These names only lead on to opening the database. Each one must also have a
                    // case in the second switch, or the job would do nothing and still return 0.
                    break;
                default:
                    Console.WriteLine("Użycie: Belvidor.exe [orders | photos | invoices PLIK | attention PLIK | attention-preview PLIK | pieces PLIK]");
                    return 1;
            }

            DatabaseDriver driver = new DatabaseDriver(logger);
            // The null check comes first because Path.GetFullPath throws on null. A relative path
            // is resolved against the current directory.
            if (file == null || !driver.DoesConnectionCorrect(Path.GetFullPath(file)))
            {
                Console.WriteLine("Nie znaleziono pliku bazy EasyUploader: " + file);
                return 1;
            }
            DatabaseFacade facade = new DatabaseFacade(driver);

            switch (job)
            {
                case "invoices":
                    Application.Run(new InvoiceForm(facade));
                    break;
                case "attention":
                    AttentionManagerForm form = new AttentionManagerForm(logger, facade);
                    // Sections are loaded before Application.Run, so the form has them when it
                    // first shows.
                    form.InitializeSections(facade.getSections());
                    Application.Run(form);
                    break;
                case "attention-preview":
                    Application.Run(new AttentionManager(facade));
                    break;
                case "pieces":
                    // This job opens no window. It prints the result of Restore after the label
                    // text.
                    Console.WriteLine("Przywrócono ilość w aukcjach: " + new Pieces(facade).Restore());
                    break;
            }
            return 0;
        }
    }
}
