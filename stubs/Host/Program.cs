/*
 * Stand-in for the host program, which is not rebuilt: it does the host's part for one account
 * and no more. Its main window is the menu window, with the host's calls on the plug-in as menu
 * items, and shows the plug-in's form. Use: Host.exe SITE_ADDRESS
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var account = new Account { Code = "demo", Id = "1" };
            var frmMenu = new Form { ClientSize = new System.Drawing.Size(820, 560) };
            var plugin = new AppPlugin(account, frmMenu);
            if (args.Length > 0) plugin.FrmPlugin.BaseUrl = args[0];
            frmMenu.Text = plugin.Name();

            var menu = new MenuStrip();
            menu.Items.Add("Start", null, (sender, e) => plugin.Start());
            menu.Items.Add("Reset count", null, (sender, e) => plugin.ResetCount());
            menu.Items.Add("Stop", null, (sender, e) => plugin.Stop());

            var form = plugin.PluginForm();
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            frmMenu.Controls.Add(form);
            frmMenu.Controls.Add(menu);
            form.Show();
            Application.Run(frmMenu);
        }
    }
}
