/*
 * Enumerates the values of a single row by column position, reading each value from the row's
 * underlying IRow when Current is accessed.
 */
namespace ESRI.ArcGISExplorer.Data
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal partial class RowValueCollectionEnumerator : IEnumerator, IDisposable
    {
        private Row _row;
        private int _index;
        private ColumnCollection _fields;

        public virtual unsafe object Current
        {
            get
            {
                // Outside the range 0 to Count-1, such as after Reset or past the end, Current
                // returns null instead of throwing.
                if ((this._index >= 0) && (this._index < this._fields.Count))
                {
                    return RowValueCollection.GetWrappedValue(this._row.GetIRow(), this._index, false);
                }
                return null;
            }
        }

        public virtual bool MoveNext()
        {
            int count = this._fields.Count;
            // The index stops at count. With 3 fields it goes 0, 1, 2, then 3 returns false, and
            // later calls return false without moving it further.
            if (this._index < count)
            {
                this._index++;
                if (this._index < count)
                {
                    return true;
                }
            }
            return false;
        }

        public virtual void Reset()
        {
            // Setting -1 makes the next MoveNext land on the first column, index 0.
            this._index = -1;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseResources()
        {
        }
    }
}
