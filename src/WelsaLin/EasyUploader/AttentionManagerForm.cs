/*
 * Lets the user regenerate the remarks of every transaction in a chosen section, and optionally
 * move them to another section. The old and new remarks are listed in the grid. InitializeSections
 * must fill the two dropdowns before the button handler can do anything. The handler then works
 * through the database facade, one transaction at a time.
 */
using System;
using System.Windows.Forms;
using WelsaLin.Logger;
using WelsaLin.EasyUploader.Database;
using System.Collections.Generic;

namespace WelsaLin.EasyUploader
{
    public partial class AttentionManagerForm : Form
    {
        private LoggerInterface _logger;
        private DatabaseFacade _database;
        private DatabaseDriver _dbManager;

        public AttentionManagerForm(LoggerInterface logger, DatabaseFacade db)
        {
            this._logger = logger;
            this._database = db;
            this._dbManager = new DatabaseDriver(this._logger);

            InitializeComponent();
        }

        /// <summary>
        /// Adds each section object to both dropdowns, so both list the same items in input order.
        /// No DisplayMember is set, so each item shows its ToString text. A second call appends
        /// duplicates.
        /// </summary>
        public void InitializeSections(IList<Section> sections)
        {
            foreach(Section sec in sections)
            {
                this.SelectFromSectionComboBox.Items.Add(sec);
                this.MoveToSectionComboBox.Items.Add(sec);
            }
            
            
        }

        private void MoveToSectionCheckBox_Click(object sender, EventArgs e)
        {
            // Click fires after the box has toggled, so Checked already holds the new state. The
            // designer starts the target dropdown disabled to match the unchecked box.
            this.MoveToSectionComboBox.Enabled = this.MoveToSectionCheckBox.Checked;
        }

        private void MoveToSectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Section sec = (Section) this.MoveToSectionComboBox.SelectedItem;
            MessageBox.Show(sec.name+sec.id);
            
        }

        private void SetAttentionButton_Click(object sender, EventArgs e)
        {
            Section section = (Section) this.SelectFromSectionComboBox.SelectedItem;
            if (section == null)
            {
                MessageBox.Show("Wybierz zakładkę.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The target is read only when moving is ticked. A null target therefore means nothing
            // is moved.
            Section moveTo = this.MoveToSectionCheckBox.Checked ? (Section) this.MoveToSectionComboBox.SelectedItem : null;
            if (this.MoveToSectionCheckBox.Checked && moveTo == null)
            {
                MessageBox.Show("Wybierz zakładkę, do której przenieść.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int lp = 0;
            this.DataGridView.Rows.Clear();
            foreach (TRANSAKCJA transaction in this._database.getTransactions(section.id))
            {
                // The stored remarks are read before SaveUWAGI overwrites them, so the grid can
                // show both versions side by side.
                string currentUwagi = this._database.getUWAGI(transaction.ID);
                string newUwagi = transaction.getGeneratedUWAGI(false);

                this._database.SaveUWAGI(transaction.ID, newUwagi);
                if (moveTo != null)
                {
                    this._database.MoveTransaction(transaction.ID, moveTo.id);
                }
                // The pre-increment numbers rows from 1, and each row is added only after the save
                // and any move.
                this.DataGridView.Rows.Add(++lp, currentUwagi, newUwagi, transaction.TYTUL_AUKCJI);
            }
        }
    }
}
