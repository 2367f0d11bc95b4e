namespace Obsalin
{
    partial class FrmTemplate
    {
        private System.Windows.Forms.Panel PnlTop;
        private Sunny.UI.UITextBox SearchKeyword;
        private Sunny.UI.UISymbolButton BtnOptions;

        private void InitializeComponent()
        {
            this.PnlTop = new System.Windows.Forms.Panel();
            this.SearchKeyword = new Sunny.UI.UITextBox();
            this.BtnOptions = new Sunny.UI.UISymbolButton();
            this.PnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlTop
            // 
            this.PnlTop.Controls.Add(this.SearchKeyword);
            this.PnlTop.Controls.Add(this.BtnOptions);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Size = new System.Drawing.Size(800, 40);
            // 
            // SearchKeyword
            // 
            this.SearchKeyword.Location = new System.Drawing.Point(10, 8);
            this.SearchKeyword.Size = new System.Drawing.Size(250, 25);
            this.SearchKeyword.TextChanged += new System.EventHandler(this.SearchKeyword_TextChanged);
            // 
            // BtnOptions
            // 
            this.BtnOptions.Location = new System.Drawing.Point(270, 6);
            this.BtnOptions.Size = new System.Drawing.Size(100, 28);
            this.BtnOptions.Click += new System.EventHandler(this.BtnOptions_Click);
            // 
            // FrmTemplate
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.PnlTop);
            this.PnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
