/*
 * Stands in for the host program: its menu window and Main. Takes the plug-in's dll path, an
 * account code and an account id, creates the plug-in with that account and this window, shows
 * its form and forwards Start, Stop and Reset count to it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SunnyUI;

public class FrmMenu : Form
{
    public FrmMenu(string pluginPath, Account account)
    {
        var type = Assembly.LoadFrom(pluginPath).GetTypes().First(t => !t.IsInterface && typeof(IPlugin2).IsAssignableFrom(t));
        var plugin = (IPlugin2)Activator.CreateInstance(type, account, this);
        Text = plugin.Name();
        FrmTemplate.Embed(this, plugin.PluginForm());
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        foreach (var (text, action) in new (string, Action)[] {
            ("Start", () => plugin.Start().GetAwaiter().GetResult()), ("Stop", plugin.Stop), ("Reset count", plugin.ResetCount) })
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => action();
            buttons.Controls.Add(button);
        }
        Controls.Add(buttons);
    }

    [STAThread]
    public static void Main(string[] args)
    {
        Application.Run(new FrmMenu(args[0], new Account { Code = args[1], Id = int.Parse(args[2]) }));
    }
}
