/*
 * Keeps a bindable list of crew member features in step with changes to their mobile cache, and
 * offers a dialog for ticking which crew members to show. The collection subscribes to the cache's
 * FeaturesChanged event on construction, refreshes or removes listed members by object id as
 * changes arrive, and unsubscribes when disposed. The dialog reads the collection and a shared
 * list of excluded user ids and checks every member not in that list. On the right soft key it
 * rewrites that same list in place with the unchecked ids, so the caller sees the new filter.
 */
namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Mobile.Client.Controls;
    using ESRI.ArcGIS.Mobile.FeatureCaching;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    #endregion

    /// <summary>
    /// A bindable list of the crew member features that follows changes in the mobile cache
    /// </summary>
    internal class CrewMemberFeatureCollection : BindingList<CrewMemberFeature>, IDisposable
    {
        /// <summary>
        /// Source whose mobile cache events drive the list; kept so Dispose can unsubscribe from
        /// the same cache.
        /// </summary>
        private FeatureSource _featureSource;
        /// <summary>
        /// Set once Dispose has run so a second call does nothing.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewMemberFeatureCollection"/> class.
        /// </summary>
        /// <param name="fieldCrewMembersFeatureSource">The field crew members feature source.</param>
        /// <exception cref="T:System.ArgumentNullException">If the field crew members feature source is null.</exception>
        internal CrewMemberFeatureCollection(FeatureSource fieldCrewMembersFeatureSource)
        {
            if (fieldCrewMembersFeatureSource == null)
            {
                throw new ArgumentNullException();
            }
            _featureSource = fieldCrewMembersFeatureSource;
            // Through this handler the cache keeps a reference to the collection until Dispose
            // removes it.
            _featureSource.MobileCache.FeaturesChanged += new EventHandler<FeaturesChangedEventArgs>(MobileCache_FeaturesChanged);
        }

        /// <summary>
        /// Handles the MobileCache_FeaturesChanged event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// Instance containing the event data.
        /// </param>
        private void MobileCache_FeaturesChanged(object sender, FeaturesChangedEventArgs e)
        {
            CrewMemberFeature featureToRefresh;
            CrewMemberFeature deletedFeature;
            CrewMemberFeature invalidFeature;
            CrewMemberFeature changedFeature;

            // Update and Critical changes refresh matching members in place; ids not in the list
            // are skipped, so changes to other features are ignored.
            if (e.FeaturesChangedType == FeaturesChangedType.Update || e.FeaturesChangedType == FeaturesChangedType.Critical)
            {
                foreach (int fid in e.Fids)
                {
                    featureToRefresh = FindCrewMember(fid);
                    if (featureToRefresh == null)
                    {
                        continue;
                    }
                    featureToRefresh.Refresh();
                }
            }
            else if (e.FeaturesChangedType == FeaturesChangedType.Replaced)
            {
                // Replaced features are removed from the list rather than refreshed.
                foreach (int fid in e.Fids)
                {
                    deletedFeature = FindCrewMember(fid);
                    if (deletedFeature == null)
                    {
                        continue;
                    }
                    Remove(deletedFeature);
                }
            }
            else if (e.FeaturesChangedType == FeaturesChangedType.Invalidate)
            {
                // Invalidated features are likewise dropped from the list.
                foreach (int fid in e.Fids)
                {
                    invalidFeature = FindCrewMember(fid);
                    if (invalidFeature == null)
                    {
                        continue;
                    }

                    Remove(invalidFeature);
                }
            }
            else if (e.FeaturesChangedType == FeaturesChangedType.Reconciled)
            {
                foreach (int fid in e.Fids)
                {
                    changedFeature = FindCrewMember(fid);
                    if (changedFeature == null)
                    {
                        continue;
                    }

                    // After a reconcile, a negative id leads to removal and any other id to a
                    // refresh. Example: fids -5 and 12 that both match listed members remove the
                    // first and refresh the second.
                    if (fid < 0)
                    {
                        Remove(changedFeature);
                    }
                    else
                    {
                        changedFeature.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Finds the crew member.
        /// </summary>
        /// <param name="fid">The fid.</param>
        /// <returns>A <see cref="CrewMemberFeature"/> with the specified fid.</returns>
        private CrewMemberFeature FindCrewMember(int fid)
        {
            // Linear search by ObjectId, so each changed fid costs one pass over the list; returns
            // the first match.
            foreach (CrewMemberFeature crewMemberTemp in this)
            {
                if (crewMemberTemp.ObjectId == fid)
                {
                    return crewMemberTemp;
                }
            }
            // Null tells the event handler the fid is not a listed crew member.
            return null;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases all resources used by this <see cref="CrewMemberFeatureCollection"/>.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            // The disposed flag is set in finally, so even if unsubscribing throws, later calls
            // return at once.
            try
            {
                // Only the disposing path unsubscribes and clears the list; nothing else is
                // released here.
                if (disposing)
                {
                    // remove event handlers
                    _featureSource.MobileCache.FeaturesChanged -= MobileCache_FeaturesChanged;

                    // clear the list
                    this.Clear();
                }
            }
            finally
            {
                _disposed = true;
            }
        }

        #endregion
    }

    /// <summary>
    /// The dialog to choose which crew members are shown
    /// </summary>
    internal class FilterByCrewMemberDialog : Dialog
    {
        private CrewMemberFeatureCollection m_crewMembers;
        /// <summary>
        /// The same list object the caller passed in; it is changed in place, never replaced, so
        /// the caller's variable sees the result.
        /// </summary>
        private List<string> m_excludeUserIds;

        private System.ComponentModel.IContainer components;

        private CheckListView CheckList;

        public FilterByCrewMemberDialog(CrewMemberFeatureCollection crewMembers, ref List<string> excludeUserIds)
        {
            // Runs before the argument checks, so the check list exists when FillListView fills
            // it.
            InitializeComponent();

            if (crewMembers == null)
            {
                throw new ArgumentNullException();
            }
            m_crewMembers = crewMembers;

            if (excludeUserIds == null)
            {
                throw new ArgumentNullException();
            }
            m_excludeUserIds = excludeUserIds;

            FillListView();
        }

        private void FillListView()
        {
            // Cleared first so the list holds exactly one item per crew member in collection
            // order.
            CheckList.Items.Clear();
            for (int i = 0; i < m_crewMembers.Count; i++)
            {
                CheckListItem currentListItem = new CheckListItem();
                currentListItem.Text = m_crewMembers[i].UserId;
                // The Tag carries the user id that RightSoftKeyClick reads back.
                currentListItem.Tag = m_crewMembers[i].UserId;
                // Checked means shown. Example: members with ids a and b and an excluded list
                // holding b give a checked and b unchecked.
                currentListItem.Checked = !m_excludeUserIds.Contains((string)currentListItem.Tag);

                CheckList.Items.Add(currentListItem);
            }
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            // Rebuilds the excluded list from scratch, so ids of crew members no longer in the
            // collection are dropped and only the currently unchecked items remain.
            m_excludeUserIds.Clear();
            foreach (CheckListItem item in CheckList.Items)
            {
                if (!item.Checked)
                {
                    m_excludeUserIds.Add((string)item.Tag);
                }
            }

            // The base handler runs only after the shared list holds the new exclusions.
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterByCrewMemberDialog));
            this.CheckList = new ESRI.ArcGIS.Mobile.Client.Controls.CheckListView();
            
            this.SuspendLayout();
            
            // Custom dialog settings
            resources.ApplyResources(this.TitleBar, "TitleBar");
            //
            // CheckList
            //
            resources.ApplyResources(this.CheckList, "CheckList");
            this.CheckList.Name = "CheckList";
            this.CheckList.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.CheckList.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.CheckList.ShowLineSeparators = true;
            this.CheckList.TabStop = false;
            this.CheckList.VerticalSpace = 10;
            //
            // FilterByCrewMemberDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.CheckList);
            this.Name = "FilterByCrewMemberDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.CheckList, 0);
            this.ResumeLayout(false);
        }

        #endregion        
    }
}
