// Written from its callers.
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Asks for a user name and password when a server (or proxy) the map page reaches asks for them.
    /// </summary>
    public class LoginDialog : Form
    {
        private readonly TextBox _userName = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox _password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };

        public LoginDialog(bool isProxy, string host, int port, string realm, string scheme)
        {
            // The title is host and port, e.g. host gis and port 8443 give "gis:8443".
            Text = string.Format("{0}:{1}", host, port);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            // Shows the realm when the server sent one, else the authentication scheme.
            var prompt = new Label { Dock = DockStyle.Top, Text = string.IsNullOrEmpty(realm) ? scheme : realm, AutoSize = true };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // With right-to-left flow the first control added sits rightmost, so Cancel ends up
            // right of OK.
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // Docking lays out the last-added control first, so from the top this gives prompt,
            // user name, then password, with the buttons at the bottom.
            Controls.Add(_password);
            Controls.Add(_userName);
            Controls.Add(prompt);
            Controls.Add(buttons);
            // Enter confirms and Esc cancels; each button's DialogResult closes the form with that
            // result.
            AcceptButton = ok;
            CancelButton = cancel;
            // The dialog looks the same for a proxy or a server; the flag is only kept for the
            // caller.
            IsProxy = isProxy;
        }

        public bool IsProxy { get; private set; }

        public string UserName
        {
            get { return _userName.Text; }
        }

        public string Password
        {
            get { return _password.Text; }
        }
    }
}
