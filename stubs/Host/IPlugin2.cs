/*
 * Stands in for the host program: the contract that a plug-in implements for one account.
 */
using System.Threading.Tasks;

namespace SunnyUI;

public interface IPlugin2
{
    string Name();
    FrmTemplate PluginForm();
    void Stop();
    void ResetCount();
    Task Start();
}
