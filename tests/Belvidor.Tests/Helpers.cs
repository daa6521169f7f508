/*
 * Drives WinForms windows through reflection and builds real MariaDB and Firebird databases for
 * the tests. Ui invokes private handlers, reads and writes private fields, and closes modal
 * windows while an action runs. Servers locates repository files and rebuilds the product database
 * under a fixed name that the settings are then pointed to. It also creates a new Firebird file
 * per call behind a DatabaseFacade. Parallel runs are off because tests share the settings, that
 * database name and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using MySql.Data.MySqlClient;
using WelsaLin.EasyUploader;
using WelsaLin.EasyUploader.Database;
using WelsaLin.Logger;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Belvidor.Tests
{
    /// <summary>
    /// Calls into the windows as the program's own events do: private handlers, fields, and the modal dialogs they open
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// With no args it passes (target, EventArgs.Empty), the shape of an event handler;
        /// exceptions thrown inside arrive wrapped in TargetInvocationException.
        /// </summary>
        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(target, args.Length == 0 ? new object[] { target, EventArgs.Empty } : args);
        }

        /// <summary>
        /// Only non-public instance fields of the runtime type itself are found, such as a form's
        /// designer controls.
        /// </summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        /// <summary>
        /// Runs action; each modal window it opens is handed to answer, which closes it.
        /// Returns the texts of the message boxes that were shown.
        /// </summary>
        public static IList<string> Answering(Action action, Action<Form> answer = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread and keeps ticking inside a modal dialog's
            // message loop, which is what lets it answer a dialog that action is blocked on.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // seen.Add handles each form once across ticks; ToList copies the matches before
                // closing one changes OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && seen.Add(f)).ToList())
                {
                    // A form with a msgbox_text field counts as a message box: its text is
                    // recorded, and setting DialogResult closes it.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        // Other modal windows go to answer, which must be passed whenever action
                        // can open one.
                        answer(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }

    static class Servers
    {
        public static string Repository(string file)
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries to the first folder holding the relative path; if
            // none does, Parent becomes null at the root and the loop throws.
            while (!File.Exists(Path.Combine(dir.FullName, file)))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, file);
        }

        /// <summary>
        /// Runs SQL on MariaDB as the product database's user (settings' defaults)
        /// </summary>
        public static void MySql(string sql)
        {
            using (var connection = new MySqlConnection("SERVER=localhost;Uid=root;PASSWORD=;"))
            {
                connection.Open();
                new MySqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A fresh product database made from sql/products.sql, named as the program's settings are pointed
        /// </summary>
        public static void ProductDatabase(string rows)
        {
            Properties.Settings.Default["ProductDatabaseName"] = "belvidor_test";
            // The database is selected before the schema runs so its tables land there; rows is
            // appended as is and must be complete SQL statements.
            MySql("DROP DATABASE IF EXISTS belvidor_test; CREATE DATABASE belvidor_test CHARACTER SET utf8mb4; USE belvidor_test;"
                + File.ReadAllText(Repository("sql/products.sql")) + rows);
        }

        /// <summary>
        /// A fresh EasyUploader file made from the stand-in schema, with rows; returns a facade over it as the start makes it
        /// </summary>
        public static DatabaseFacade EasyUploader(string rows, LoggerInterface logger = null)
        {
            string file = Path.Combine(Path.GetTempPath(), "belvidor-tests-" + Guid.NewGuid().ToString("N") + ".fdb");
            // Pooling is off, so closing a connection releases the file instead of keeping it in a
            // pool.
            string connectionString = "User=SYSDBA;Password=masterkey;Database=" + file + ";DataSource=localhost;Port=3050;Dialect=3;Charset=NONE;Pooling=false";
            FbConnection.CreateDatabase(connectionString);
            using (var connection = new FbConnection(connectionString))
            {
                connection.Open();
                var script = new FbScript(File.ReadAllText(Repository("stubs/easyuploader.sql")) + rows);
                script.Parse();
                var batch = new FbBatchExecution(connection);
                batch.AppendSqlStatements(script);
                batch.Execute();
            }
            var driver = new DatabaseDriver(logger ?? new LoggerStringArray());
            // The driver must accept the new file, or the test fails here before any form uses it.
            Assert.True(driver.DoesConnectionCorrect(file));
            return new DatabaseFacade(driver);
        }

        public static object Firebird(DatabaseFacade facade, string query)
        {
            // The query goes through the facade's own private connection, so it reads the same
            // file the code under test uses; finally closes it even if the query throws.
            var driver = Ui.Get<DatabaseDriver>(facade, "_driver");
            var connection = Ui.Get<FbConnection>(driver, "_connection");
            connection.Open();
            try
            {
                return new FbCommand(query, connection).ExecuteScalar();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
