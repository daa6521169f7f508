namespace Belvidor.EasyUploader.Attention
{
    partial class AttentionManager
    {

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel MainTableLayoutPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox OverrideCheckBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox WzornikCheckBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox SectionComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView AttentionDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Section;
        private System.Windows.Forms.DataGridViewTextBoxColumn Acution;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentAttention;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeneratedAttentiobn;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button PreviewButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.SectionComboBox = new System.Windows.Forms.ComboBox();
            this.WzornikCheckBox = new System.Windows.Forms.CheckBox();
            this.OverrideCheckBox = new System.Windows.Forms.CheckBox();
            this.AttentionDataGridView = new System.Windows.Forms.DataGridView();
            this.Section = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Acution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentAttention = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeneratedAttentiobn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PreviewButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.MainTableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AttentionDataGridView)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTableLayoutPanel
            // 
            this.MainTableLayoutPanel.ColumnCount = 1;
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.MainTableLayoutPanel.Controls.Add(this.AttentionDataGridView, 0, 3);
            this.MainTableLayoutPanel.Controls.Add(this.panel3, 0, 2);
            this.MainTableLayoutPanel.Controls.Add(this.panel2, 0, 1);
            this.MainTableLayoutPanel.Controls.Add(this.panel1, 0, 0);
            this.MainTableLayoutPanel.Controls.Add(this.panel4, 0, 4);
            this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            this.MainTableLayoutPanel.RowCount = 5;
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.MainTableLayoutPanel.Size = new System.Drawing.Size(925, 406);
            this.MainTableLayoutPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SectionComboBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1204, 34);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.WzornikCheckBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1204, 34);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.OverrideCheckBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 68);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1204, 34);
            this.panel3.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.MaximumSize = new System.Drawing.Size(100, 21);
            this.label1.MinimumSize = new System.Drawing.Size(100, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sekjca:";
            // 
            // SectionComboBox
            // 
            this.SectionComboBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.SectionComboBox.FormattingEnabled = true;
            this.SectionComboBox.Location = new System.Drawing.Point(100, 0);
            this.SectionComboBox.Name = "SectionComboBox";
            this.SectionComboBox.Size = new System.Drawing.Size(243, 24);
            this.SectionComboBox.TabIndex = 1;
            // 
            // WzornikCheckBox
            // 
            this.WzornikCheckBox.AutoSize = true;
            this.WzornikCheckBox.Checked = true;
            this.WzornikCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WzornikCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WzornikCheckBox.Location = new System.Drawing.Point(0, 0);
            this.WzornikCheckBox.Name = "WzornikCheckBox";
            this.WzornikCheckBox.Size = new System.Drawing.Size(1204, 34);
            this.WzornikCheckBox.TabIndex = 0;
            this.WzornikCheckBox.Text = "Dodaj wzornik";
            this.WzornikCheckBox.UseVisualStyleBackColor = true;
            // 
            // OverrideCheckBox
            // 
            this.OverrideCheckBox.AutoSize = true;
            this.OverrideCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OverrideCheckBox.Location = new System.Drawing.Point(0, 0);
            this.OverrideCheckBox.Name = "OverrideCheckBox";
            this.OverrideCheckBox.Size = new System.Drawing.Size(1204, 34);
            this.OverrideCheckBox.TabIndex = 2;
            this.OverrideCheckBox.Text = "Nadpisz jeśli istnieją";
            this.OverrideCheckBox.UseVisualStyleBackColor = true;
            // 
            // AttentionDataGridView
            // 
            this.AttentionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AttentionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Section,
            this.Acution,
            this.CurrentAttention,
            this.GeneratedAttentiobn});
            this.AttentionDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttentionDataGridView.Location = new System.Drawing.Point(4, 106);
            this.AttentionDataGridView.Margin = new System.Windows.Forms.Padding(4);
            this.AttentionDataGridView.Name = "AttentionDataGridView";
            this.AttentionDataGridView.Size = new System.Drawing.Size(1196, 262);
            this.AttentionDataGridView.TabIndex = 3;
            // 
            // Section
            // 
            this.Section.HeaderText = "Sekcja";
            this.Section.Name = "Section";
            this.Section.ReadOnly = true;
            this.Section.Width = 120;
            // 
            // Acution
            // 
            this.Acution.HeaderText = "Aukcja";
            this.Acution.Name = "Acution";
            this.Acution.ReadOnly = true;
            this.Acution.Width = 250;
            // 
            // CurrentAttention
            // 
            this.CurrentAttention.HeaderText = "Obecne Uwagi";
            this.CurrentAttention.Name = "CurrentAttention";
            this.CurrentAttention.ReadOnly = true;
            this.CurrentAttention.Width = 200;
            // 
            // GeneratedAttentiobn
            // 
            this.GeneratedAttentiobn.HeaderText = "Wygenerowane uwagi";
            this.GeneratedAttentiobn.Name = "GeneratedAttentiobn";
            this.GeneratedAttentiobn.Width = 200;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.CancelButton);
            this.panel4.Controls.Add(this.SaveButton);
            this.panel4.Controls.Add(this.PreviewButton);
            this.panel4.Location = new System.Drawing.Point(3, 375);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(910, 28);
            this.panel4.TabIndex = 4;
            // 
            // PreviewButton
            // 
            this.PreviewButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.PreviewButton.Location = new System.Drawing.Point(0, 0);
            this.PreviewButton.MaximumSize = new System.Drawing.Size(85, 28);
            this.PreviewButton.MinimumSize = new System.Drawing.Size(85, 28);
            this.PreviewButton.Name = "PreviewButton";
            this.PreviewButton.Size = new System.Drawing.Size(85, 28);
            this.PreviewButton.TabIndex = 0;
            this.PreviewButton.Text = "Podgląd";
            this.PreviewButton.UseVisualStyleBackColor = true;
            this.PreviewButton.Click += new System.EventHandler(this.PreviewButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Location = new System.Drawing.Point(825, 0);
            this.SaveButton.MaximumSize = new System.Drawing.Size(85, 28);
            this.SaveButton.MinimumSize = new System.Drawing.Size(85, 28);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(85, 28);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "Zapisz";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CancelButton.Location = new System.Drawing.Point(740, 0);
            this.CancelButton.MaximumSize = new System.Drawing.Size(85, 28);
            this.CancelButton.MinimumSize = new System.Drawing.Size(85, 28);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(85, 28);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Anuluj";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // AttentionManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 406);
            this.Controls.Add(this.MainTableLayoutPanel);
            this.Name = "AttentionManager";
            this.Text = "Manadżer Uwag ";
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AttentionDataGridView)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
