/*
 * Shows a prompt above user name and password boxes and an option to remember them, and exposes
 * what was entered once the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that asks for a user name and password for the resource the prompt names.
    /// </summary>
    internal class UsernamePasswordForm : Globalization.Form
    {
        private readonly TextBox _usernameTextBox = new TextBox() { Width = 220 };
        private readonly TextBox _passwordTextBox = new TextBox() { Width = 220, UseSystemPasswordChar = true };
        private readonly CheckBox _saveCheckBox = new CheckBox() { Text = Properties.Resources.SaveCredentials, AutoSize = true };

        public UsernamePasswordForm(string prompt)
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            // A maximum width of 320 with zero height lets a long prompt wrap onto as many lines
            // as it needs instead of widening the dialog.
            DialogLayout.Add(table, "", new Label() { Text = prompt, AutoSize = true, MaximumSize = new System.Drawing.Size(320, 0) });
            DialogLayout.Add(table, Properties.Resources.UserName, _usernameTextBox);
            DialogLayout.Add(table, Properties.Resources.PasswordLabel, _passwordTextBox);
            DialogLayout.Add(table, "", _saveCheckBox);
            DialogLayout.End(this, table);
        }

        public string Username
        {
            get { return _usernameTextBox.Text; }
        }

        public string Password
        {
            get { return _passwordTextBox.Text; }
        }

        public bool SaveCredentials
        {
            // Answers the check state even while SaveCredentialsVisible is false, so a caller that
            // hides the box should ignore this value.
            get { return _saveCheckBox.Checked; }
        }

        /// <summary>
        /// Whether the user is offered to have the sign-in remembered.
        /// </summary>
        public bool SaveCredentialsVisible
        {
            get { return _saveCheckBox.Visible; }
            set { _saveCheckBox.Visible = value; }
        }
    }
}
