namespace WelsaLin.EasyUploader
{
    partial class AttentionManagerForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.DataGridView = new System.Windows.Forms.DataGridView();
            this.Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentAttentions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewAttentions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuctionTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MenuPanel = new System.Windows.Forms.Panel();
            this.SetAttentionButton = new System.Windows.Forms.Button();
            this.MoveToSectionPanel = new System.Windows.Forms.Panel();
            this.MoveToSectionComboBox = new System.Windows.Forms.ComboBox();
            this.MoveToSectionCheckBox = new System.Windows.Forms.CheckBox();
            this.SelectFromSectionPanel = new System.Windows.Forms.Panel();
            this.SelectFromSectionComboBox = new System.Windows.Forms.ComboBox();
            this.SelectFromSectionLabel = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            this.MenuPanel.SuspendLayout();
            this.MoveToSectionPanel.SuspendLayout();
            this.SelectFromSectionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.ContentPanel);
            this.MainPanel.Controls.Add(this.MenuPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(944, 543);
            this.MainPanel.TabIndex = 1;
            // 
            // ContentPanel
            // 
            this.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ContentPanel.Controls.Add(this.DataGridView);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Location = new System.Drawing.Point(239, 0);
            this.ContentPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(705, 543);
            this.ContentPanel.TabIndex = 1;
            // 
            // DataGridView
            // 
            this.DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lp,
            this.CurrentAttentions,
            this.NewAttentions,
            this.AuctionTitle});
            this.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.DataGridView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.ReadOnly = true;
            this.DataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DataGridView.Size = new System.Drawing.Size(701, 539);
            this.DataGridView.TabIndex = 0;
            // 
            // Lp
            // 
            this.Lp.HeaderText = "Lp";
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            // 
            // CurrentAttentions
            // 
            this.CurrentAttentions.HeaderText = "Aktualne uwagi";
            this.CurrentAttentions.Name = "CurrentAttentions";
            this.CurrentAttentions.ReadOnly = true;
            // 
            // NewAttentions
            // 
            this.NewAttentions.HeaderText = "Nowe uwagi";
            this.NewAttentions.Name = "NewAttentions";
            this.NewAttentions.ReadOnly = true;
            // 
            // AuctionTitle
            // 
            this.AuctionTitle.HeaderText = "Tytuł Aukcji";
            this.AuctionTitle.Name = "AuctionTitle";
            this.AuctionTitle.ReadOnly = true;
            // 
            // MenuPanel
            // 
            this.MenuPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MenuPanel.Controls.Add(this.SetAttentionButton);
            this.MenuPanel.Controls.Add(this.MoveToSectionPanel);
            this.MenuPanel.Controls.Add(this.SelectFromSectionPanel);
            this.MenuPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.MenuPanel.Location = new System.Drawing.Point(0, 0);
            this.MenuPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MenuPanel.MaximumSize = new System.Drawing.Size(239, 491);
            this.MenuPanel.MinimumSize = new System.Drawing.Size(239, 491);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new System.Drawing.Size(239, 491);
            this.MenuPanel.TabIndex = 1;
            // 
            // SetAttentionButton
            // 
            this.SetAttentionButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SetAttentionButton.Location = new System.Drawing.Point(0, 459);
            this.SetAttentionButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SetAttentionButton.Name = "SetAttentionButton";
            this.SetAttentionButton.Size = new System.Drawing.Size(235, 28);
            this.SetAttentionButton.TabIndex = 2;
            this.SetAttentionButton.Text = "Wykonaj";
            this.SetAttentionButton.UseVisualStyleBackColor = true;
            this.SetAttentionButton.Click += new System.EventHandler(this.SetAttentionButton_Click);
            // 
            // MoveToSectionPanel
            // 
            this.MoveToSectionPanel.Controls.Add(this.MoveToSectionComboBox);
            this.MoveToSectionPanel.Controls.Add(this.MoveToSectionCheckBox);
            this.MoveToSectionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MoveToSectionPanel.Location = new System.Drawing.Point(0, 62);
            this.MoveToSectionPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MoveToSectionPanel.Name = "MoveToSectionPanel";
            this.MoveToSectionPanel.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MoveToSectionPanel.Size = new System.Drawing.Size(235, 62);
            this.MoveToSectionPanel.TabIndex = 3;
            // 
            // MoveToSectionComboBox
            // 
            this.MoveToSectionComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MoveToSectionComboBox.Enabled = false;
            this.MoveToSectionComboBox.FormattingEnabled = true;
            this.MoveToSectionComboBox.Location = new System.Drawing.Point(4, 33);
            this.MoveToSectionComboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MoveToSectionComboBox.MinimumSize = new System.Drawing.Size(199, 0);
            this.MoveToSectionComboBox.Name = "MoveToSectionComboBox";
            this.MoveToSectionComboBox.Size = new System.Drawing.Size(227, 24);
            this.MoveToSectionComboBox.TabIndex = 5;
            this.MoveToSectionComboBox.SelectedIndexChanged += new System.EventHandler(this.MoveToSectionComboBox_SelectedIndexChanged);
            // 
            // MoveToSectionCheckBox
            // 
            this.MoveToSectionCheckBox.AutoSize = true;
            this.MoveToSectionCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.MoveToSectionCheckBox.Location = new System.Drawing.Point(4, 4);
            this.MoveToSectionCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.MoveToSectionCheckBox.Name = "MoveToSectionCheckBox";
            this.MoveToSectionCheckBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MoveToSectionCheckBox.Size = new System.Drawing.Size(227, 29);
            this.MoveToSectionCheckBox.TabIndex = 8;
            this.MoveToSectionCheckBox.Text = "Przenieś do";
            this.MoveToSectionCheckBox.UseVisualStyleBackColor = true;
            this.MoveToSectionCheckBox.Click += new System.EventHandler(this.MoveToSectionCheckBox_Click);
            // 
            // SelectFromSectionPanel
            // 
            this.SelectFromSectionPanel.Controls.Add(this.SelectFromSectionComboBox);
            this.SelectFromSectionPanel.Controls.Add(this.SelectFromSectionLabel);
            this.SelectFromSectionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectFromSectionPanel.Location = new System.Drawing.Point(0, 0);
            this.SelectFromSectionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SelectFromSectionPanel.Name = "SelectFromSectionPanel";
            this.SelectFromSectionPanel.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SelectFromSectionPanel.Size = new System.Drawing.Size(235, 62);
            this.SelectFromSectionPanel.TabIndex = 3;
            // 
            // SelectFromSectionComboBox
            // 
            this.SelectFromSectionComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectFromSectionComboBox.FormattingEnabled = true;
            this.SelectFromSectionComboBox.Location = new System.Drawing.Point(4, 29);
            this.SelectFromSectionComboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SelectFromSectionComboBox.MinimumSize = new System.Drawing.Size(199, 0);
            this.SelectFromSectionComboBox.Name = "SelectFromSectionComboBox";
            this.SelectFromSectionComboBox.Size = new System.Drawing.Size(227, 24);
            this.SelectFromSectionComboBox.TabIndex = 5;
            // 
            // SelectFromSectionLabel
            // 
            this.SelectFromSectionLabel.AutoSize = true;
            this.SelectFromSectionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectFromSectionLabel.Location = new System.Drawing.Point(4, 4);
            this.SelectFromSectionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SelectFromSectionLabel.Name = "SelectFromSectionLabel";
            this.SelectFromSectionLabel.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SelectFromSectionLabel.Size = new System.Drawing.Size(78, 25);
            this.SelectFromSectionLabel.TabIndex = 6;
            this.SelectFromSectionLabel.Text = "Zakładka:";
            // 
            // AttentionManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 543);
            this.Controls.Add(this.MainPanel);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(847, 580);
            this.Name = "AttentionManagerForm";
            this.ShowIcon = false;
            this.Text = "Manager uwag EasyUploader";
            this.MainPanel.ResumeLayout(false);
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.MenuPanel.ResumeLayout(false);
            this.MoveToSectionPanel.ResumeLayout(false);
            this.MoveToSectionPanel.PerformLayout();
            this.SelectFromSectionPanel.ResumeLayout(false);
            this.SelectFromSectionPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel MenuPanel;
        private System.Windows.Forms.Panel MoveToSectionPanel;
        private System.Windows.Forms.ComboBox MoveToSectionComboBox;
        private System.Windows.Forms.CheckBox MoveToSectionCheckBox;
        private System.Windows.Forms.Panel SelectFromSectionPanel;
        private System.Windows.Forms.ComboBox SelectFromSectionComboBox;
        private System.Windows.Forms.Label SelectFromSectionLabel;
        private System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.DataGridView DataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lp;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentAttentions;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewAttentions;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuctionTitle;
        private System.Windows.Forms.Button SetAttentionButton;
    }
}
