using System.Data;

using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// View model for a search data column search clauses
    /// </summary>
    public class DataColumnClauseViewModel : ClauseViewModel
    {
        #region member variables
        /// <summary>
        /// The data column the clause operates on
        /// </summary>
        private SourceDataColumn _dataColumn;

        /// <summary>
        /// The clause, composed of conditions and operators
        /// </summary>
        private Clause _clause;

        #endregion

        #region constructor
        /// <summary>
        /// Parts are built from the clause here, so the view model shows the clause's conditions as
        /// soon as it exists.
        /// </summary>
        internal DataColumnClauseViewModel(SearchViewModel searchViewModel, SourceDataColumn dataColumn, Clause clause)
            : base(searchViewModel)
        {
            _dataColumn = dataColumn;
            _clause = clause;

            Refresh();
        }
        #endregion

        #region properties
        /// <summary>
        /// The data column the clause operates on
        /// </summary>
        public SourceDataColumn DataColumn 
        {
            get { return _dataColumn; } 
        }

        /// <summary>
        /// The clause, composed of conditions and operators
        /// </summary>
        public Clause Clause
        {
            get { return _clause; }
        }

        #endregion

        #region internal operations
        /// <summary>
        /// Rebuilds all parts from the clause instead of patching them, so added, removed and
        /// replaced conditions all come out the same way.
        /// </summary>
        internal void Refresh()
        {
            _parts.Clear();

            // A null clause leaves the clause with no parts, which lets RemoveCondition drop it.
            if (_clause == null)
            {
                return;
            }

            foreach (IClausePart clausePart in _clause)
            {
                // Each part is cast to Condition; a part that is not a Condition is passed in as
                // null.
                _parts.Add(new DataColumnClausePart(this, clausePart as Condition));
            }
        }
        #endregion
    }
}
