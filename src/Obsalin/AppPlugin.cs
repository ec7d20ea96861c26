/*
 * Adapts one account to the host's IPlugin2 contract; the constructor builds the account's form
 * and a template form that wraps it, and Stop and ResetCount forward to that account form.
 */
using System.Threading.Tasks;
using SunnyUI;

namespace Obsalin;

public class AppPlugin : IPlugin2
{
    public readonly Account Account;
    public readonly FrmVivastreetIt FrmPlugin;
    public readonly FrmTemplate FrmTemplate;

    public AppPlugin(Account account, dynamic frmMenu)
    {
        Account = account;
        FrmPlugin = new FrmVivastreetIt(account, frmMenu);
        FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
    }

    public string Name()
    {
        return Account.Code + Module1.SERT("었", 2010695137) + Account.Id;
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

    /// <summary>
    /// No await runs inside, so the body completes synchronously, and any exception from
    /// FrmPlugin.Start is stored in the returned task.
    /// </summary>
    public async Task Start()
    {
        FrmPlugin.Start();
    }
}
