/*
 * The settings window of one account: a search keyword, the Options button that opens the settings
 * dialog, and the work window filling the rest.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmTemplate : UIForm
    {
        private readonly FrmEmlakjetCom FrmPlugin;

        public FrmTemplate(Account account, Form frmMenu, FrmEmlakjetCom frmPlugin)
        {
            FrmPlugin = frmPlugin;
            InitializeComponent();
            BtnOptions.Text = BaseConfig<CT>.Current.Options;
            frmPlugin.TopLevel = false;
            frmPlugin.FormBorderStyle = FormBorderStyle.None;
            frmPlugin.Dock = DockStyle.Fill;
            Controls.Add(frmPlugin);
            frmPlugin.BringToFront();
            frmPlugin.Show();
        }

        void SearchKeyword_TextChanged(object sender, EventArgs e)
        {
            FrmPlugin.Session.SearchKeyword = SearchKeyword.Text;
        }

        void BtnOptions_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmIndonetworkCoIdSetting(FrmPlugin.Session))
            {
                frm.ShowDialog(this);
            }
        }
    }
}
