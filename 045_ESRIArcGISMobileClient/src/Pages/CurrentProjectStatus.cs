namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Mobile.Client.Controls;
    using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
    using System.Text;

    #endregion
    

    /// <summary>
    /// The status dialog shown when the user selects the 
    /// current status menu option
    /// </summary>
    internal class CurrentProjectStatus : Page
    {
        //String with all the current information
        private StringBuilder _sb;

        #region Instance Variables
        //Group to hold the item for the page
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.Group _statusGroup;

        private System.ComponentModel.IContainer components;

        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;

        #endregion

        /// <summary>
        /// Constructor for CurrentProjectStatus
        /// Takes the string builder of the status
        /// </summary>
        /// <param name="sb">The string build.Contains the status information.</param>
        internal CurrentProjectStatus(StringBuilder sb)
        {
            InitializeComponent();
            AutoUpdateLeftSoftKeyText = false;
            // The builder is kept, not copied, and read only in OnLoad, so text appended before
            // the page loads still shows; a null builder fails there.
            _sb = sb;
            this.SmallIcon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
        }

        /// <summary>
        /// Handle the Load event
        /// Create a group, add a text item containing the status information, and add the group to the GroupView
        /// </summary>
        /// <param name="e">
        /// Instance containing the event data.
        /// </param>
        protected override void OnLoad(EventArgs e)
        {
            _statusGroup = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.Group();
            GroupView.Groups.Add(_statusGroup);

            TextItem statusInfo = new TextItem(_sb.ToString());
            // Multiline lets the full status text wrap, and turning off selection leaves the page
            // display-only.
            statusInfo.Multiline = true;
            statusInfo.Selectable = false;
            statusInfo.Style = TextItemStyle.Bold;

            _statusGroup.Items.Add(statusInfo);
            
            base.OnLoad(e);
        }

        /// <summary>
        /// Handle the activated event
        /// </summary>
        /// <param name="e">
        /// Instance containing the event data.
        /// </param>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        /// <summary>
        /// Handles the RightSoftKey.Click event.
        /// Check to see if any Identity Managers are defined if so transition to 
        /// the IdentitiesPage
        /// If no feature sources are found with an Identity manager defined then use the normal 
        /// return mechanism which is to transition back to the TaskSelectionPage
        /// </summary>
        /// <param name="sender">
        /// The object that raised the event.
        /// </param>
        /// <param name="e">
        /// An <see cref="T:System.EventArgs" /> object containing the event arguments.
        /// </param>
        private void RightSoftKey_Click(object sender, EventArgs e)
        {
            //look for an identity manager for each feature source
            foreach (FeatureSourceInfo fsi in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
            {
                // The first feature source with the Logging operation id sends the user to
                // identity selection; with none, the task page is shown instead.
                if (fsi.OperationId == FeatureSourceOperationIds.Logging)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    MobileApplication.Current.Transition(new IdentitiesPage(), true);
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
             //no identity managers found, return
             Cursor.Current = Cursors.WaitCursor;
             MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
             Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Releases the unmanaged resources used by an instance of the <see cref="T:System.ComponentModel.Component"/> class and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentProjectStatus));
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            this.RightSoftKey.Click += new System.EventHandler(this.RightSoftKey_Click);
            
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");

            // 
            // TitleBar
            // 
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
            // CurrentProjectStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "CurrentProjectStatus";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
