using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	/// <summary>
	/// Page for adding a new identity.
	/// </summary>
	internal class AddIdentityPage : Page
	{
		/// <summary>
		/// Each group pairs a bold label item with a value item. The two value items hold the
		/// entered text that is read when saving.
		/// </summary>
		private Group _userIDGroup;
        private Group _displayNameGroup;
        private TextItem _displayNameInfoTgi;
        private TextItem _userIDInfoTgi;
		
		internal AddIdentityPage()
		{
			InitializeComponent();
			GroupView.ShowLineSeparators = true;
			GroupView.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
			GroupView.BoldFont = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold);
			SmallIcon = Utility.GetResourceIcon("ViewWorkList", IconSize.Small);
			// Turned off so the left key keeps the Cancel text set next. It returns to BackPage
			// without saving.
			AutoUpdateLeftSoftKeyText = false;
			LeftSoftKey.Text = Properties.Resources.Cancel;
		}
		/// <summary>
        /// event handler for when the view is loaded.  Populates identity properties
        /// </summary>
        /// <param name="e">Event args</param>
        protected override void OnLoad(EventArgs e)
        {
            CreateIdentityGroup();
            base.OnLoad(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Disabled on every activation, whatever the fields hold. Only closing one of the
            // entry dialogs enables it again.
            RightSoftKey.Enabled = false;
        }

		protected override void LeftSoftKeyClick(object sender, EventArgs e)
		{
			MobileApplication.Current.Transition(BackPage);
		}

        /// <summary>
        /// Handles the creation of an identity.
        /// </summary>
        /// <param name="sender">Source object</param>
        /// <param name="e">Event args</param>
        private void RightSoftKey_Click(object sender, EventArgs e)
        {
            Identity newIdentity;
            // Both texts are non-empty here, because the key is enabled only after
            // EnableRightSoftKey finds both filled.
            newIdentity = new Identity(this._userIDInfoTgi.Text, this._displayNameInfoTgi.Text, default(GlobalId));
            try
            {
                // If Add throws for any reason, the error is shown and the page stays open with
                // its entries kept. The identity is not made current.
                MobileApplication.Current.Project.IdentityManager.Add(newIdentity);
            }
            catch (Exception)
            {
                MessageDialog.Show(Properties.Resources.ErrorSavingIdentity, Properties.Resources.Identity, MessageBoxButtons.OK);
                return;
            }

            // This runs only after Add succeeded, so the current identity is always one the
            // manager holds.
            MobileApplication.Current.Project.IdentityManager.CurrentIdentity = newIdentity;

            // Wait cursor while the task page is shown, then it is restored.
            Cursor.Current = Cursors.WaitCursor;

            MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Creates the identity group list is the key and value pair used in group view. 
        /// This method mock the group view with key and value on group item.
        /// </summary>
        private void CreateIdentityGroup()
        {
            {
                _userIDGroup = new Group();
                // first group item key is for identity name.
                TextItem key = new TextItem(Properties.Resources.UniqueID);
                key.Multiline = false;
                key.Selectable = false;
                key.Icon = Utility.GetDisclosureIcon();
                key.Style = TextItemStyle.Bold;

                // second group item is for detail info for each identity.
                _userIDInfoTgi = new TextItem();
                _userIDInfoTgi.Selectable = false;
                _userIDInfoTgi.Multiline = true;
                _userIDInfoTgi.Style = TextItemStyle.Normal;

                // add the key, value pair to group item list.
                _userIDGroup.Items.Add(key);
                _userIDGroup.Items.Add(_userIDInfoTgi);
                // Clicking anywhere in the group opens the entry dialog for its value.
                _userIDGroup.Clicked += new EventHandler(_userIDGroupClicked);
                GroupView.Groups.Add(_userIDGroup);
            }
            {
                _displayNameGroup = new Group();
                // first group item key is for identity name.
                TextItem key = new TextItem(Properties.Resources.DisplayName);
                key.Multiline = false;
                key.Selectable = false;
                key.Icon = Utility.GetDisclosureIcon();
                key.Style = TextItemStyle.Bold;

                // second group item is for detail info for each identity.
                _displayNameInfoTgi = new TextItem();
                _displayNameInfoTgi.Selectable = false;
                _displayNameInfoTgi.Multiline = true;
                _displayNameInfoTgi.Style = TextItemStyle.Normal;

                // add the key, value pair to group item list.
                _displayNameGroup.Items.Add(key);
                _displayNameGroup.Items.Add(_displayNameInfoTgi);
                _displayNameGroup.Clicked += new EventHandler(_DisplayNameGroupClicked);
                GroupView.Groups.Add(_displayNameGroup);
            }
            // Both values start empty, so the save key starts disabled.
            EnableRightSoftKey();
        }

        /// <summary>
        /// Handles entry of DisplayName
        /// </summary>
        /// <param name="sender">Source object</param>
        /// <param name="e">Event args</param>
        private void _DisplayNameGroupClicked(object sender, EventArgs e)
        {
            using (EnterTextDialog dlg = new EnterTextDialog(_displayNameInfoTgi.Text, false))
            {
                dlg.Caption = Properties.Resources.DisplayName;
                DialogResult result = MobileApplication.Current.ShowDialog(dlg);
                if (result == DialogResult.OK)
                {
                    // On cancel the previous text is kept.
                    _displayNameInfoTgi.Text = dlg.StringValue;
                }
            }
            EnableRightSoftKey();
        }

        /// <summary>
        /// Handles input of ID for this identity
        /// </summary>
        /// <param name="sender">Source object</param>
        /// <param name="e">Event args</param>
        private void _userIDGroupClicked(object sender, EventArgs e)
        {
            using (EnterTextDialog dlg = new EnterTextDialog(_userIDInfoTgi.Text, false))
            {
                dlg.Caption = Properties.Resources.UniqueID;
                DialogResult result = MobileApplication.Current.ShowDialog(dlg);
                if (result == DialogResult.OK)
                {
                    _userIDInfoTgi.Text = dlg.StringValue;
                    // is it duplicate?
                    for (int i = 0; i < MobileApplication.Current.Project.IdentityManager.Count; i++)
                    {
                        // Exact, case-sensitive match against every existing UniqueID. The display
                        // name is not checked.
                        if (MobileApplication.Current.Project.IdentityManager[i].UniqueID == _userIDInfoTgi.Text)
                        {
                            MessageDialog.Show(Properties.Resources.DuplicatUniqueID, Properties.Resources.Error, MessageBoxButtons.OK);
                            // Clearing the entry keeps the save key disabled until a different ID
                            // is entered.
                            _userIDInfoTgi.Text = string.Empty;
                            break;
                        }
                    }
                }
            }
            // Re-evaluated after every dialog, including a canceled one.
            EnableRightSoftKey();
        }

        /// <summary>
        /// Enables the right soft key only when all needed information is present (unique ID and display name)
        /// </summary>
        private void EnableRightSoftKey()
        {
            // Null and empty both count as missing. Whitespace-only text is accepted.
            RightSoftKey.Enabled = (!string.IsNullOrEmpty(_displayNameInfoTgi.Text)) && !string.IsNullOrEmpty(_userIDInfoTgi.Text);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private Controls.Groups.GroupView GroupView;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is never assigned in InitializeComponent, so it may be null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddIdentityPage));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.SuspendLayout();

            //
            // Create the RightSoftKey
            //
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            this.RightSoftKey.Click += new System.EventHandler(this.RightSoftKey_Click);
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // GroupView
            // 
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            // 
            // AddIdentityPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "AddIdentityPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }
        #endregion
        

    }
}
