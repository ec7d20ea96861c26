/*
 * The account's form: creates and keeps one AppSession for the account, marks it processing on
 * Start, puts its counts back to 0 on ResetCount, and shows it in one label.
 */
using System.Windows.Forms;
using SunnyUI;

namespace Obsalin;

public class FrmVivastreetIt : Form
{
    public readonly AppSession Session;
    private readonly Label _label = new Label { Dock = DockStyle.Fill };

    public FrmVivastreetIt(Account account, dynamic frmMenu)
    {
        Text = account.Code;
        Session = new AppSession(account.Code, Text, new AppSettings());
        Controls.Add(_label);
        ShowSession();
    }

    public void Start()
    {
        Session.IsProcessing = true;
        ShowSession();
    }

    public void ResetCount()
    {
        Session.JmlInsert = 0;
        Session.JmlUpdate = 0;
        Session.JmlIgnored = 0;
        ShowSession();
    }

    private void ShowSession()
    {
        _label.Text = $"{Session.Code}\nProcessing: {Session.IsProcessing}\n"
            + $"Insert: {Session.JmlInsert}  Update: {Session.JmlUpdate}  Ignored: {Session.JmlIgnored}";
    }
}
