/*
 * Keeps the project's identities both in this collection and in a feature source. QueryIdentities
 * turns each row into an Identity while _loading is set, and that flag makes InsertItem,
 * RemoveItem and ClearItems change only the collection. With the flag clear, Add inserts and saves
 * a row, Remove deletes and saves the rows with that UniqueID, and Clear removes items one at a
 * time so each deletion reaches the source. RefreshIdentities empties the collection under the
 * flag, then reads the rows again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The identities (users) of the project, kept as features of its identity feature source:
    /// a UniqueID and a DisplayName column per identity, and its global id. Adding or removing
    /// an identity writes the feature source.
    /// </summary>
    public class IdentityManager : Collection<Identity>, IIdentityManager
    {
        internal const string UniqueIdColumnName = "UniqueID";
        internal const string DisplayNameColumnName = "DisplayName";

        private readonly FeatureSourceInfo _featureSourceInfo;
        private Identity _currentIdentity;
        /// <summary>
        /// True while the collection is filled or emptied from the feature source, so those changes
        /// are not written back.
        /// </summary>
        private bool _loading;

        public IdentityManager(FeatureSourceInfo featureSourceInfo)
        {
            if (featureSourceInfo == null)
                throw new ArgumentNullException("featureSourceInfo");
            _featureSourceInfo = featureSourceInfo;
        }

        public event EventHandler CurrentIdentityChanged;

        public Identity CurrentIdentity
        {
            get { return _currentIdentity; }
            // Raises CurrentIdentityChanged on every set, also when the value is unchanged or
            // null.
            set
            {
                _currentIdentity = value;
                if (CurrentIdentityChanged != null)
                    CurrentIdentityChanged(this, EventArgs.Empty);
            }
        }

        public FeatureSourceInfo FeatureSourceInfo
        {
            get { return _featureSourceInfo; }
        }

        private FeatureSource FeatureSource
        {
            get { return _featureSourceInfo.FeatureSource; }
        }

        /// <summary>
        /// Fills the collection from the identity feature source.
        /// </summary>
        public void QueryIdentities()
        {
            _loading = true;
            try
            {
                foreach (FeatureDataRow row in FeatureSource.GetDataTable().Rows)
                {
                    GlobalId globalId = default(GlobalId);
                    // A source with no global id column (index below 0) or a null cell leaves the
                    // default GlobalId.
                    if (FeatureSource.GlobalIdColumnIndex >= 0 && !row.IsNull(FeatureSource.GlobalIdColumnName))
                        globalId = new GlobalId(row[FeatureSource.GlobalIdColumnName].ToString());
                    Add(new Identity(Convert.ToString(row[UniqueIdColumnName]), Convert.ToString(row[DisplayNameColumnName]), globalId));
                }
            }
            finally
            {
                // Cleared in finally, so a failed read does not leave later adds and removes
                // unwritten.
                _loading = false;
            }
        }

        public void RefreshIdentities()
        {
            _loading = true;
            try
            {
                // Clear under the flag only empties the collection and deletes no rows.
                Clear();
            }
            finally
            {
                _loading = false;
            }
            QueryIdentities();
        }

        protected override void InsertItem(int index, Identity item)
        {
            if (!_loading)
            {
                // The filter 1 = 0 matches no rows, which gives an empty table with the source's
                // columns to append the new row to.
                FeatureDataTable table = FeatureSource.GetDataTable(new QueryFilter("1 = 0"));
                FeatureDataRow row = table.NewRow();
                row[UniqueIdColumnName] = item.UniqueID;
                row[DisplayNameColumnName] = item.DisplayName;
                table.Rows.Add(row);
                table.SaveInFeatureSource();
            }
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            if (!_loading)
            {
                Identity identity = this[index];
                // Quotes in the id are doubled and null becomes empty, so the id a'b gives the
                // filter UniqueID = 'a''b'. Every matching row is deleted.
                FeatureDataTable table = FeatureSource.GetDataTable(new QueryFilter(string.Format("{0} = '{1}'", UniqueIdColumnName, (identity.UniqueID ?? string.Empty).Replace("'", "''"))));
                foreach (FeatureDataRow row in table.Rows)
                    row.Delete();
                table.SaveInFeatureSource();
                // Only a removal outside loading resets CurrentIdentity and raises its event, so
                // the current object survives RefreshIdentities.
                if (identity == _currentIdentity)
                    CurrentIdentity = null;
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            if (!_loading)
            {
                // Removing from the end keeps the remaining indexes stable, and each call deletes
                // that identity's rows. The return skips base.ClearItems because the list is
                // already empty.
                while (Count > 0)
                    RemoveItem(Count - 1);
                return;
            }
            base.ClearItems();
        }
    }
}
