namespace WelsaLin.Photos
{
    partial class PhotosMark
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.Windows.Forms.TableLayoutPanel MenuTableLayoutPanel;
        private System.Windows.Forms.Label SourceFolderLabel;
        private System.Windows.Forms.Label DestinationFolderLabel;
        private System.Windows.Forms.Button DestinationFolderButton;
        private System.Windows.Forms.Button SourceFolderButton;
        private System.Windows.Forms.TableLayoutPanel MainTableLayoutPanel;
        private System.Windows.Forms.ComboBox AddLogoBelvidorComboBox;
        private System.Windows.Forms.ComboBox AddLogoProducerComboBox;
        private System.Windows.Forms.ComboBox AddSymbolComboBox;
        private System.Windows.Forms.CheckBox AddLogoBelvidorCheckBox;
        private System.Windows.Forms.CheckBox AddLogoProducerCheckBox;
        private System.Windows.Forms.CheckBox AddSymbolCheckBox;
        private System.Windows.Forms.ListView SourceImageListView;
        private System.Windows.Forms.ImageList SourceImageList;
        private System.Windows.Forms.ListView DestinationImageListView;
        private System.Windows.Forms.Button MarkActionButton;
        private System.Windows.Forms.CheckBox GroupToFoldersBySymbolCheckBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.MenuTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SourceFolderLabel = new System.Windows.Forms.Label();
            this.DestinationFolderButton = new System.Windows.Forms.Button();
            this.DestinationFolderLabel = new System.Windows.Forms.Label();
            this.SourceFolderButton = new System.Windows.Forms.Button();
            this.AddLogoBelvidorComboBox = new System.Windows.Forms.ComboBox();
            this.AddLogoProducerComboBox = new System.Windows.Forms.ComboBox();
            this.AddSymbolComboBox = new System.Windows.Forms.ComboBox();
            this.AddLogoBelvidorCheckBox = new System.Windows.Forms.CheckBox();
            this.AddLogoProducerCheckBox = new System.Windows.Forms.CheckBox();
            this.AddSymbolCheckBox = new System.Windows.Forms.CheckBox();
            this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.DestinationImageListView = new System.Windows.Forms.ListView();
            this.SourceImageListView = new System.Windows.Forms.ListView();
            this.SourceImageList = new System.Windows.Forms.ImageList(this.components);
            this.MarkActionButton = new System.Windows.Forms.Button();
            this.GroupToFoldersBySymbolCheckBox = new System.Windows.Forms.CheckBox();
            this.MenuTableLayoutPanel.SuspendLayout();
            this.MainTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.FileName = "openFileDialog1";
            // 
            // MenuTableLayoutPanel
            // 
            this.MenuTableLayoutPanel.ColumnCount = 1;
            this.MenuTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MenuTableLayoutPanel.Controls.Add(this.SourceFolderLabel, 0, 0);
            this.MenuTableLayoutPanel.Controls.Add(this.SourceFolderButton, 0, 1);
            this.MenuTableLayoutPanel.Controls.Add(this.MarkActionButton, 0, 11);
            this.MenuTableLayoutPanel.Controls.Add(this.AddSymbolComboBox, 0, 10);
            this.MenuTableLayoutPanel.Controls.Add(this.AddSymbolCheckBox, 0, 9);
            this.MenuTableLayoutPanel.Controls.Add(this.AddLogoProducerComboBox, 0, 8);
            this.MenuTableLayoutPanel.Controls.Add(this.AddLogoProducerCheckBox, 0, 7);
            this.MenuTableLayoutPanel.Controls.Add(this.AddLogoBelvidorComboBox, 0, 6);
            this.MenuTableLayoutPanel.Controls.Add(this.AddLogoBelvidorCheckBox, 0, 5);
            this.MenuTableLayoutPanel.Controls.Add(this.DestinationFolderLabel, 0, 2);
            this.MenuTableLayoutPanel.Controls.Add(this.DestinationFolderButton, 0, 3);
            this.MenuTableLayoutPanel.Controls.Add(this.GroupToFoldersBySymbolCheckBox, 0, 4);
            this.MenuTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.MenuTableLayoutPanel.Name = "MenuTableLayoutPanel";
            this.MenuTableLayoutPanel.RowCount = 12;
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.MenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MenuTableLayoutPanel.Size = new System.Drawing.Size(194, 365);
            this.MenuTableLayoutPanel.TabIndex = 0;
            // 
            // SourceFolderLabel
            // 
            this.SourceFolderLabel.AutoSize = true;
            this.SourceFolderLabel.Location = new System.Drawing.Point(3, 5);
            this.SourceFolderLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.SourceFolderLabel.Name = "SourceFolderLabel";
            this.SourceFolderLabel.Size = new System.Drawing.Size(136, 13);
            this.SourceFolderLabel.TabIndex = 0;
            this.SourceFolderLabel.Text = "Folder źródłowy z zdjęciaim";
            // 
            // DestinationFolderButton
            // 
            this.DestinationFolderButton.Location = new System.Drawing.Point(3, 83);
            this.DestinationFolderButton.Name = "DestinationFolderButton";
            this.DestinationFolderButton.Size = new System.Drawing.Size(188, 24);
            this.DestinationFolderButton.TabIndex = 3;
            this.DestinationFolderButton.Text = "Wybierz";
            this.DestinationFolderButton.UseVisualStyleBackColor = true;
            this.DestinationFolderButton.Click += new System.EventHandler(this.DestinationFolderButton_Click);
            // 
            // DestinationFolderLabel
            // 
            this.DestinationFolderLabel.AutoSize = true;
            this.DestinationFolderLabel.Location = new System.Drawing.Point(3, 60);
            this.DestinationFolderLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.DestinationFolderLabel.Name = "DestinationFolderLabel";
            this.DestinationFolderLabel.Size = new System.Drawing.Size(135, 13);
            this.DestinationFolderLabel.TabIndex = 1;
            this.DestinationFolderLabel.Text = "Folder docelowy na zdjęcia";
            // 
            // SourceFolderButton
            // 
            this.SourceFolderButton.Location = new System.Drawing.Point(3, 28);
            this.SourceFolderButton.Name = "SourceFolderButton";
            this.SourceFolderButton.Size = new System.Drawing.Size(188, 24);
            this.SourceFolderButton.TabIndex = 5;
            this.SourceFolderButton.Text = "Wybierz";
            this.SourceFolderButton.UseVisualStyleBackColor = true;
            this.SourceFolderButton.Click += new System.EventHandler(this.SourceFolderButton_Click);
            // 
            // AddLogoBelvidorComboBox
            // 
            this.AddLogoBelvidorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddLogoBelvidorComboBox.Enabled = false;
            this.AddLogoBelvidorComboBox.FormattingEnabled = true;
            this.AddLogoBelvidorComboBox.Location = new System.Drawing.Point(3, 163);
            this.AddLogoBelvidorComboBox.MaximumSize = new System.Drawing.Size(188, 0);
            this.AddLogoBelvidorComboBox.MinimumSize = new System.Drawing.Size(188, 0);
            this.AddLogoBelvidorComboBox.Name = "AddLogoBelvidorComboBox";
            this.AddLogoBelvidorComboBox.Size = new System.Drawing.Size(188, 21);
            this.AddLogoBelvidorComboBox.TabIndex = 9;
            // 
            // AddLogoProducerComboBox
            // 
            this.AddLogoProducerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddLogoProducerComboBox.Enabled = false;
            this.AddLogoProducerComboBox.FormattingEnabled = true;
            this.AddLogoProducerComboBox.Location = new System.Drawing.Point(3, 218);
            this.AddLogoProducerComboBox.MaximumSize = new System.Drawing.Size(188, 0);
            this.AddLogoProducerComboBox.MinimumSize = new System.Drawing.Size(188, 0);
            this.AddLogoProducerComboBox.Name = "AddLogoProducerComboBox";
            this.AddLogoProducerComboBox.Size = new System.Drawing.Size(188, 21);
            this.AddLogoProducerComboBox.TabIndex = 10;
            // 
            // AddSymbolComboBox
            // 
            this.AddSymbolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddSymbolComboBox.Enabled = false;
            this.AddSymbolComboBox.FormattingEnabled = true;
            this.AddSymbolComboBox.Location = new System.Drawing.Point(3, 273);
            this.AddSymbolComboBox.MaximumSize = new System.Drawing.Size(188, 0);
            this.AddSymbolComboBox.MinimumSize = new System.Drawing.Size(188, 0);
            this.AddSymbolComboBox.Name = "AddSymbolComboBox";
            this.AddSymbolComboBox.Size = new System.Drawing.Size(188, 21);
            this.AddSymbolComboBox.TabIndex = 11;
            // 
            // AddLogoBelvidorCheckBox
            // 
            this.AddLogoBelvidorCheckBox.AutoSize = true;
            this.AddLogoBelvidorCheckBox.Location = new System.Drawing.Point(3, 138);
            this.AddLogoBelvidorCheckBox.MaximumSize = new System.Drawing.Size(188, 19);
            this.AddLogoBelvidorCheckBox.MinimumSize = new System.Drawing.Size(188, 19);
            this.AddLogoBelvidorCheckBox.Name = "AddLogoBelvidorCheckBox";
            this.AddLogoBelvidorCheckBox.Size = new System.Drawing.Size(188, 19);
            this.AddLogoBelvidorCheckBox.TabIndex = 12;
            this.AddLogoBelvidorCheckBox.Text = "Dodaj logo belvidor";
            this.AddLogoBelvidorCheckBox.UseVisualStyleBackColor = true;
            this.AddLogoBelvidorCheckBox.CheckedChanged += new System.EventHandler(this.AddLogoBelvidorCheckBox_CheckedChanged);
            // 
            // AddLogoProducerCheckBox
            // 
            this.AddLogoProducerCheckBox.AutoSize = true;
            this.AddLogoProducerCheckBox.Location = new System.Drawing.Point(3, 193);
            this.AddLogoProducerCheckBox.MaximumSize = new System.Drawing.Size(188, 19);
            this.AddLogoProducerCheckBox.MinimumSize = new System.Drawing.Size(188, 19);
            this.AddLogoProducerCheckBox.Name = "AddLogoProducerCheckBox";
            this.AddLogoProducerCheckBox.Size = new System.Drawing.Size(188, 19);
            this.AddLogoProducerCheckBox.TabIndex = 13;
            this.AddLogoProducerCheckBox.Text = "Dodaj logo producenta";
            this.AddLogoProducerCheckBox.UseVisualStyleBackColor = true;
            this.AddLogoProducerCheckBox.CheckedChanged += new System.EventHandler(this.AddLogoProducerCheckBox_CheckedChanged);
            // 
            // AddSymbolCheckBox
            // 
            this.AddSymbolCheckBox.AutoSize = true;
            this.AddSymbolCheckBox.Location = new System.Drawing.Point(3, 248);
            this.AddSymbolCheckBox.MaximumSize = new System.Drawing.Size(188, 19);
            this.AddSymbolCheckBox.MinimumSize = new System.Drawing.Size(188, 19);
            this.AddSymbolCheckBox.Name = "AddSymbolCheckBox";
            this.AddSymbolCheckBox.Size = new System.Drawing.Size(188, 19);
            this.AddSymbolCheckBox.TabIndex = 14;
            this.AddSymbolCheckBox.Text = "Dodaj Symbol produktu";
            this.AddSymbolCheckBox.UseVisualStyleBackColor = true;
            this.AddSymbolCheckBox.CheckedChanged += new System.EventHandler(this.AddSymbolCheckBox_CheckedChanged);
            // 
            // MainTableLayoutPanel
            // 
            this.MainTableLayoutPanel.ColumnCount = 3;
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTableLayoutPanel.Controls.Add(this.DestinationImageListView, 2, 0);
            this.MainTableLayoutPanel.Controls.Add(this.MenuTableLayoutPanel, 0, 0);
            this.MainTableLayoutPanel.Controls.Add(this.SourceImageListView, 1, 0);
            this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            this.MainTableLayoutPanel.RowCount = 1;
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.Size = new System.Drawing.Size(870, 371);
            this.MainTableLayoutPanel.TabIndex = 1;
            // 
            // DestinationImageListView
            // 
            this.DestinationImageListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestinationImageListView.Location = new System.Drawing.Point(538, 3);
            this.DestinationImageListView.Name = "DestinationImageListView";
            this.DestinationImageListView.Size = new System.Drawing.Size(329, 365);
            this.DestinationImageListView.TabIndex = 3;
            this.DestinationImageListView.UseCompatibleStateImageBehavior = false;
            // 
            // SourceImageListView
            // 
            this.SourceImageListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SourceImageListView.Location = new System.Drawing.Point(203, 3);
            this.SourceImageListView.Name = "SourceImageListView";
            this.SourceImageListView.Size = new System.Drawing.Size(329, 365);
            this.SourceImageListView.TabIndex = 2;
            this.SourceImageListView.UseCompatibleStateImageBehavior = false;
            // 
            // SourceImageList
            // 
            this.SourceImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.SourceImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.SourceImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MarkActionButton
            // 
            this.MarkActionButton.Location = new System.Drawing.Point(3, 313);
            this.MarkActionButton.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.MarkActionButton.MaximumSize = new System.Drawing.Size(188, 23);
            this.MarkActionButton.MinimumSize = new System.Drawing.Size(188, 23);
            this.MarkActionButton.Name = "MarkActionButton";
            this.MarkActionButton.Size = new System.Drawing.Size(188, 23);
            this.MarkActionButton.TabIndex = 15;
            this.MarkActionButton.Text = "Oznacz";
            this.MarkActionButton.UseVisualStyleBackColor = true;
            this.MarkActionButton.Click += new System.EventHandler(this.MarkActionButton_Click);
            // 
            // GroupToFoldersBySymbolCheckBox
            // 
            this.GroupToFoldersBySymbolCheckBox.AutoSize = true;
            this.GroupToFoldersBySymbolCheckBox.Location = new System.Drawing.Point(3, 113);
            this.GroupToFoldersBySymbolCheckBox.Name = "GroupToFoldersBySymbolCheckBox";
            this.GroupToFoldersBySymbolCheckBox.Size = new System.Drawing.Size(171, 17);
            this.GroupToFoldersBySymbolCheckBox.TabIndex = 16;
            this.GroupToFoldersBySymbolCheckBox.Text = "Grupuj do folderów po symbolu";
            this.GroupToFoldersBySymbolCheckBox.UseVisualStyleBackColor = true;
            // 
            // PhotosMark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 371);
            this.Controls.Add(this.MainTableLayoutPanel);
            this.Name = "PhotosMark";
            this.Text = "Oznacz zdjęcia";
            this.MenuTableLayoutPanel.ResumeLayout(false);
            this.MenuTableLayoutPanel.PerformLayout();
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
