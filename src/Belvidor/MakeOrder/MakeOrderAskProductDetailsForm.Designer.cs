namespace Belvidor.Belvidor.MakeOrder
{
    partial class MakeOrderAskProductDetailsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ProductCaptionLabel = new System.Windows.Forms.Label();
            this.SelectDetailsPanel = new System.Windows.Forms.Panel();
            this.SelectVariantPanel = new System.Windows.Forms.Panel();
            this.VariantTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Variant3Button = new System.Windows.Forms.Button();
            this.Variant5Button = new System.Windows.Forms.Button();
            this.Variant7Button = new System.Windows.Forms.Button();
            this.Variant8Button = new System.Windows.Forms.Button();
            this.Variant6Button = new System.Windows.Forms.Button();
            this.Variant1Button = new System.Windows.Forms.Button();
            this.Variant9Button = new System.Windows.Forms.Button();
            this.Variant2Button = new System.Windows.Forms.Button();
            this.Variant4Button = new System.Windows.Forms.Button();
            this.SelectCountPanel = new System.Windows.Forms.Panel();
            this.CountTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Count7Button = new System.Windows.Forms.Button();
            this.Count6Button = new System.Windows.Forms.Button();
            this.Count9Button = new System.Windows.Forms.Button();
            this.Count8Button = new System.Windows.Forms.Button();
            this.Count5Button = new System.Windows.Forms.Button();
            this.Count2Button = new System.Windows.Forms.Button();
            this.Count1Button = new System.Windows.Forms.Button();
            this.Count4Button = new System.Windows.Forms.Button();
            this.Count3Button = new System.Windows.Forms.Button();
            this.MainTableLayoutPanel.SuspendLayout();
            this.SelectDetailsPanel.SuspendLayout();
            this.SelectVariantPanel.SuspendLayout();
            this.VariantTableLayoutPanel.SuspendLayout();
            this.SelectCountPanel.SuspendLayout();
            this.CountTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTableLayoutPanel
            // 
            this.MainTableLayoutPanel.ColumnCount = 1;
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.MainTableLayoutPanel.Controls.Add(this.ProductCaptionLabel, 0, 0);
            this.MainTableLayoutPanel.Controls.Add(this.SelectDetailsPanel, 0, 1);
            this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            this.MainTableLayoutPanel.RowCount = 2;
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.Size = new System.Drawing.Size(384, 461);
            this.MainTableLayoutPanel.TabIndex = 0;
            // 
            // ProductCaptionLabel
            // 
            this.ProductCaptionLabel.AutoSize = true;
            this.ProductCaptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProductCaptionLabel.Location = new System.Drawing.Point(3, 0);
            this.ProductCaptionLabel.Name = "ProductCaptionLabel";
            this.ProductCaptionLabel.Size = new System.Drawing.Size(378, 30);
            this.ProductCaptionLabel.TabIndex = 0;
            this.ProductCaptionLabel.Text = "Nazwa Produktu";
            // 
            // SelectDetailsPanel
            // 
            this.SelectDetailsPanel.Controls.Add(this.SelectVariantPanel);
            this.SelectDetailsPanel.Controls.Add(this.SelectCountPanel);
            this.SelectDetailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectDetailsPanel.Location = new System.Drawing.Point(3, 33);
            this.SelectDetailsPanel.Name = "SelectDetailsPanel";
            this.SelectDetailsPanel.Size = new System.Drawing.Size(378, 425);
            this.SelectDetailsPanel.TabIndex = 5;
            // 
            // SelectVariantPanel
            // 
            this.SelectVariantPanel.Controls.Add(this.VariantTableLayoutPanel);
            this.SelectVariantPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectVariantPanel.Location = new System.Drawing.Point(0, 141);
            this.SelectVariantPanel.Name = "SelectVariantPanel";
            this.SelectVariantPanel.Size = new System.Drawing.Size(378, 284);
            this.SelectVariantPanel.TabIndex = 5;
            // 
            // VariantTableLayoutPanel
            // 
            this.VariantTableLayoutPanel.ColumnCount = 1;
            this.VariantTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.30308F));
            this.VariantTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.48458F));
            this.VariantTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.21234F));
            this.VariantTableLayoutPanel.Controls.Add(this.Variant3Button, 0, 2);
            this.VariantTableLayoutPanel.Controls.Add(this.Variant5Button, 0, 4);
            this.VariantTableLayoutPanel.Controls.Add(this.Variant7Button, 0, 6);
            this.VariantTableLayoutPanel.Controls.Add(this.Variant8Button, 0, 7);
            this.VariantTableLayoutPanel.Controls.Add(this.Variant6Button, 0, 5);
            this.VariantTableLayoutPanel.Controls.Add(this.Variant1Button, 0, 0);
            this.VariantTableLayoutPanel.Controls.Add(this.Variant9Button, 0, 8);
            this.VariantTableLayoutPanel.Controls.Add(this.Variant2Button, 0, 1);
            this.VariantTableLayoutPanel.Controls.Add(this.Variant4Button, 0, 3);
            this.VariantTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VariantTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.VariantTableLayoutPanel.Name = "VariantTableLayoutPanel";
            this.VariantTableLayoutPanel.RowCount = 9;
            this.VariantTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.VariantTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.VariantTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.VariantTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.VariantTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.VariantTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.VariantTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.VariantTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.VariantTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.VariantTableLayoutPanel.Size = new System.Drawing.Size(378, 284);
            this.VariantTableLayoutPanel.TabIndex = 4;
            // 
            // Variant3Button
            // 
            this.Variant3Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Variant3Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Variant3Button.Location = new System.Drawing.Point(3, 65);
            this.Variant3Button.Name = "Variant3Button";
            this.Variant3Button.Size = new System.Drawing.Size(372, 25);
            this.Variant3Button.TabIndex = 9;
            this.Variant3Button.Text = "Wariant";
            this.Variant3Button.UseVisualStyleBackColor = true;
            this.Variant3Button.Visible = false;
            this.Variant3Button.Click += new System.EventHandler(this.Variant3Button_Click);
            // 
            // Variant5Button
            // 
            this.Variant5Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Variant5Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Variant5Button.Location = new System.Drawing.Point(3, 127);
            this.Variant5Button.Name = "Variant5Button";
            this.Variant5Button.Size = new System.Drawing.Size(372, 25);
            this.Variant5Button.TabIndex = 8;
            this.Variant5Button.Text = "Wariant";
            this.Variant5Button.UseVisualStyleBackColor = true;
            this.Variant5Button.Visible = false;
            this.Variant5Button.Click += new System.EventHandler(this.Variant5Button_Click);
            // 
            // Variant7Button
            // 
            this.Variant7Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Variant7Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Variant7Button.Location = new System.Drawing.Point(3, 189);
            this.Variant7Button.Name = "Variant7Button";
            this.Variant7Button.Size = new System.Drawing.Size(372, 25);
            this.Variant7Button.TabIndex = 7;
            this.Variant7Button.Text = "Wariant";
            this.Variant7Button.UseVisualStyleBackColor = true;
            this.Variant7Button.Visible = false;
            this.Variant7Button.Click += new System.EventHandler(this.Variant7Button_Click);
            // 
            // Variant8Button
            // 
            this.Variant8Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Variant8Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Variant8Button.Location = new System.Drawing.Point(3, 220);
            this.Variant8Button.Name = "Variant8Button";
            this.Variant8Button.Size = new System.Drawing.Size(372, 25);
            this.Variant8Button.TabIndex = 6;
            this.Variant8Button.Text = "Wariant";
            this.Variant8Button.UseVisualStyleBackColor = true;
            this.Variant8Button.Visible = false;
            this.Variant8Button.Click += new System.EventHandler(this.Variant8Button_Click);
            // 
            // Variant6Button
            // 
            this.Variant6Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Variant6Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Variant6Button.Location = new System.Drawing.Point(3, 158);
            this.Variant6Button.Name = "Variant6Button";
            this.Variant6Button.Size = new System.Drawing.Size(372, 25);
            this.Variant6Button.TabIndex = 5;
            this.Variant6Button.Text = "Wariant";
            this.Variant6Button.UseVisualStyleBackColor = true;
            this.Variant6Button.Visible = false;
            this.Variant6Button.Click += new System.EventHandler(this.Variant6Button_Click);
            // 
            // Variant1Button
            // 
            this.Variant1Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Variant1Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Variant1Button.Location = new System.Drawing.Point(3, 3);
            this.Variant1Button.Name = "Variant1Button";
            this.Variant1Button.Size = new System.Drawing.Size(372, 25);
            this.Variant1Button.TabIndex = 4;
            this.Variant1Button.Text = "Wariant";
            this.Variant1Button.UseVisualStyleBackColor = true;
            this.Variant1Button.Visible = false;
            this.Variant1Button.Click += new System.EventHandler(this.Variant1Button_Click);
            // 
            // Variant9Button
            // 
            this.Variant9Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Variant9Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Variant9Button.Location = new System.Drawing.Point(3, 251);
            this.Variant9Button.Name = "Variant9Button";
            this.Variant9Button.Size = new System.Drawing.Size(372, 30);
            this.Variant9Button.TabIndex = 3;
            this.Variant9Button.Text = "Wariant";
            this.Variant9Button.UseVisualStyleBackColor = true;
            this.Variant9Button.Visible = false;
            this.Variant9Button.Click += new System.EventHandler(this.Variant9Button_Click);
            // 
            // Variant2Button
            // 
            this.Variant2Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Variant2Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Variant2Button.Location = new System.Drawing.Point(3, 34);
            this.Variant2Button.Name = "Variant2Button";
            this.Variant2Button.Size = new System.Drawing.Size(372, 25);
            this.Variant2Button.TabIndex = 2;
            this.Variant2Button.Text = "Wariant";
            this.Variant2Button.UseVisualStyleBackColor = true;
            this.Variant2Button.Visible = false;
            this.Variant2Button.Click += new System.EventHandler(this.Variant2Button_Click);
            // 
            // Variant4Button
            // 
            this.Variant4Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Variant4Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Variant4Button.Location = new System.Drawing.Point(3, 96);
            this.Variant4Button.Name = "Variant4Button";
            this.Variant4Button.Size = new System.Drawing.Size(372, 25);
            this.Variant4Button.TabIndex = 1;
            this.Variant4Button.Text = "Wariant";
            this.Variant4Button.UseVisualStyleBackColor = true;
            this.Variant4Button.Visible = false;
            this.Variant4Button.Click += new System.EventHandler(this.Variant4Button_Click);
            // 
            // SelectCountPanel
            // 
            this.SelectCountPanel.Controls.Add(this.CountTableLayoutPanel);
            this.SelectCountPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectCountPanel.Location = new System.Drawing.Point(0, 0);
            this.SelectCountPanel.Name = "SelectCountPanel";
            this.SelectCountPanel.Size = new System.Drawing.Size(378, 141);
            this.SelectCountPanel.TabIndex = 4;
            // 
            // CountTableLayoutPanel
            // 
            this.CountTableLayoutPanel.ColumnCount = 3;
            this.CountTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.CountTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.51499F));
            this.CountTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.24251F));
            this.CountTableLayoutPanel.Controls.Add(this.Count7Button, 0, 2);
            this.CountTableLayoutPanel.Controls.Add(this.Count6Button, 2, 1);
            this.CountTableLayoutPanel.Controls.Add(this.Count9Button, 2, 2);
            this.CountTableLayoutPanel.Controls.Add(this.Count8Button, 1, 2);
            this.CountTableLayoutPanel.Controls.Add(this.Count5Button, 1, 1);
            this.CountTableLayoutPanel.Controls.Add(this.Count2Button, 0, 0);
            this.CountTableLayoutPanel.Controls.Add(this.Count1Button, 0, 0);
            this.CountTableLayoutPanel.Controls.Add(this.Count4Button, 0, 1);
            this.CountTableLayoutPanel.Controls.Add(this.Count3Button, 0, 0);
            this.CountTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CountTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.CountTableLayoutPanel.Name = "CountTableLayoutPanel";
            this.CountTableLayoutPanel.RowCount = 3;
            this.CountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.CountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.CountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.CountTableLayoutPanel.Size = new System.Drawing.Size(378, 141);
            this.CountTableLayoutPanel.TabIndex = 3;
            // 
            // Count7Button
            // 
            this.Count7Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Count7Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Count7Button.Location = new System.Drawing.Point(3, 97);
            this.Count7Button.Name = "Count7Button";
            this.Count7Button.Size = new System.Drawing.Size(119, 41);
            this.Count7Button.TabIndex = 9;
            this.Count7Button.Text = "7";
            this.Count7Button.UseVisualStyleBackColor = true;
            this.Count7Button.Click += new System.EventHandler(this.Count7Button_Click);
            // 
            // Count6Button
            // 
            this.Count6Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Count6Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Count6Button.Location = new System.Drawing.Point(254, 50);
            this.Count6Button.Name = "Count6Button";
            this.Count6Button.Size = new System.Drawing.Size(121, 41);
            this.Count6Button.TabIndex = 8;
            this.Count6Button.Text = "6";
            this.Count6Button.UseVisualStyleBackColor = true;
            this.Count6Button.Click += new System.EventHandler(this.Count6Button_Click);
            // 
            // Count9Button
            // 
            this.Count9Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Count9Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Count9Button.Location = new System.Drawing.Point(254, 97);
            this.Count9Button.Name = "Count9Button";
            this.Count9Button.Size = new System.Drawing.Size(121, 41);
            this.Count9Button.TabIndex = 7;
            this.Count9Button.Text = "9";
            this.Count9Button.UseVisualStyleBackColor = true;
            this.Count9Button.Click += new System.EventHandler(this.Count9Button_Click);
            // 
            // Count8Button
            // 
            this.Count8Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Count8Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Count8Button.Location = new System.Drawing.Point(128, 97);
            this.Count8Button.Name = "Count8Button";
            this.Count8Button.Size = new System.Drawing.Size(120, 41);
            this.Count8Button.TabIndex = 6;
            this.Count8Button.Text = "8";
            this.Count8Button.UseVisualStyleBackColor = true;
            this.Count8Button.Click += new System.EventHandler(this.Count8Button_Click);
            // 
            // Count5Button
            // 
            this.Count5Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Count5Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Count5Button.Location = new System.Drawing.Point(128, 50);
            this.Count5Button.Name = "Count5Button";
            this.Count5Button.Size = new System.Drawing.Size(120, 41);
            this.Count5Button.TabIndex = 5;
            this.Count5Button.Text = "5";
            this.Count5Button.UseVisualStyleBackColor = true;
            this.Count5Button.Click += new System.EventHandler(this.Count5Button_Click);
            // 
            // Count2Button
            // 
            this.Count2Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Count2Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Count2Button.Location = new System.Drawing.Point(128, 3);
            this.Count2Button.Name = "Count2Button";
            this.Count2Button.Size = new System.Drawing.Size(120, 41);
            this.Count2Button.TabIndex = 4;
            this.Count2Button.Text = "2";
            this.Count2Button.UseVisualStyleBackColor = true;
            this.Count2Button.Click += new System.EventHandler(this.Count2Button_Click);
            // 
            // Count1Button
            // 
            this.Count1Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Count1Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Count1Button.Location = new System.Drawing.Point(3, 3);
            this.Count1Button.Name = "Count1Button";
            this.Count1Button.Size = new System.Drawing.Size(119, 41);
            this.Count1Button.TabIndex = 3;
            this.Count1Button.Text = "1";
            this.Count1Button.UseVisualStyleBackColor = true;
            this.Count1Button.Click += new System.EventHandler(this.Count1Button_Click);
            // 
            // Count4Button
            // 
            this.Count4Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Count4Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Count4Button.Location = new System.Drawing.Point(3, 50);
            this.Count4Button.Name = "Count4Button";
            this.Count4Button.Size = new System.Drawing.Size(119, 41);
            this.Count4Button.TabIndex = 2;
            this.Count4Button.Text = "4";
            this.Count4Button.UseVisualStyleBackColor = true;
            this.Count4Button.Click += new System.EventHandler(this.Count4Button_Click);
            // 
            // Count3Button
            // 
            this.Count3Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Count3Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Count3Button.Location = new System.Drawing.Point(254, 3);
            this.Count3Button.Name = "Count3Button";
            this.Count3Button.Size = new System.Drawing.Size(121, 41);
            this.Count3Button.TabIndex = 1;
            this.Count3Button.Text = "3";
            this.Count3Button.UseVisualStyleBackColor = true;
            this.Count3Button.Click += new System.EventHandler(this.Count3Button_Click);
            // 
            // MakeOrderAskProductDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 461);
            this.Controls.Add(this.MainTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 1000);
            this.MinimumSize = new System.Drawing.Size(300, 100);
            this.Name = "MakeOrderAskProductDetailsForm";
            this.Text = "Szczegóły Produktu";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MakeOrderAskProductDetailsForm_KeyDown);
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.MainTableLayoutPanel.PerformLayout();
            this.SelectDetailsPanel.ResumeLayout(false);
            this.SelectVariantPanel.ResumeLayout(false);
            this.VariantTableLayoutPanel.ResumeLayout(false);
            this.SelectCountPanel.ResumeLayout(false);
            this.CountTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel MainTableLayoutPanel;
        private System.Windows.Forms.Label ProductCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel CountTableLayoutPanel;
        private System.Windows.Forms.Button Count7Button;
        private System.Windows.Forms.Button Count6Button;
        private System.Windows.Forms.Button Count9Button;
        private System.Windows.Forms.Button Count8Button;
        private System.Windows.Forms.Button Count5Button;
        private System.Windows.Forms.Button Count2Button;
        private System.Windows.Forms.Button Count1Button;
        private System.Windows.Forms.Button Count4Button;
        private System.Windows.Forms.Button Count3Button;
        private System.Windows.Forms.Panel SelectDetailsPanel;
        private System.Windows.Forms.Panel SelectVariantPanel;
        private System.Windows.Forms.Panel SelectCountPanel;
        private System.Windows.Forms.TableLayoutPanel VariantTableLayoutPanel;
        private System.Windows.Forms.Button Variant3Button;
        private System.Windows.Forms.Button Variant5Button;
        private System.Windows.Forms.Button Variant7Button;
        private System.Windows.Forms.Button Variant8Button;
        private System.Windows.Forms.Button Variant6Button;
        private System.Windows.Forms.Button Variant1Button;
        private System.Windows.Forms.Button Variant9Button;
        private System.Windows.Forms.Button Variant2Button;
        private System.Windows.Forms.Button Variant4Button;
    }
}
