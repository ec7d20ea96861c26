/*
 * Stands in for the host program: the template form that wraps a plug-in's form, filling it.
 */
using System.Windows.Forms;

namespace SunnyUI;

public class FrmTemplate : Form
{
    public FrmTemplate(Account account, dynamic frmMenu, Form frmPlugin)
    {
        Text = account.Code;
        Embed(this, frmPlugin);
    }

    public static void Embed(Control parent, Form form)
    {
        form.TopLevel = false;
        form.FormBorderStyle = FormBorderStyle.None;
        form.Dock = DockStyle.Fill;
        parent.Controls.Add(form);
        form.Show();
    }
}
