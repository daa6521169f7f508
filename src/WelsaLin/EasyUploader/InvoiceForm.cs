/*
 * A Windows Forms window that lets the user pick a month and year, loads that period's invoices
 * from the DatabaseFacade into a grid, and exports them to a Fakt XML file. On load it fills the
 * combo boxes and restores the last chosen period from application settings, and each later combo
 * change writes the new value back to settings. The list button fetches into _invoices, which the
 * grid, the summary label and the export all read. The export button is enabled only after a fetch
 * that returns at least one invoice, and any failed fetch disables it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelsaLin.EasyUploader.Invoices;
using WelsaLin.Fakt.Invoices;

namespace WelsaLin.EasyUploader
{
    public class InvoiceForm : Form
    {
        /// <summary>
        /// Item type for the export combo box: ToString returns name, so the list shows it, while
        /// value is the key that Export switches on.
        /// </summary>
        public class OutPutFormat
        {
            public string name { get; set; }
            public string value { get; set; }

            public OutPutFormat(String name_l, String value_l)
            {
                name = name_l;
                value = value_l;
            }

            public override string ToString()
            {
                return name;
            }

        }

        DatabaseFacade _database;
        /// <summary>
        /// Stays null until GetInvoices first passes the period check, then holds the last queried
        /// list, which may be empty.
        /// </summary>
        IList<Invoice> _invoices;

        public InvoiceForm(DatabaseFacade db)
        {
            _database = db;
            InitializeComponent();
        }

        /// <summary>
        /// Casts the enum to its underlying int; DoesDateIsCorrect accepts only results from 1 to
        /// 12.
        /// </summary>
        private int MonthNumeric(Month month)
        {
            return (int)month;
        }


        private void InvoiceForm_Load(object sender, EventArgs e)
        {
            // Clearing removes the placeholder item set by InitializeComponent, so only real
            // formats are offered.
            ExportComboBox.Items.Clear();
            ExportComboBox.Items.Add(new OutPutFormat("Fakt (*.xml)", "FaktXML"));

            // Months are added as enum values, not strings, so SelectedItem can be cast back to
            // Month.
            foreach (Month month in Enum.GetValues(typeof(Month)))
            {
                MonthComboBox.Items.Add(month);
            }

            SummaryLabel.Visible = false;

            // month/year from Properties.settings
            MonthComboBox.SelectedItem = (Month)Belvidor.Properties.Settings.Default.InvoicesMonth;
            // Year items are strings, so the saved int is converted to match one; setting
            // SelectedItem here also fires the change handlers, which skip saving because the
            // value is unchanged.
            YearComboBox.SelectedItem = Belvidor.Properties.Settings.Default.InvoicesYear.ToString();
        }

        private bool GetInvoices()
        {
            if (DoesDateIsCorrect())
            {
                // Re-read after the check; both selections are known non-null at this point.
                Month selectedMonth = (Month)MonthComboBox.SelectedItem;
                int selectedYear = Int32.Parse(YearComboBox.SelectedItem.ToString());
               _invoices = _database.getInvoices(MonthNumeric(selectedMonth), selectedYear);
                return true;
            }
            return false;
        }


        private void MonthComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves only on a real change, so restoring the stored month during Load causes no
            // extra Save.
            if (MonthNumeric((Month)MonthComboBox.SelectedItem) != Belvidor.Properties.Settings.Default.InvoicesMonth)
            {
                Belvidor.Properties.Settings.Default.InvoicesMonth = MonthNumeric((Month)MonthComboBox.SelectedItem);
                Belvidor.Properties.Settings.Default.Save();
            }
        }

        private void YearComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Int32.Parse(YearComboBox.SelectedItem.ToString()) != Belvidor.Properties.Settings.Default.InvoicesYear)
            {
                Belvidor.Properties.Settings.Default.InvoicesYear = Int32.Parse(YearComboBox.SelectedItem.ToString());
                Belvidor.Properties.Settings.Default.Save();
            }
        }

        private bool DoesDateIsCorrect()
        {
            // The null check comes first because the casts and Int32.Parse below would throw on an
            // empty selection; with the listed years 2014 to 2016 the year test always passes, so
            // in practice only the month range can fail.
            if (MonthComboBox.SelectedItem == null || YearComboBox.SelectedItem == null)
                return false;
            Month selectedMonth = (Month)MonthComboBox.SelectedItem;
            int selectedYear = Int32.Parse(YearComboBox.SelectedItem.ToString());

            return MonthNumeric(selectedMonth) > 0 && MonthNumeric(selectedMonth) < 13 && selectedYear > 2008;
        }

        private void GetInvoicesListButton_Click(object sender, EventArgs e)
        {
            if (!PullInvoices())
            {
                BadInvoicesRequest();
                return;
            }

            SuccessInvoicesRequest();
        }

        private void SuccessInvoicesRequest()
        {
            UpdateInvoicesDataGridView();
            UpdateSummaryLabel();
            EnableExport();
        }

        private void EnableExport()
        {
            RunExportButton.Enabled = true;
            ExportPanel.Visible = true;
        }

        private void BadInvoicesRequest()
        {
            InvoicesDataGridView.Rows.Clear();
            SummaryLabel.Visible = false;
            // Re-checks the period to choose the message: a valid period here means the query
            // returned no invoices.
            MessageBox.Show(DoesDateIsCorrect() ? "Brak faktur w wybranym okresie." : "Wybierz prawidłowy okres (miesiąc/rok).", "Błąd", MessageBoxButtons.OK);
            DisableExport();
        }

        private void DisableExport()
        {
            // save from weird state
            ExportPanel.Visible = false;
            RunExportButton.Enabled = false;
        }

        private bool PullInvoices()
        {
            // Short-circuit order matters: when GetInvoices returns false, Count is never read, so
            // a still-null _invoices is never dereferenced.
            return GetInvoices() && _invoices.Count != 0;
        }

        private void UpdateInvoicesDataGridView()
        {
            // Pre-increment makes row numbers start at 1.
            int lp = 0;
            InvoicesDataGridView.Rows.Clear();

            foreach(Invoice inv in _invoices)
            {
                InvoicesDataGridView.Rows.Add(GetRow(++lp, inv));
            }

            // Resizing after all rows are added sizes the columns to the widest cell, ignoring
            // header text.
            InvoicesDataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
        }

        static private string[] GetRow(int lp, Invoice invoice)
        {
            // The order must match the grid columns Lp, Id, InvoiceNumber, Brutto, Netto, Vat;
            // "n2" gives two decimals with group separators, e.g. 1234.5 shows as 1,234.50 in
            // en-US.
            return new string[]{lp.ToString(), invoice.id.ToString(), invoice.number, invoice.TotalBrutto.ToString("n2"), invoice.TotalNetto.ToString("n2"), invoice.TotalVat.ToString("n2")};
        }

        private void UpdateSummaryLabel()
        {
            SummaryLabel.Text = "Pobrano " + _invoices.Count + " faktur.";
            SummaryLabel.Visible = true;
        }

        private void RunExportButton_Click(object sender, EventArgs e)
        {
            if(ExportComboBox.SelectedItem == null)
            {
                MessageBox.Show("Nieodpowiedni format exportu.", "Błąd", MessageBoxButtons.OK);
                return;
            }

            Export((OutPutFormat) ExportComboBox.SelectedItem);
        }

        private void Export(OutPutFormat outFormat)
        {            
            // A value with no matching case does nothing and shows no message.
            switch (outFormat.value)
            {
                case "FaktXML":
                    ExportFaktXML();
                    break;
            }
        }

        private void ExportFaktXML()
        {
            // Adapters are built before the dialog opens, but a file is written only if the user
            // confirms with OK.
            IList<FaktFakturaAdapter> faktury = GetFaktFaktury();
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Fakt (*.xml)|*.xml";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    FaktXmlWriter.Write(faktury, dialog.FileName);
                }
            }
        }

        IList<FaktFakturaAdapter> GetFaktFaktury()
        {
            // Wraps each loaded invoice in list order; export reads the same _invoices the grid
            // shows.
            IList<FaktFakturaAdapter> f = new List<FaktFakturaAdapter>();

            foreach(Invoice i in _invoices)
            {
                f.Add(new FaktFakturaAdapter(i));
            }

            return f;
        }

#region generated_code      

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private System.ComponentModel.IContainer components = null;

       

        /// <summary>
        /// Builds the layout and attaches the Load, SelectedIndexChanged and Click handlers that
        /// drive the form; the year list is fixed to three strings here, and the export placeholder
        /// is replaced in InvoiceForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            MainPanel = new System.Windows.Forms.Panel();
            FillPanel = new System.Windows.Forms.Panel();
            InvoicesDataGridView = new System.Windows.Forms.DataGridView();
            Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            InvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Brutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Netto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Vat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TopPanel = new System.Windows.Forms.Panel();
            GetListPanel = new System.Windows.Forms.Panel();
            SummaryPanel = new System.Windows.Forms.Panel();
            SummaryLabel = new System.Windows.Forms.Label();
            GetInvoicesListButton = new System.Windows.Forms.Button();
            YearPanel = new System.Windows.Forms.Panel();
            YearComboBox = new System.Windows.Forms.ComboBox();
            YearLabel = new System.Windows.Forms.Label();
            MonthPanel = new System.Windows.Forms.Panel();
            MonthComboBox = new System.Windows.Forms.ComboBox();
            MonthLabel = new System.Windows.Forms.Label();
            BottomPanel = new System.Windows.Forms.Panel();
            ExportPanel = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            ExportComboBox = new System.Windows.Forms.ComboBox();
            RunExportButton = new System.Windows.Forms.Button();
            MainPanel.SuspendLayout();
            FillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(InvoicesDataGridView)).BeginInit();
            TopPanel.SuspendLayout();
            GetListPanel.SuspendLayout();
            SummaryPanel.SuspendLayout();
            YearPanel.SuspendLayout();
            MonthPanel.SuspendLayout();
            BottomPanel.SuspendLayout();
            ExportPanel.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            MainPanel.Controls.Add(FillPanel);
            MainPanel.Controls.Add(TopPanel);
            MainPanel.Controls.Add(BottomPanel);
            MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            MainPanel.Location = new System.Drawing.Point(0, 0);
            MainPanel.Name = "MainPanel";
            MainPanel.Padding = new System.Windows.Forms.Padding(3);
            MainPanel.Size = new System.Drawing.Size(784, 561);
            MainPanel.TabIndex = 0;
            // 
            // FillPanel
            // 
            FillPanel.Controls.Add(InvoicesDataGridView);
            FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            FillPanel.Location = new System.Drawing.Point(3, 106);
            FillPanel.Name = "FillPanel";
            FillPanel.Padding = new System.Windows.Forms.Padding(6);
            FillPanel.Size = new System.Drawing.Size(778, 404);
            FillPanel.TabIndex = 2;
            // 
            // InvoicesDataGridView
            // 
            InvoicesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            InvoicesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Lp, Id, InvoiceNumber, Brutto, Netto, Vat });
            InvoicesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            InvoicesDataGridView.Location = new System.Drawing.Point(6, 6);
            InvoicesDataGridView.Name = "InvoicesDataGridView";
            InvoicesDataGridView.ReadOnly = true;
            InvoicesDataGridView.Size = new System.Drawing.Size(766, 392);
            InvoicesDataGridView.TabIndex = 2;
            // 
            // Lp
            // 
            Lp.HeaderText = "lp.";
            Lp.Name = "Lp";
            Lp.ReadOnly = true;
            // 
            // Id
            // 
            Id.HeaderText = "ID";
            Id.Name = "Id";
            Id.ReadOnly = true;
            // 
            // InvoiceNumber
            // 
            InvoiceNumber.HeaderText = "Numer faktury";
            InvoiceNumber.Name = "InvoiceNumber";
            InvoiceNumber.ReadOnly = true;
            // 
            // Brutto
            // 
            Brutto.HeaderText = "Brutto";
            Brutto.Name = "Brutto";
            Brutto.ReadOnly = true;
            // 
            // Netto
            // 
            Netto.HeaderText = "Netto";
            Netto.Name = "Netto";
            Netto.ReadOnly = true;
            // 
            // Vat
            // 
            Vat.HeaderText = "VAT";
            Vat.Name = "Vat";
            Vat.ReadOnly = true;
            // 
            // TopPanel
            // 
            TopPanel.Controls.Add(GetListPanel);
            TopPanel.Controls.Add(YearPanel);
            TopPanel.Controls.Add(MonthPanel);
            TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            TopPanel.Location = new System.Drawing.Point(3, 3);
            TopPanel.Name = "TopPanel";
            TopPanel.Padding = new System.Windows.Forms.Padding(3);
            TopPanel.Size = new System.Drawing.Size(778, 103);
            TopPanel.TabIndex = 0;
            // 
            // GetListPanel
            // 
            GetListPanel.Controls.Add(SummaryPanel);
            GetListPanel.Controls.Add(GetInvoicesListButton);
            GetListPanel.Dock = System.Windows.Forms.DockStyle.Top;
            GetListPanel.Location = new System.Drawing.Point(3, 57);
            GetListPanel.Name = "GetListPanel";
            GetListPanel.Padding = new System.Windows.Forms.Padding(3);
            GetListPanel.Size = new System.Drawing.Size(772, 42);
            GetListPanel.TabIndex = 7;
            // 
            // SummaryPanel
            // 
            SummaryPanel.Controls.Add(SummaryLabel);
            SummaryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            SummaryPanel.Location = new System.Drawing.Point(3, 3);
            SummaryPanel.Margin = new System.Windows.Forms.Padding(5);
            SummaryPanel.MinimumSize = new System.Drawing.Size(0, 36);
            SummaryPanel.Name = "SummaryPanel";
            SummaryPanel.Padding = new System.Windows.Forms.Padding(3);
            SummaryPanel.Size = new System.Drawing.Size(641, 36);
            SummaryPanel.TabIndex = 11;
            // 
            // SummaryLabel
            // 
            SummaryLabel.AutoSize = true;
            SummaryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            SummaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SummaryLabel.Location = new System.Drawing.Point(3, 3);
            SummaryLabel.MaximumSize = new System.Drawing.Size(150, 30);
            SummaryLabel.MinimumSize = new System.Drawing.Size(150, 30);
            SummaryLabel.Name = "SummaryLabel";
            SummaryLabel.Size = new System.Drawing.Size(150, 30);
            SummaryLabel.TabIndex = 0;
            SummaryLabel.Text = "Pobrano X rekordów";
            SummaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SummaryLabel.Visible = false;
            // 
            // GetInvoicesListButton
            // 
            GetInvoicesListButton.Dock = System.Windows.Forms.DockStyle.Right;
            GetInvoicesListButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            GetInvoicesListButton.Location = new System.Drawing.Point(644, 3);
            GetInvoicesListButton.Name = "GetInvoicesListButton";
            GetInvoicesListButton.Size = new System.Drawing.Size(125, 36);
            GetInvoicesListButton.TabIndex = 6;
            GetInvoicesListButton.Text = "Pobierz listę ";
            GetInvoicesListButton.UseVisualStyleBackColor = true;
            GetInvoicesListButton.Click += GetInvoicesListButton_Click;
            // 
            // YearPanel
            // 
            YearPanel.Controls.Add(YearComboBox);
            YearPanel.Controls.Add(YearLabel);
            YearPanel.Dock = System.Windows.Forms.DockStyle.Top;
            YearPanel.Location = new System.Drawing.Point(3, 30);
            YearPanel.Name = "YearPanel";
            YearPanel.Padding = new System.Windows.Forms.Padding(3);
            YearPanel.Size = new System.Drawing.Size(772, 27);
            YearPanel.TabIndex = 4;
            // 
            // YearComboBox
            // 
            YearComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            YearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            YearComboBox.FormattingEnabled = true;
            YearComboBox.Items.AddRange(new object[] { "2014", "2015", "2016" });
            YearComboBox.Location = new System.Drawing.Point(153, 3);
            YearComboBox.Name = "YearComboBox";
            YearComboBox.Size = new System.Drawing.Size(616, 21);
            YearComboBox.TabIndex = 0;
            YearComboBox.SelectedIndexChanged += YearComboBox_SelectedIndexChanged;
            // 
            // YearLabel
            // 
            YearLabel.AutoSize = true;
            YearLabel.Dock = System.Windows.Forms.DockStyle.Left;
            YearLabel.Location = new System.Drawing.Point(3, 3);
            YearLabel.MinimumSize = new System.Drawing.Size(150, 0);
            YearLabel.Name = "YearLabel";
            YearLabel.Size = new System.Drawing.Size(150, 13);
            YearLabel.TabIndex = 1;
            YearLabel.Text = "Rok";
            // 
            // MonthPanel
            // 
            MonthPanel.Controls.Add(MonthComboBox);
            MonthPanel.Controls.Add(MonthLabel);
            MonthPanel.Dock = System.Windows.Forms.DockStyle.Top;
            MonthPanel.Location = new System.Drawing.Point(3, 3);
            MonthPanel.Name = "MonthPanel";
            MonthPanel.Padding = new System.Windows.Forms.Padding(3);
            MonthPanel.Size = new System.Drawing.Size(772, 27);
            MonthPanel.TabIndex = 2;
            // 
            // MonthComboBox
            // 
            MonthComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            MonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MonthComboBox.FormattingEnabled = true;
            MonthComboBox.Location = new System.Drawing.Point(153, 3);
            MonthComboBox.Name = "MonthComboBox";
            MonthComboBox.Size = new System.Drawing.Size(616, 21);
            MonthComboBox.TabIndex = 0;
            MonthComboBox.SelectedIndexChanged += MonthComboBox_SelectedIndexChanged;
            // 
            // MonthLabel
            // 
            MonthLabel.AutoSize = true;
            MonthLabel.Dock = System.Windows.Forms.DockStyle.Left;
            MonthLabel.Location = new System.Drawing.Point(3, 3);
            MonthLabel.MinimumSize = new System.Drawing.Size(150, 0);
            MonthLabel.Name = "MonthLabel";
            MonthLabel.Size = new System.Drawing.Size(150, 13);
            MonthLabel.TabIndex = 1;
            MonthLabel.Text = "Miesiąc";
            // 
            // BottomPanel
            // 
            BottomPanel.Controls.Add(ExportPanel);
            BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            BottomPanel.Location = new System.Drawing.Point(3, 510);
            BottomPanel.Name = "BottomPanel";
            BottomPanel.Padding = new System.Windows.Forms.Padding(3);
            BottomPanel.Size = new System.Drawing.Size(778, 48);
            BottomPanel.TabIndex = 1;
            // 
            // ExportPanel
            // 
            ExportPanel.Controls.Add(panel1);
            ExportPanel.Controls.Add(RunExportButton);
            ExportPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            ExportPanel.Location = new System.Drawing.Point(3, 3);
            ExportPanel.Name = "ExportPanel";
            ExportPanel.Padding = new System.Windows.Forms.Padding(2);
            ExportPanel.Size = new System.Drawing.Size(772, 42);
            ExportPanel.TabIndex = 8;
            // 
            // panel1
            // 
            panel1.Controls.Add(ExportComboBox);
            panel1.Dock = System.Windows.Forms.DockStyle.Left;
            panel1.Location = new System.Drawing.Point(2, 2);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(7);
            panel1.Size = new System.Drawing.Size(400, 38);
            panel1.TabIndex = 10;
            // 
            // ExportComboBox
            // 
            ExportComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            ExportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ExportComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ExportComboBox.FormattingEnabled = true;
            ExportComboBox.Items.AddRange(new object[] { "Look at source code" });
            ExportComboBox.Location = new System.Drawing.Point(7, 7);
            ExportComboBox.Name = "ExportComboBox";
            ExportComboBox.Size = new System.Drawing.Size(386, 23);
            ExportComboBox.TabIndex = 9;
            // 
            // RunExportButton
            // 
            RunExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            RunExportButton.Enabled = false;
            RunExportButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            RunExportButton.Location = new System.Drawing.Point(645, 2);
            RunExportButton.Name = "RunExportButton";
            RunExportButton.Size = new System.Drawing.Size(125, 38);
            RunExportButton.TabIndex = 6;
            RunExportButton.Text = "Exportuj";
            RunExportButton.UseVisualStyleBackColor = true;
            RunExportButton.Click += RunExportButton_Click;
            // 
            // InvoiceForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 561);
            Controls.Add(MainPanel);
            MinimumSize = new System.Drawing.Size(800, 597);
            Name = "InvoiceForm";
            ShowIcon = false;
            Text = "Faktury EasyUploader";
            Load += InvoiceForm_Load;
            MainPanel.ResumeLayout(false);
            FillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(InvoicesDataGridView)).EndInit();
            TopPanel.ResumeLayout(false);
            GetListPanel.ResumeLayout(false);
            SummaryPanel.ResumeLayout(false);
            SummaryPanel.PerformLayout();
            YearPanel.ResumeLayout(false);
            YearPanel.PerformLayout();
            MonthPanel.ResumeLayout(false);
            MonthPanel.PerformLayout();
            BottomPanel.ResumeLayout(false);
            ExportPanel.ResumeLayout(false);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel MainPanel;
        private Panel FillPanel;
        private Panel BottomPanel;
        private Panel TopPanel;

        private Panel MonthPanel;
        private ComboBox MonthComboBox;
        private Label MonthLabel;

        private Panel YearPanel;
        private ComboBox YearComboBox;
        private Label YearLabel;

        private Panel GetListPanel;
        private Button GetInvoicesListButton;

        private Panel SummaryPanel;
        private Label SummaryLabel;

        private DataGridView InvoicesDataGridView;
        private DataGridViewTextBoxColumn Lp;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn InvoiceNumber;
        private DataGridViewTextBoxColumn Brutto;
        private DataGridViewTextBoxColumn Netto;
        private DataGridViewTextBoxColumn Vat;

        private Panel ExportPanel;
        private Panel panel1;
        private ComboBox ExportComboBox;
        private Button RunExportButton;
#endregion

    }
}
