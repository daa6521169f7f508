/*
 * Lets the user pick a section and preview generated notes (UWAGI) for each of its transactions
 * beside the notes already stored, then save them through DatabaseFacade. The constructor fills
 * the section list and hides Save. A successful preview fills _transactions and shows Save. Save
 * writes from that list and then runs the preview again to refresh the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelsaLin.EasyUploader;
using WelsaLin.EasyUploader.Database;

namespace Belvidor.EasyUploader.Attention
{
    public partial class AttentionManager : Form
    {
        private DatabaseFacade _database;
        /// <summary>
        /// Holds the transactions from the last preview. Save works from this list, not from the
        /// grid rows.
        /// </summary>
        private IList<TRANSAKCJA> _transactions = new List<TRANSAKCJA>();
        public AttentionManager(DatabaseFacade db)
        {
            
            _database = db;
            InitializeComponent();

            foreach (var section in _database.getSections())
            {
                SectionComboBox.Items.Add(section);
            }
            DisableSave();

        }

        private void DisableSave()
        {
            SaveButton.Visible = false;
        }
        private void EnableSave()
        {
            SaveButton.Visible = true;

        }
        private void PreviewButton_Click(object sender, EventArgs e)
        {
            var section = (Section)SectionComboBox.SelectedItem;
            if (section == null)
            {
                MessageBox.Show("Wybierz sekcję.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AttentionDataGridView.Rows.Clear();
            _transactions = _database.getTransactions(section.id);
            foreach (TRANSAKCJA transaction in _transactions)
            {
                AttentionDataGridView.Rows.Add(section.name, transaction.TYTUL_AUKCJI, _database.getUWAGI(transaction.ID), transaction.getGeneratedUWAGI(WzornikCheckBox.Checked));
            }
            EnableSave();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            foreach (TRANSAKCJA transaction in _transactions)
            {
                // Writes only when overwriting is on or the stored notes are empty. The template
                // checkbox is read at save time, so changing it after a preview changes what gets
                // saved.
                if (OverrideCheckBox.Checked || string.IsNullOrEmpty(_database.getUWAGI(transaction.ID)))
                {
                    _database.SaveUWAGI(transaction.ID, transaction.getGeneratedUWAGI(WzornikCheckBox.Checked));
                }
            }
            PreviewButton_Click(sender, e);
        }
    }
}
