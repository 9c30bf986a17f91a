/*
 * Collects a user name and password for token security in a dialog whose inputs are added to the
 * dynamic panel at load time and prefilled from the credential given to the constructor. Pressing
 * the right soft key builds a new credential from the two text boxes and exposes it through
 * TokenCredential. The base handler, which closes the dialog, runs only when both values are
 * non-empty.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.CatalogServices;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
  internal partial class TokenSecuritySettingsDialog : Dialog
  {
      private string m_text;


      public TokenSecuritySettingsDialog(string text, ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential tokenCredentials)
    {
        m_text = text;

        // A null argument is replaced with an empty TokenCredential, so the stored credential that
        // OnLoad reads for prefilling is never null.
        if (tokenCredentials == null)
        {
            tokenCredentials = new TokenCredential();
        }
        m_tokenCredials = tokenCredentials;

        InitializeComponent();
        this.SmallIcon = Utility.GetResourceIcon("Synchronize", IconSize.Small);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The text boxes are created here and not in InitializeComponent, so they are null until the
    /// form loads and RightSoftKeyClick relies on OnLoad having run. The order of the AddGroupLabel
    /// and AddControl calls sets the display order: user name, password, then the optional message
    /// text.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        this.DynamicPanel.ControlFocusNavigator = ControlFocusNavigator;
        DynamicPanel.ClearDynamicControls();

        DynamicPanel.AddGroupLabel(Properties.Resources.UserName);

        m_userTextBox = new Controls.ExtendedTextBox();
        DynamicPanel.AddControl(m_userTextBox);

        SipPref.SIPPref.Enable(this.DynamicPanel.Handle);

        DynamicPanel.AddGroupLabel(Properties.Resources.Password);

        m_passwordTextBox = new Controls.ExtendedTextBox();
        m_passwordTextBox.PasswordChar = '*';
        DynamicPanel.AddControl(m_passwordTextBox);

        if (!string.IsNullOrEmpty(m_text))
        {
            DynamicPanel.AddGroupLabel(m_text);
        }

        ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential tokenCredential = m_tokenCredials;

        if (tokenCredential != null)
        {
            m_userTextBox.Text = tokenCredential.UserName;
            m_passwordTextBox.Text = tokenCredential.Password;
        }

        base.OnLoad(e);
    }

    public ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential TokenCredential
    {
      get
      {
        return m_tokenCredential;
      }
    }

    protected override void RightSoftKeyClick(object sender, EventArgs e)
    {
      // The property is replaced on every press, even when validation then fails, so
      // TokenCredential always holds the last attempt.
      m_tokenCredential = new TokenCredential(m_userTextBox.Text, m_passwordTextBox.Text);
      if (string.IsNullOrEmpty(m_tokenCredential.Password) || string.IsNullOrEmpty(m_tokenCredential.UserName))
      {
        MessageDialog.Show(Properties.Resources.LoginFailed, Properties.Resources.Error,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxDefaultButton.Button1);

        return;
      }
      base.RightSoftKeyClick(sender, e);

    }
  }
}
