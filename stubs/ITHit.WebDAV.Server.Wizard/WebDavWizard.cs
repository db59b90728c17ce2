// Stand-in for the maker's licence registration wizard, which can't be had here:
// it shows one plain window and registers no licence.
using System.Windows.Forms;

namespace ITHit.WebDAV.Server.Wizard5_8_3741_14
{
    public static class WebDavWizard
    {
        public static void RegistrationRun()
        {
            using (Form form = new Form())
            {
                Button close = new Button();
                close.Text = "Close";
                close.Dock = DockStyle.Bottom;
                Label text = new Label();
                text.Text = "This stand-in for the registration wizard registers no licence.";
                text.Dock = DockStyle.Fill;
                form.Text = "Registration Wizard";
                form.Controls.Add(text);
                form.Controls.Add(close);
                form.CancelButton = close;
                form.ShowDialog();
            }
        }
    }
}
