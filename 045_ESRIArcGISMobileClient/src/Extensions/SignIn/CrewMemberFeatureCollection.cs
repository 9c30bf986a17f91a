using System;
using System.Collections.Generic;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.SignIn
{
    /// <summary>
    /// Live list of crew member features that follows edits made through the layer's mobile cache.
    /// Items are matched by ObjectId, so each fid is expected to appear at most once.
    /// </summary>
    internal class CrewMemberFeatureCollection : BindingList<CrewMemberFeature>, IDisposable
    {
        private FeatureLayer m_fl;
        private bool m_disposed;
        internal CrewMemberFeatureCollection(FeatureLayer fieldCrewMembersFeatureLayer)
        {
            if (fieldCrewMembersFeatureLayer == null)
                throw new ArgumentNullException();
            m_fl = fieldCrewMembersFeatureLayer;
            // The handler keeps this object reachable from the cache until it is detached, so
            // Dispose must run when the list is no longer used.
            m_fl.MobileCache.FeaturesChanged += new EventHandler<FeaturesChangedEventArgs>(MobileCache_FeaturesChanged);
        }

        void MobileCache_FeaturesChanged(object sender, FeaturesChangedEventArgs e)
        {
            // pools of data are read from the GDB, therefore
            // any FeatureChanged message should get picked up via the refresh.
            // Also, need to unsuscribe from this event at dispose.
            if (e.FeaturesChangedType == FeaturesChangedType.Changed ||
                e.FeaturesChangedType == FeaturesChangedType.AttributesChanged)
            {
                // A fid with no matching item is skipped, and any fids later in the
                // same event are still processed.
                foreach (int fid in e.Fids)
                {
                    // value must be active edit status, so cannot be null
                    CrewMemberFeature cmf = FindCrewMember(fid);
                    if (cmf == null)
                        continue;
                    cmf.Refresh();
                }
            }
            // if it got removed, then remove it from the pool
            else if (e.FeaturesChangedType == FeaturesChangedType.Removed)
            {
                foreach (int fid in e.Fids)
                {
                    // value must be active edit status, so cannot be null
                    CrewMemberFeature cmf = FindCrewMember(fid);
                    if (cmf == null)
                        continue;
                    this.Remove(cmf);
                }
            }
            // if we added something, remove that particular item from the pool.
            else if (e.FeaturesChangedType == FeaturesChangedType.Added)
            {
                // Newly added features are taken out of this list rather than inserted.
                foreach (int fid in e.Fids)
                {
                    // value must be in the pool, so cannot be null
                    CrewMemberFeature cmf = FindCrewMember(fid);
                    if (cmf == null)
                        continue;
                    this.Remove(cmf);
                }
            }
            else if (e.FeaturesChangedType == FeaturesChangedType.Discarded)
            {
                // Discarding an existing feature (fid 0 or more) reloads its stored values, while
                // a discarded new feature (negative fid) is dropped from the list.
                foreach (int fid in e.Fids)
                {
                    // value should already be active edit status, if it was added
                    CrewMemberFeature cmf = FindCrewMember(fid);
                    if (cmf == null)
                        continue;
                    // removing fid less than 0 for new - no other way to get added
                    if (fid >= 0)
                        cmf.Refresh();
                    else
                        this.Remove(cmf);
                }
            }
        }

        /// <summary>
        /// Linear scan by ObjectId that returns the first match, or null when there is none.
        /// </summary>
        private CrewMemberFeature FindCrewMember(int fid)
        {
            foreach (CrewMemberFeature crewMemberFeature in this)
            {
                if (crewMemberFeature.ObjectId == fid)
                    return crewMemberFeature;
            }
            return null;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The m_disposed flag makes repeat calls do nothing, and the finally block sets it even if
        /// the unsubscribe or Clear throws.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (m_disposed)
                return;
            try
            {
                if (disposing)
                {
                    // take off of the Feature Collection Changed cycle.
                    m_fl.MobileCache.FeaturesChanged -=
                        MobileCache_FeaturesChanged;
                    // Clear raises BindingList change notifications, so any bound controls see the
                    // list become empty.
                    Clear();
                }
            }
            finally
            {
                m_disposed = true;
            }
        }
    }
}
