/*
 * Collects a domain, user name and password in a full-screen dialog and exposes them as a
 * NetworkCredential. The constructor stores the starting credentials and caption text. OnLoad
 * builds the labelled text boxes and fills them from those credentials. The right soft key handler
 * builds the result, checks it, and makes it available through the NetworkCredential property.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    /// <summary>
    /// The settings dialog for the web service
    /// </summary>
    class WebServiceSettingsDialog : Dialog
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the focus navigator and the panel and applies the localized layout from
        /// resources; the navigator is built with the components container that Dispose disposes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebServiceSettingsDialog));
            this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.DynamicPanel = new ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // ControlFocusNavigator
            // 
            this.ControlFocusNavigator.Form = this;
            // 
            // DynamicPanel
            // 
            resources.ApplyResources(this.DynamicPanel, "DynamicPanel");
            this.DynamicPanel.ControlFocusNavigator = null;
            this.DynamicPanel.GeneralFont = null;
            this.DynamicPanel.GroupingFont = null;
            this.DynamicPanel.Name = "DynamicPanel";
            this.DynamicPanel.TabStop = false;
            // 
            // WebServiceSettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.DynamicPanel);
            this.Name = "WebServiceSettingsDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.DynamicPanel, 0);
            this.ResumeLayout(false);
        }
        private ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator ControlFocusNavigator;
        private ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel DynamicPanel;
        #endregion

        private System.ComponentModel.IContainer components;
        private Controls.ExtendedTextBox m_userTextBox;
        private Controls.ExtendedTextBox m_passwordTextBox;
        private Controls.ExtendedTextBox m_domainTextBox;

        /// <summary>
        /// Starting values shown in the text boxes; kept apart from m_networkCredential, which
        /// holds what the user entered.
        /// </summary>
        private NetworkCredential m_networkCredentials;
        private string m_text;


        /// <summary>
        /// Creates a dialog with the specified text
        /// </summary>
        /// <param name="text">The text to put above the edit area</param>
        public WebServiceSettingsDialog(string text, NetworkCredential networkCredentials)
        {
            // A null argument becomes an empty NetworkCredential, so the text boxes start with its
            // values instead of being left untouched.
            if (networkCredentials == null)
                networkCredentials = new NetworkCredential();
            m_networkCredentials = networkCredentials;

            m_text = text;
            InitializeComponent();
            this.LeftSoftKey.Text = Resources.Cancel;
            SmallIcon = Utility.GetResourceIcon("Synchronize", IconSize.Small);
        }

        /// <summary>
        /// Controls are rebuilt on each load: the panel is cleared, then the domain, user and
        /// password fields are added in that order, each under its label.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // InitializeComponent leaves the panel's navigator null; it is attached here before
            // any controls are added.
            DynamicPanel.ControlFocusNavigator = ControlFocusNavigator;
            // show all of the fields, dynamically creating the dialog

            DynamicPanel.ClearDynamicControls();

            DynamicPanel.AddGroupLabel(Resources.Domain);
            m_domainTextBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
            DynamicPanel.AddControl(m_domainTextBox);

            DynamicPanel.AddGroupLabel(Resources.UserName);
            m_userTextBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
            DynamicPanel.AddControl(m_userTextBox);
            SipPref.SIPPref.Enable(this.DynamicPanel.Handle);
            
            DynamicPanel.AddGroupLabel(Resources.Password);
            m_passwordTextBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
            // Masks the typed characters on screen; the Text property still returns what was
            // typed.
            this.m_passwordTextBox.PasswordChar = '*';
            DynamicPanel.AddControl(m_passwordTextBox);

            // The caption goes below the fields; a null or empty caption adds no label.
            if (!string.IsNullOrEmpty(this.m_text))
                DynamicPanel.AddGroupLabel(this.m_text);

            NetworkCredential networkCredential = this.m_networkCredentials;
            if (networkCredential != null)
            {
                m_userTextBox.Text = networkCredential.UserName;
                m_passwordTextBox.Text = networkCredential.Password;
                m_domainTextBox.Text = networkCredential.Domain;
            }

            base.OnLoad(e);
        }

        

        /// <summary>
        /// Null until the right soft key is first pressed; after that it holds whatever was typed,
        /// even when the check below rejects it.
        /// </summary>
        private NetworkCredential m_networkCredential;
        /// <summary>
        /// Gets the network credentials in the form
        /// </summary>
        public NetworkCredential NetworkCredential
        {
            get { return m_networkCredential; }
        }

   	    protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            // Built from the current box text, for example user "bob", an empty password and
            // domain "corp".
            this.m_networkCredential = new NetworkCredential(
                this.m_userTextBox.Text,
                this.m_passwordTextBox.Text,
                this.m_domainTextBox.Text);

            // User name and password must both be non-empty, but the domain may be empty. In the
            // example above the password is empty, so the error message is shown and the base
            // handler is not called.
            if (string.IsNullOrEmpty(m_networkCredential.Password) || string.IsNullOrEmpty(m_networkCredential.UserName))
            {
                MessageDialog.Show(Resources.LoginFailed, Resources.Error, MessageBoxButtons.OK);
                return;
            }
            else
                base.RightSoftKeyClick(sender, e);
        }
    }
}
