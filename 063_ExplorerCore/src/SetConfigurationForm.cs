using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that shows the application configuration the application runs with: its
    /// address, its title and whether it could be used. Nothing reads another configuration
    /// chosen here, so it only shows the one in use.
    /// </summary>
    internal class SetConfigurationForm : Globalization.Form
    {
        public SetConfigurationForm()
        {
            AppConfig config = AppCore.Current.AppConfig;
            TableLayoutPanel table = DialogLayout.Begin(this, Properties.Resources.ApplicationConfiguration);
            DialogLayout.Add(table, Properties.Resources.ApplicationConfigurationAddress, ReadOnlyText(string.IsNullOrEmpty(config.Url) ? Properties.Resources.ApplicationConfigurationNone : config.Url));
            DialogLayout.Add(table, Properties.Resources.ApplicationConfigurationTitle, ReadOnlyText(config.ApplicationTitle));
            string state = config.LoadError == LoadError.NotFound ? Properties.Resources.ApplicationConfigurationNotFound
                : config.LoadError == LoadError.Invalid ? Properties.Resources.ApplicationConfigurationInvalid
                : Properties.Resources.ApplicationConfigurationInUse;
            DialogLayout.Add(table, Properties.Resources.ApplicationConfigurationState, ReadOnlyText(state));
            // Only shown: OK closes it, with nothing to cancel.
            System.Windows.Forms.Button okButton = DialogLayout.End(this, table);
            ((Control)CancelButton).Visible = false;
            CancelButton = okButton;
            ActiveControl = okButton;
        }

        private static TextBox ReadOnlyText(string text)
        {
            return new TextBox() { Text = text, ReadOnly = true, Width = 360 };
        }
    }
}
