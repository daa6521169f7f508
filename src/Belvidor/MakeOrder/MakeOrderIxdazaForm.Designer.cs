namespace Belvidor.Belvidor.MakeOrder
{
    partial class MakeOrderIxdazaForm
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
            this.IxdazaWebBrowser = new System.Windows.Forms.WebBrowser();
            this.OrderListView = new System.Windows.Forms.ListView();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // IxdazaWebBrowser
            // 
            this.IxdazaWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IxdazaWebBrowser.Location = new System.Drawing.Point(400, 0);
            this.IxdazaWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.IxdazaWebBrowser.Name = "IxdazaWebBrowser";
            this.IxdazaWebBrowser.ScriptErrorsSuppressed = true;
            this.IxdazaWebBrowser.Size = new System.Drawing.Size(600, 575);
            this.IxdazaWebBrowser.TabIndex = 0;
            // 
            // OrderListView
            // 
            this.OrderListView.Dock = System.Windows.Forms.DockStyle.Left;
            this.OrderListView.GridLines = true;
            this.OrderListView.Location = new System.Drawing.Point(0, 0);
            this.OrderListView.Name = "OrderListView";
            this.OrderListView.Size = new System.Drawing.Size(400, 575);
            this.OrderListView.TabIndex = 1;
            this.OrderListView.UseCompatibleStateImageBehavior = false;
            this.OrderListView.View = System.Windows.Forms.View.List;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusLabel.Location = new System.Drawing.Point(0, 575);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(1000, 25);
            this.StatusLabel.TabIndex = 2;
            this.StatusLabel.Text = "Oczekiwanie na wykonanie akcji.";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MakeOrderIxdazaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.IxdazaWebBrowser);
            this.Controls.Add(this.OrderListView);
            this.Controls.Add(this.StatusLabel);
            this.Name = "MakeOrderIxdazaForm";
            this.Text = "Wyślij do b2b.ixdaza.eu";
            this.Shown += new System.EventHandler(this.MakeOrderIxdazaForm_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser IxdazaWebBrowser;
        private System.Windows.Forms.ListView OrderListView;
        private System.Windows.Forms.Label StatusLabel;
    }
}
