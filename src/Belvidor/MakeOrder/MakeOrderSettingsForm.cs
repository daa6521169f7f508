/*
 * Copies two saved user settings into checkboxes when the dialog is constructed and writes them
 * back when OK is clicked. Closing the dialog any other way leaves the stored values unchanged,
 * because only the OK handler writes them.
 */
using System;
using System.Windows.Forms;

namespace Belvidor.Belvidor.MakeOrder
{
    public partial class MakeOrderSettingsForm : Form
    {
        public MakeOrderSettingsForm()
        {
            InitializeComponent();

            IgnoreSizeCharactersCheckBox.Checked = Properties.Settings.Default.MakeOrderForm_SearchTolerance_IgnoreSizeCharacters;
            IgnoreNumberKeysCheckBox.Checked = Properties.Settings.Default.MakeOrderForm_UseNumbersAsValuesInListView;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.MakeOrderForm_SearchTolerance_IgnoreSizeCharacters = IgnoreSizeCharactersCheckBox.Checked;
            Properties.Settings.Default.MakeOrderForm_UseNumbersAsValuesInListView = IgnoreNumberKeysCheckBox.Checked;
            // Without Save, the new values would last only until the program exits.
            Properties.Settings.Default.Save();
        }
    }
}
