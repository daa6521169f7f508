namespace Belvidor.Belvidor.MakeOrder
{
    partial class MakeOrderSettingsForm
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
            this.IgnoreSizeCharactersCheckBox = new System.Windows.Forms.CheckBox();
            this.IgnoreNumberKeysCheckBox = new System.Windows.Forms.CheckBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // IgnoreSizeCharactersCheckBox
            // 
            this.IgnoreSizeCharactersCheckBox.AutoSize = true;
            this.IgnoreSizeCharactersCheckBox.Location = new System.Drawing.Point(12, 12);
            this.IgnoreSizeCharactersCheckBox.Name = "IgnoreSizeCharactersCheckBox";
            this.IgnoreSizeCharactersCheckBox.Size = new System.Drawing.Size(322, 21);
            this.IgnoreSizeCharactersCheckBox.TabIndex = 0;
            this.IgnoreSizeCharactersCheckBox.Text = "Ignoruj wielkość znaków przy wyszukiwaniu";
            this.IgnoreSizeCharactersCheckBox.UseVisualStyleBackColor = true;
            // 
            // IgnoreNumberKeysCheckBox
            // 
            this.IgnoreNumberKeysCheckBox.AutoSize = true;
            this.IgnoreNumberKeysCheckBox.Location = new System.Drawing.Point(12, 39);
            this.IgnoreNumberKeysCheckBox.Name = "IgnoreNumberKeysCheckBox";
            this.IgnoreNumberKeysCheckBox.Size = new System.Drawing.Size(322, 21);
            this.IgnoreNumberKeysCheckBox.TabIndex = 1;
            this.IgnoreNumberKeysCheckBox.Text = "Ignoruj klawisze 1-9 na liście produktów";
            this.IgnoreNumberKeysCheckBox.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(259, 70);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // MakeOrderSettingsForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 105);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.IgnoreNumberKeysCheckBox);
            this.Controls.Add(this.IgnoreSizeCharactersCheckBox);
            this.Name = "MakeOrderSettingsForm";
            this.Text = "Ustawienia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox IgnoreSizeCharactersCheckBox;
        private System.Windows.Forms.CheckBox IgnoreNumberKeysCheckBox;
        private System.Windows.Forms.Button OkButton;
    }
}
