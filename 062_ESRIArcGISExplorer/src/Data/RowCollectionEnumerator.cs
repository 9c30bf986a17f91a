/*
 * Enumerates the rows of a native geodatabase table as Row objects, holding the table pointer and
 * a cursor in handle wrappers. The constructor stores the search settings and calls Reset, so
 * every enumerator starts with no cursor, no current row and the start flag set. Disposal runs an
 * empty managed-release step and suppresses finalization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Internal;

using esriGeoDatabase;

namespace ESRI.ArcGISExplorer.Data
{
    internal partial class RowCollectionEnumerator : IEnumerator<Row>
    {
        private readonly TableHandle _table;
        private readonly CursorHandle _cursor;

        private Row _currentItem;
        private bool _atStart;
        private SearchItems _searchItems;
        private bool _enforceDomainValues;

        internal unsafe RowCollectionEnumerator(ITable* table, SearchItems searchItems, bool enforceDomainValues)
        {
            _table = new TableHandle(table);
            _cursor = new CursorHandle();
            _searchItems = searchItems;
            _enforceDomainValues = enforceDomainValues;
            // Reset sets the starting state; without it _atStart would stay false.
            Reset();
        }

        private void ReleaseManagedResources()
        {
        }

        #region IEnumerator implementation

        public virtual Row Current
        {
            // This is null until a row is assigned, and null again after each Reset.
            get { return _currentItem; }
        }

        object IEnumerator.Current
        {
            get { return _currentItem; }
        }

        public virtual unsafe void Reset()
        {
            // Assigning null to the handle discards any cursor it held from an earlier pass.
            _cursor.op_Assign(null);
            _currentItem = null;
            _atStart = true;
        }

        #endregion

        #region IDisposable

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseManagedResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because Dispose(true) has already run the release step.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
