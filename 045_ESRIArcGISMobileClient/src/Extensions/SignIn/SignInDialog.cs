/*
 * Shows a sign-in list for field crews: the first row creates a new user, and each other row is
 * the UserID of a feature in the crew member layer. On load, it downloads the layer from its
 * mobile service when the layer holds no features. When the list would hold only the new-user row,
 * it goes straight to an attribute form. Choosing an existing row or confirming the form stores
 * the UserID and then raises UserSignedIn, so handlers can read UserID.
 */
using System;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.SignIn
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Geometries;
    using MobileServices;

    internal class SignInDialog : Dialog
    {
        private FeatureLayer m_crewMembersFeatureLayer;
        private MobileServiceConnection m_mobileServiceConnection;
        private string m_userID;
        private System.ComponentModel.IContainer components = null;
        private ExtendedListView ListView;

        internal SignInDialog()
        {
            InitializeComponent();
            SmallIcon = Utility.GetResourceIcon("SignIn", IconSize.Small);
            ListView.Font = Resources.DoubleListViewFont;
            ListView.SelectedIndexChanged += ListViewSelectedIndexChanged;
            ListView.ItemActivated += ListViewItemActivated;
            // When no crew member layer is found this stays null, and OnLoad then closes the
            // dialog.
            m_crewMembersFeatureLayer = FieldCrewUtility.FindFieldCrewMemberLayer();
            if (m_crewMembersFeatureLayer != null)
            {
                MobileCache mc = m_crewMembersFeatureLayer.MobileCache;
                // The cast throws InvalidCastException if the project's layer info for this cache
                // is of another type. The connection is kept for the download in OnLoad.
                m_mobileServiceConnection =
                    ((MobileCacheMapLayerInfo)MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(mc)).MobileServiceConnection;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (m_crewMembersFeatureLayer == null)
            {
                // Sets Cancel, and the list is never filled.
                DialogResult = DialogResult.Cancel;
                base.OnLoad(e);
                return;
            }

            // Auto sync if need to
            if (m_crewMembersFeatureLayer.GetFeatureCount() == 0)
            {
                // A download-only sync with a fresh QueryFilter. It runs before the names are
                // read, so an empty layer can still list crew members.
                FeatureLayerSyncAgent sync = new FeatureLayerSyncAgent(m_crewMembersFeatureLayer, 
                    m_mobileServiceConnection);
                sync.DownloadFilter = new ESRI.ArcGIS.Mobile.FeatureCaching.QueryFilter();
                sync.SynchronizationDirection = SyncDirection.Download;
                sync.Synchronize();
            }

            List<string> names = new List<string>();
            // Index 0 is always the new-user row, and both list handlers rely on that position.
            names.Add(Resources.NewUser);

            using (FeatureDataReader fdr = m_crewMembersFeatureLayer.GetDataReader(
                new ESRI.ArcGIS.Mobile.FeatureCaching.QueryFilter(),
                CrewMemberFeature.GetRequiredColumnsForCrewMemberFeature(m_crewMembersFeatureLayer)))
            {
                while (fdr.Read())
                {
                    names.Add(fdr["UserID"].ToString());
                }
            }

            // Only the new-user row means the layer is still empty after the sync. The user goes
            // straight to the attribute form, and its result becomes the dialog's result.
            if(names.Count == 1)
            {
                MessageBox.Show(Resources.MustEnterContactInfo, Resources.ContactInfo, MessageBoxButtons.OK,
                    MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                DialogResult =  CollectUserAttributes();
            }
            else
            {
                ListView.DataSource = names;
                ListView.SelectFirstItem();
                // Called directly so the confirm key state matches the first row without relying
                // on the list raising its own event.
                ListViewSelectedIndexChanged(null, EventArgs.Empty);
            }
            base.OnLoad(e);
        }

        private void ListViewItemActivated(object sender, EventArgs e)
        {
            // Assigning DialogResult closes a modal form, so the new-user row closes the dialog
            // only when the form is confirmed. A cancelled form leaves the list open.
            if (ListView.SelectedIndex == 0)
            {
                DialogResult result = CollectUserAttributes();
                if (result == DialogResult.OK)
                {
                    DialogResult = result;
                }
            }
            else
            {
                // Any other row behaves like the confirm key.
                RightSoftKeyClick(null, EventArgs.Empty);
            }

        }

        private DialogResult CollectUserAttributes()
        {
            // New features use the first feature type the project lists for this layer, and they
            // get a point at the centre of the layer's extent as their geometry.
            FeatureType t = MobileApplication.Current.Project.FeatureTypeDictionary[m_crewMembersFeatureLayer][0];
            Feature f = new Feature(t);
            f.Geometry = new Point(m_crewMembersFeatureLayer.GetExtent().GetCenter());
            EditAttributesDialog ead = new EditAttributesDialog(f);
            DialogResult result = MobileApplication.Current.ShowDialog(ead);
            if (result == DialogResult.OK)
            {
                // UserID is stored before the event is raised, so handlers see the new value.
                m_userID = f.FeatureDataRow["UserID"].ToString();
                f.SaveEdits();
                RaiseUserSignedIn();
            }
            // Editing is stopped on both the OK path and the cancel path.
            f.StopEditing();

            return result;
        }

        private void ListViewSelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative SelectedIndex means nothing is selected, and index 0 is the "new user"
            // entry, so in both cases the confirm key is disabled.
            RightSoftKey.Enabled = ListView.SelectedIndex > 0;
        }

        internal event EventHandler UserSignedIn;
        private void RaiseUserSignedIn()
        {
            if (UserSignedIn != null)
                UserSignedIn(this, EventArgs.Empty);
        }

        /// <summary>
        /// Null until a user signs in through either the list or the form.
        /// </summary>
        public string UserID
        {
            get { return m_userID; }
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            // The row text is a UserID read in OnLoad. The event fires before the base handles the
            // key.
            m_userID = ListView.SelectedText;
            RaiseUserSignedIn();
            base.RightSoftKeyClick(sender, e);
        }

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
            this.ListView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            this.TitleBar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TitleBar.Size = new System.Drawing.Size(240, 26);
            this.TitleBar.Text = "Sign In";
            // 
            // ListView
            // 
            this.ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView.Location = new System.Drawing.Point(0, 26);
            this.ListView.Name = "ListView";
            this.ListView.SecondaryFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ListView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.ListView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.ListView.ShowLineSeparators = true;
            this.ListView.Size = new System.Drawing.Size(240, 268);
            this.ListView.TabIndex = 501;
            this.ListView.TabStop = false;
            this.ListView.VerticalSpace = 9;
            // 
            // SignInDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.ListView);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SignInDialog";
            this.Text = "SignInDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.ListView, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
