/*
 * Binds one account to the host: it builds the work window and a settings window holding it, and
 * passes host calls on to the work window.
 */
using Obsalin;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;

        public readonly FrmEmlakjetCom FrmPlugin;

        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, object frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmEmlakjetCom(account, (Form)frmMenu);
            // Built second because it receives FrmPlugin.
            FrmTemplate = new FrmTemplate(account, (Form)frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // Joins the account code, a decoded string and the account id.
            return string.Concat(
                Account.Code,
                global::Module1.SERT("\uF129", 20771072),
                Account.Id);
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }

        public async Task Start()
        {
            // With no await, the work window starts synchronously and the task returns already
            // complete.
            FrmPlugin.Start();
        }
    }
}
