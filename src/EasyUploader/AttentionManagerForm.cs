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
        private WelsaLin.EasyUploader.Database.DatabaseManager _dbManager;

        public AttentionManagerForm(LoggerInterface logger, DatabaseFacade db)
        {
            this._logger = logger;
            this._database = db;
            this._dbManager = new WelsaLin.EasyUploader.Database.DatabaseManager(this._logger);

            InitializeComponent();
        }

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
            this.MoveToSectionComboBox.Enabled = this.MoveToSectionCheckBox.Checked;
        }

        private void MoveToSectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Section sec = (Section) this.MoveToSectionComboBox.SelectedItem;
            MessageBox.Show(sec.name+sec.id);
            
        }

        private void SetAttentionButton_Click(object sender, EventArgs e)
        {
        }
    }
}
