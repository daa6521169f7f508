using System;
using System.Windows.Forms;
using WelsaLin.EasyUploader;

namespace Belvidor.EasyUploader.Attention
{
    public partial class AttentionManager : Form
    {
        private DatabaseFacade _database;
        public AttentionManager(DatabaseFacade db)
        {
            
            _database = db;
            InitializeComponent();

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
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
        }
    }
}
