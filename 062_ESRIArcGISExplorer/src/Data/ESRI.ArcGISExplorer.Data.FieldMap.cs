using System;
using System.ComponentModel;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Defines the mapping of the values from the columns of a row in one table
    /// into the columns of another row in a different table.
    /// </summary>
    /// <remarks>
    /// <para>Use a FieldMap to define how row values are copied from one table to
    /// another. Use FieldMap.CopyRowValue to perform the mapping.
    /// </para>
    /// </remarks>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class FieldMap
    {
        private Column _sourceColumn;
        private Column _destinationColumn;

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldMap"/> class.
        /// </summary>
        /// <param name="sourceColumn">The source column.</param>
        /// <param name="destinationColumn">The destination column.</param>
        public FieldMap(Column sourceColumn, Column destinationColumn)
        {
            _sourceColumn = sourceColumn;
            _destinationColumn = destinationColumn;
        }

        /// <summary>
        /// Copies the row value from the specified source row to the specified destination row.
        /// </summary>
        /// <param name="sourceRow">The source row.</param>
        /// <param name="destinationRow">The destination row.</param>
        public void CopyRowValue(Row sourceRow, Row destinationRow)
        {
            if (sourceRow == null)
            {
                throw new ArgumentNullException("sourceRow");
            }

            if (destinationRow == null)
            {
                throw new ArgumentNullException("destinationRow");
            }

            // Object ID columns are skipped, so the destination keeps its own identifier.
            if (_destinationColumn.Type != ColumnType.OID)
            {
                if (_destinationColumn.Type == ColumnType.Geometry)
                {
                    // Geometry is copied through SetGeometry; the source geometry column name is
                    // not used on this path.
                    destinationRow.SetGeometry(sourceRow.Geometry);
                }
                else
                {
                    // Copies the raw value: the source is read through the indexer, which passes
                    // false, and it is written with usingCodedValue false, so no domain name
                    // translation happens.
                    destinationRow.Values.SetValue(_destinationColumn.Name, sourceRow.Values[_sourceColumn.Name], false);
                }
            }
        }

        /// <summary>
        /// The source column.
        /// </summary>
        public Column SourceColumn
        {
            get
            {
                return _sourceColumn;
            }
        }

        /// <summary>
        /// The destination column.
        /// </summary>
        public Column DestinationColumn
        {
            get
            {
                return _destinationColumn;
            }
        }
    }
}
