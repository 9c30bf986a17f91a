/*
 * Event data that carries the row that was added; the row can be given to the constructor or
 * assigned afterwards.
 */
using System;
using ESRI.ArcGISExplorer.Internal;
using Wkeid = System.Int32;
using LayerID = System.Int32;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Data
{
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class RowAddedEventArgs : EventArgs
    {
        private Row _addedRow;        
         
        public RowAddedEventArgs(Row addedRow)
        {
            this._addedRow = addedRow;
        }

        public RowAddedEventArgs()
        {
            this._addedRow = null;
        }

        /// <summary>
        /// Returns null when the parameterless constructor was used and the row was never set.
        /// </summary>
        public Row AddedRow
        {
            get
            {
                Row row = this._addedRow;

                return row;
            }
            set { this._addedRow = value; }
        }
    }
}
