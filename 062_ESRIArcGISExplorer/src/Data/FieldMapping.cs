using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Provides an ability to modify, remove, or reorder FieldMap objects.
    /// Focus for 3.0 release is to provide matching map based on names and types.
    /// </summary>
    /// 
    [InternalUseOnly()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class FieldMapping
    {
        Dictionary<string, FieldMap> _sourceMap;
        Dictionary<string, FieldMap> _destMap;

        /// <summary>constructor for field map</summary>
        public FieldMapping()
        {
            _sourceMap = new Dictionary<string, FieldMap>();
            _destMap = new Dictionary<string, FieldMap>();
        }

        /// <summary>A simple class that helps to create a default matching mapping
        /// between the source datatable and destination datatable by matching the
        /// columns names and types</summary>
        /// <param name="sourceTable">Source Table</param>
        /// <param name="destinationTable">destination table</param>
        /// <return> Field mapping </return>
        public static FieldMapping CreateDefaultMatchingMap(Table sourceTable, Table destinationTable)
        {
            // Default behavior if names are mismatch then throw exception.
            FieldMapping map = FieldMapping.CreateMatchingNameAndTypeMap(sourceTable, destinationTable, true);
            return map;
        }

        /// <summary> This one is almost same as CreateDefaultMatchingMap(), the only difference
        ///  is that it does not fail when no match is found given coloum name and column type</summary>
        /// <param name="sourceTable">Source Table</param>
        /// <param name="destinationTable">destination table</param>
        /// <return> Field mapping </return>
        public static FieldMapping CreateBestMatchMap(Table sourceTable, Table destinationTable)
        {
            FieldMapping map = FieldMapping.CreateMatchingNameAndTypeMap(sourceTable, destinationTable, false);
            return map;
        }

        /// <summary>add field map</summary>
        /// <param name="fieldMap">field map you want to add</param>
        public void AddFieldMap(FieldMap fieldMap)
        {
            // A key that is already present is overwritten, so a later map for the same column
            // name replaces the earlier one.
            _sourceMap[fieldMap.SourceColumn.Name] = fieldMap;
            _destMap[fieldMap.DestinationColumn.Name] = fieldMap;
        }

        /// <summary>Copy row list </summary>
        /// <exception cref="ArgumentNullException">source or dest row is null.
        /// </exception>
        /// <param name="sourceRow">Source data row.</param>
        /// <param name="destinationRow">Destination data row.</param>
        public void CopyRow(Row sourceRow, Row destinationRow)
        {
            if (sourceRow == null)
            {
                throw new ArgumentNullException("sourceRow");
            }
            if (destinationRow == null)
            {
                throw new ArgumentNullException("destinationRow");
            }

            destinationRow.BeginEdit();
            // Maps are applied in source-dictionary order. All value copies sit between BeginEdit
            // and EndEdit.
            foreach (FieldMap map in this._sourceMap.Values)
            {
                map.CopyRowValue(sourceRow, destinationRow);
            }

            destinationRow.EndEdit();
        }

        /// <summary>returns an immutable collection of FieldMaps</summary>
        public ReadOnlyCollection<FieldMap> FieldMaps
        {
            get
            {
                // The values are copied into a new list, so later AddFieldMap calls do not change
                // a collection already returned.
                ReadOnlyCollection<FieldMap> mapList =
                    new ReadOnlyCollection<FieldMap>(new List<FieldMap>(this._sourceMap.Values));

                return mapList;
            }
        }
        private static FieldMapping CreateMatchingNameAndTypeMap(Table sourceTable, Table destinationTable, bool failOnNoMatch)
        {
            Column sourceColumn = null;
            Column destColumn = null;
            ColumnCollection sourceColumns = null;
            ColumnCollection destColumns = null;
            bool nameAndTypeNotMatched = false;
            FieldMapping fieldmap = null;
            FieldMap individualFieldMap = null;
            IEnumerator<Column> sourceColumnsEnumerator = null;
            int destColumnIndex = -1;

            sourceColumns = sourceTable.Columns;
            destColumns = destinationTable.Columns;
            nameAndTypeNotMatched = false;
            // In best-match mode a count mismatch is ignored; only same-named columns of the same
            // type get mapped.
            if (sourceColumns.Count != destColumns.Count)
            {
                if (failOnNoMatch)
                {
                    throw new ExplorerException("Source and destination table column counts do not match");
                }
            }

            fieldmap = new FieldMapping();

            sourceColumnsEnumerator = sourceColumns.GetEnumerator();
            using (sourceColumnsEnumerator)
            {
                while (sourceColumnsEnumerator.MoveNext())
                {
                    sourceColumn = sourceColumnsEnumerator.Current;
                    // A result of -1 means the destination has no column with that name.
                    destColumnIndex = destColumns.FindColumn(sourceColumn.Name);

                    if (destColumnIndex > -1)
                    {
                        destColumn = destColumns[destColumnIndex];
                        // A name match with a different type is counted as a failed match, not a
                        // mapping.
                        if ((destColumn != null) &&
                            (sourceColumn.Type == destColumn.Type))
                        {
                            individualFieldMap = new FieldMap(sourceColumn, destColumn);
                            fieldmap.AddFieldMap(individualFieldMap);
                        }
                        else
                        {
                            nameAndTypeNotMatched = true;
                        }
                    }
                    else    // Name could not be found in the destination table
                    {
                        nameAndTypeNotMatched = true;
                    }

                    // The flag is never reset, so in strict mode the first failed column throws
                    // and no map is returned.
                    if (nameAndTypeNotMatched && failOnNoMatch)
                    {
                        throw new ExplorerException(string.Format("Failed to find a match for column {0}.{1} in table {2}",
                            sourceTable.Name, sourceColumn.Name, destinationTable.Name));
                    }
                }
            }

            return fieldmap;
        }
    }
}
