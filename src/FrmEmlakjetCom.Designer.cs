namespace Obsalin
{
    partial class FrmEmlakjetCom
    {
        private Sunny.UI.UILabel LblCount;
        private Sunny.UI.UIDataGridView Grid;

        private void InitializeComponent()
        {
            this.LblCount = new Sunny.UI.UILabel();
            this.Grid = new Sunny.UI.UIDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // LblCount
            // 
            this.LblCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblCount.Size = new System.Drawing.Size(800, 25);
            // 
            // Grid
            // 
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.ReadOnly = true;
            // 
            // FrmEmlakjetCom
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.LblCount);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
