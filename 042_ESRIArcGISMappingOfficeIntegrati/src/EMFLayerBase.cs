using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System.Windows.Controls;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public abstract class EMFLayerBase : IDisposable
    {
        #region property and other declarations

        /// <summary>
        /// Number of visible rows sent to the map per insertFeatures call in
        /// ProcessVisibilityChanges.
        /// </summary>
        private readonly int ADD_VISIBLE_FEATURES_BATCH_SIZE = 5000;  // 5000 features

        /// <summary>
        /// Static, so this flag is shared by every layer instance, not just this one.
        /// </summary>
        private static bool _isAddingField = false;
        public string TableId { get; set; }
        public string LayerId { get; set; }
        public string GeometryType { get; set; }
        public string LayerName { get; set; }
        public string FeaturesRangeId { get; set; }
        public string StatusRangeId { get; set; }
        public string ObjectIdColumn { get; set; }
        public EMFMap Map { get; set; }
        public ExcelRangeBase Range { get; protected set; }
        public string LocationType { get; set; }
        public bool IsCoordinateLayer
        {
            get { return string.Compare(LocationType, "Coordinates", true) == 0; }
        }
        public LayerChangeTracker ChangeTracker { get; set; }
        public bool HasExternalChanges { get; set; }
        /// <summary>
        /// Counter rather than flag so that nested suspends work: each true must be paired with a
        /// false, and events resume only when the count is back to zero.
        /// </summary>
        public bool SuspendEventProcessing
        {
            get { return suspendEventProcessingCount > 0; }
            set
            {
                if (value)
                    System.Threading.Interlocked.Increment(ref suspendEventProcessingCount);
                else
                    System.Threading.Interlocked.Decrement(ref suspendEventProcessingCount);
            }
        }
        /// <summary>
        /// Reads and writes the static flag, so setting it on one layer silences RangeChanged and
        /// ColumnsAddedOrRemoved handling on all layers.
        /// </summary>
        public bool IsAddingField
        {
            get { return _isAddingField; }
            set { _isAddingField = value; }
        }

        #endregion

        #region tables and class initialization

        public virtual void Dispose()
        {
            if (Range != null)
                Range.Dispose();
        }
        internal FeaturesTable FeaturesTable { get; set; }
        internal StatusTable StatusTable { get; set; }

        bool _isInitialized;

        /// <summary>
        /// Wires range events and builds the FeaturesTable. Any exception is swallowed, so a
        /// failure leaves the layer partly set up and not initialized.
        /// </summary>
        public void Initialize(Microsoft.Office.Interop.Excel.Workbook workbook, bool subscribeToEvents = true)
        {

            try
            {
                Range.Initialize(workbook, subscribeToEvents);

                Range.RangeChanged += EMFLayer_RangeChanged;
                Range.ColumnsRange.ColumnsAddedOrRemoved += ColumnsRange_ColumnsAddedOrRemoved;
                // A zero NextFieldId means no id was restored, so new field ids start after the
                // existing columns. For example, 6 columns gives 6.
                if (NextFieldId == 0)
                {
                    NextFieldId = Range.Columns.Count;
                }
                Range.ColumnsRange.NextFieldId = this.NextFieldId;

                // if no objectID was assigned, assume it is a lookup, and assign objectID to the id field
                if (string.IsNullOrEmpty(ObjectIdColumn) && (Range.Columns != null))
                {
                    Column lookupColumn = Range.Columns.FirstOrDefault(x => x.IsLookupColumn);
                    if (lookupColumn != null)
                        ObjectIdColumn = lookupColumn.Id;
                }

                // The StatusTable is created only once the FeaturesTable raises its added event,
                // because it depends on the features table being ready.
                this.FeaturesTable = new FeaturesTable(this, CreateStatusTableWhenFeatureTableIsReady);
            }
            catch { }
        }

        /// <summary>
        /// Copies id counters and layout from another layer before the range is initialized.
        /// Reading copySource.NextObjectId increments the source's counter.
        /// </summary>
        public void Initialize(Microsoft.Office.Interop.Excel.Workbook workbook, EMFLayerBase copySource, bool subscribeToEvents = true)
        {
            try
            {
                this.NextObjectId = copySource.NextObjectId;
                this.LocationType = copySource.LocationType;
                this.GeometryType = copySource.GeometryType;
                this.ObjectIdColumn = copySource.ObjectIdColumn;

                Range.Initialize(workbook, subscribeToEvents, copySource.Range);

                Range.RangeChanged += EMFLayer_RangeChanged;
                Range.ColumnsRange.ColumnsAddedOrRemoved += ColumnsRange_ColumnsAddedOrRemoved;

                this.FeaturesTable = new FeaturesTable(this, CreateStatusTableWhenFeatureTableIsReady, copySource.FeaturesTable);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Unsubscribes so the status table is built only once. _isInitialized then enables column
        /// add and remove handling.
        /// </summary>
        private void CreateStatusTableWhenFeatureTableIsReady(object sender, EventArgs e)
        {
            this.StatusTable = new StatusTable(this);

            ((FeaturesTable)sender).FeaturesTableAddedEvent -= this.CreateStatusTableWhenFeatureTableIsReady;
            _isInitialized = true;
        }

        /// <summary>
        /// Sends column removals and additions to the map as field deletes and adds. Nothing is
        /// sent until the layer is initialized and attached to a map.
        /// </summary>
        private void ColumnsRange_ColumnsAddedOrRemoved(object sender, ColumnsAddedOrRemovedArgs e)
        {
            // if we're manually adding fields, have nothing new to do,
            // and simply preserve the next field id
            if (this.SuspendEventProcessing || _isAddingField)
            {
                this.NextFieldId = Range.ColumnsRange.PeekNextFieldId;
                return;
            }

            if (this.Map != null && _isInitialized)
            {
                if (e.Removed.Count > 0)
                {
                    //make sure we have a hash and note the columns and positions changed
                    FeaturesTable.PopulateHashColumn();

                    //delete fields from arcmap
                    Dictionary<string, object> args = new Dictionary<string, object>();
                    args["tableId"] = this.TableId;
                    args["fieldIds"] = e.Removed;

                    this.Map.InvokeBridge("deleteFields", args);                    
                }

                if (e.Added.Count > 0)
                {
                    this.NextFieldId = Range.ColumnsRange.PeekNextFieldId;

                    // add new fields to arcmap
                    Dictionary<string, object> args = new Dictionary<string, object>();
                    List<FieldInfo> fieldInfoList = new List<FieldInfo>();

                    foreach (Column c in e.Added)
                    {
                        // Columns without a readable header range are skipped and never sent as
                        // fields.
                        Excel.Range newHeader = Range.Rows.Cells.Columns[c.Index].Rows;

                        if (newHeader != null)
                        {
                            FieldInfo info = new FieldInfo { FieldType = ExcelUtilities.GetFieldType(newHeader), name = c.Id, alias = c.Name };
                            info.format = ExcelUtilities.GetFieldFormatting(info.FieldType, c.StringFormat);
                            fieldInfoList.Add(info);
                        }
                    }

                    if (ChangeTracker != null)
                    {
                        ChangeTracker.FieldAdded(this);
                    }

                    args["tableId"] = this.TableId;
                    args["fields"] = fieldInfoList;
                    args["addToPopup"] = true;   // we have no way to get user input when a column is added

                    this.Map.InvokeBridge("addFields", args);
                }
            }
        }

        /// <summary>
        /// The lookup column names are cached on the first call. Later calls filter by those names
        /// even if the column set has changed since.
        /// </summary>
        internal IDictionary<string, Column> GetMappedGeoJoinFields(IEnumerable<Column> columns)
        {
            if (_geoJoinFields == null)
            {
                _geoJoinFields = new List<string>();
                if (columns != null)
                {
                    _geoJoinFields.AddRange(columns.Where(c => c.IsLookupColumn).Select(a => a.Name));
                }
            }

            // The result is keyed by column name, so two columns with the same name would throw
            // here.
            return columns.Where(c => _geoJoinFields.Contains(c.Name)).ToDictionary(k => k.Name, v => v);
        }

        #endregion

        #region Properties to keep track of Ids

        private int _nextObjectId;
        /// <summary>
        /// Every read of the getter consumes an id by atomically incrementing first, so read it
        /// once per feature. Serialize reads the field directly so saving does not use up an id.
        /// </summary>
        public int NextObjectId
        {
            get { return System.Threading.Interlocked.Increment(ref _nextObjectId); }
            set { _nextObjectId = value; }
        }
        public int NextFieldId { get; set; }

        #endregion Next Object Id

        // This method will return a list of Features that represent the attributes of the current
        // range in Excel.
        // It will also return null for any geometry mappings that were not found (unmatched rows).
        private List<string> _geoJoinFields;
        private int suspendEventProcessingCount;
        /// <summary>
        /// Builds one feature per visible, or per limited, data row, with the requested outFields,
        /// an objectId, an optional global id and a stored shape. A null query returns an empty
        /// list.
        /// </summary>
        public List<ScriptFeature> Query(QueryLayerRequest query, bool returnTimeAsMsecSinceEpoch)
        {
            if (query != null)
            {
                List<ScriptFeature> features = new List<ScriptFeature>();
                List<int> columnIndicesFromOutFields = new List<int>();

                // Column positions are 1-based and match the Value array of Range.Rows.
                foreach (string s in query.outFields)
                {
                    int colIndex = 1; // 1 based
                    bool foundIdx = false;
                    foreach (Column gr in Range.Columns)
                    {
                        if (gr.Id == s)
                        {
                            columnIndicesFromOutFields.Add(colIndex);
                            foundIdx = true;
                            break;
                        }
                        colIndex++;
                    }

                    // not sure if this is a good idea when supporting tabs, but the client will always
                    // expect the same columns all the times, so something needs to be done
                    if (!foundIdx)
                    {
                        columnIndicesFromOutFields.Add(-1);
                    }
                }

                Excel.Range filteredRange = null;
                // With a limit or no outFields, all rows are read, including hidden ones.
                // Otherwise only visible rows are taken through SpecialCells.
                if (query.limit > 0 || query.outFields.Count == 0)
                {
                    // Above 1024 fields the used range of the sheet replaces the table range.
                    if (query.outFields.Count > 1024)
                    {
                        filteredRange = Range.Worksheet.UsedRange.Rows; //To select all rows if we have more than 1024 columns             
                    }

                    else
                    {
                        filteredRange = Range.Rows;
                    }
                }
                else
                {
                    Excel.Range orig = Range.Rows;
                    if (orig.Columns.Count > 1024)
                    {
                        filteredRange = Range.Rows;
                    }
                    else
                    {
                        // SpecialCells can fail transiently while Excel is busy, so the call is
                        // retried.
                        Utility.TryRetry(() =>
                        {
                            filteredRange = orig.SpecialCells(Excel.XlCellType.xlCellTypeVisible);
                        });
                    }


                }



                Dictionary<int, string> shapesData = null;
                ObjectIdHelper oidHelper = null;
                GlobalIdHelper gidHelper = null;
                if (this.FeaturesTable != null)
                {
                    oidHelper = new ObjectIdHelper(this);
                    shapesData = this.FeaturesTable.GetShapesData(null);
                    if (this.FeaturesTable.HasGlobalIds)
                        gidHelper = new GlobalIdHelper(this);
                }

                // A pivot table's first row is not treated as a header, even when
                // UseFirstRowAsHeaders is set.
                int skip = 0;
                if (Range.UseFirstRowAsHeaders && this.ExcelType != ExcelType.PivotTable)
                {
                    skip = 1;
                }

                // The indices are relative to the table's first row, and the header row is already
                // excluded.
                List<int> rowIndices = GetRowIndices(filteredRange.Areas);

                object[,] values = null;
                // At the full sheet height of 1048576 rows, or above 1024 fields, values come from
                // all rows, so hidden rows are not filtered out in this read.
                if (filteredRange.Rows.Count >= 1048576 || query.outFields.Count > 1024)
                {
                    //To select all rows if we have more than 1024 columns                   
                    if (Range.Rows.Count >= 1048576)
                        values = Range.Worksheet.UsedRange.Rows.Value;
                    else
                        values = Range.Rows.Value;

                    //The Filtering of rows won't work here as we have to do the same for all features
                }
                else
                {
                    values = Range.Rows.Value;
                }

                int nLength = rowIndices.Count;
                if (query.limit > 0)
                {
                    int max = query.limit;
                    // When a header row exists the limit is raised by one. For example, limit 10
                    // allows up to 11 indices.
                    if (Range.UseFirstRowAsHeaders)
                        max++;
                    nLength = Math.Min(nLength, max);
                }

                // Stays -1 when there is no FeaturesTable, so the shape lookup below then uses key
                // -1.
                int oid = -1;
                for (int i = 0; i < nLength; i++)
                {
                    int rowIndex = rowIndices[i];

                    ScriptFeature feature = new ScriptFeature();

                    Dictionary<string, object> attributes = feature.attributes;

                    for (int j = 0; j < query.outFields.Count; j++)
                    {
                        int colIndex = columnIndicesFromOutFields[j];

                        if (colIndex == -1)
                        {
                            attributes[query.outFields[j]] = null;
                        }
                        else
                        {
                            object originalValue = values[rowIndex, colIndex];
                            // Date fields carry either epoch milliseconds or the raw DateTime. Any
                            // non-date value in a date column becomes null.
                            if ((originalValue != null) && (GetFieldType(query.outFields[j]) == ESRI.ArcGIS.Client.Field.FieldType.Date))
                            {
                                if (originalValue is DateTime)
                                {
                                    if (returnTimeAsMsecSinceEpoch)
                                        originalValue = ExcelUtilities.ConvertToMSecSinceEpoch((DateTime)originalValue);
                                }

                                else // values that are not dates are dropped
                                {
                                    originalValue = null;
                                }
                            }

                            attributes[query.outFields[j]] = originalValue;
                        }
                    }

                    // specify the objectId, we need to keep a note of all the object ids and rows where not currently present
                    if (oidHelper != null)
                    {
                        // get and possibly set new OID
                        oid = oidHelper.GetObjectIdForRowIndex(rowIndex);
                        // A row seen for the first time gets a new id, which is stored so the same
                        // row keeps it on later queries.
                        if (oid == -1)
                        {
                            oid = this.NextObjectId;
                            oidHelper.SetObjectIdForRowIndex(rowIndex, oid);
                        }
                        attributes["objectId"] = oid;

                        if (gidHelper != null)
                        {
                            string gid = gidHelper.GetGlobalIdFromObjectId(oid);
                            if (gid != null)
                            {
                                attributes["EXCEL_ID"] = gid;
                            }
                        }
                    }
                    else
                    {
                        // Without a FeaturesTable the id is the row position. For example, row
                        // index 3 with a header gives objectId 2.
                        attributes["objectId"] = rowIndex - skip;
                    }

                    string shape;
                    if (shapesData != null && shapesData.TryGetValue(oid, out shape))
                    {
                        feature.geometryJSON = shape;
                    }

                    features.Add(feature);
                }

                //dispose gid helper

                if (gidHelper != null)
                    gidHelper.Dispose();

                return features;
            }

            return new List<ScriptFeature>();
        }

        /// <summary>
        /// Returns 1-based row positions within Range.Rows for the rows in the given areas. The
        /// header row is excluded, and rows already returned by an earlier area are skipped.
        /// </summary>
        private List<int> GetRowIndices(Excel.Areas areas)
        {
            List<int> rowIndices = new List<int>();

            // With a header, skip is 2. For example, if the table starts at row 5, minIndex is 6,
            // so an area spanning rows 5 to 14 yields positions 2 to 10.
            int skip = 1;

            if (Range.UseFirstRowAsHeaders && this.ExcelType != ExcelType.PivotTable)
            {
                skip = 2;
            }

            int firstRow = Range.Rows.Row;
            int minIndex = firstRow + skip - 1;

            int lastAdded = -1;
            foreach (Excel.Range rows in areas)
            {
                Excel.Range area = rows.Rows;
                int start = area.Row;
                int mI = Math.Max(minIndex, start);
                // An area that ends at or before the last added row contributes nothing. This
                // comparison uses lastAdded as a relative position.
                if (mI > lastAdded)
                {
                    int skipCount = mI - start;
                    int rowCount = area.Count - skipCount;
                    if (rowCount != 0)
                    {
                        ///To Select All Rows in case of more rows
                        if (rowCount >= 1048576)
                        {
                            rowCount = area.Worksheet.UsedRange.Rows.Count;
                        }

                        rowIndices.AddRange(Enumerable.Range(mI - firstRow + 1, rowCount));
                        lastAdded = rowIndices[rowIndices.Count - 1];
                    }
                }
            }

            return rowIndices;
        }

        #region Pivot Table Management
        public ExcelType ExcelType { get; protected set; }

        /// <summary>
        /// Pivot ranges give no stable row-to-id mapping, so every feature is deleted and every row
        /// reinserted with new object ids.
        /// </summary>
        protected void OnPivotTableRangeChanged(object sender, RangeChangedArgs e)
        {
            //remove all the features and nuke the oid table, i dont see a way around this, we dont have a list of what ids we used, we just
            //have ranges that dont give us any good mapping
            List<OidAndGlobalId> removes = this.FeaturesTable.DeleteAllFeatures();
            if (removes.Count > 0)
                DeleteFeatures(removes);


            Excel.Range orig = Range.Rows;
            if (orig != null && orig.Rows.Count > 0)
            {
                Excel.PivotTable pivotTable = orig.PivotTable;

                // Features are rebuilt only for pivots with exactly one row field. Otherwise the
                // layer is left empty after the delete.
                if (pivotTable != null && pivotTable.RowFields != null && pivotTable.RowFields.Count == 1)
                {
                    List<Dictionary<string, object>> features = new List<Dictionary<string, object>>();

                    ObjectIdHelper oidHelper = new ObjectIdHelper(this);

                    int colOffset = orig.Column; // 1 based
                    // Makes sub.Row - rowOffset a 1-based position within the range. For example,
                    // a range at row 4 gives rowOffset 3, so row 4 is position 1.
                    int rowOffset = orig.Row - 1;

                    for (int i = 1; i <= orig.Count; i++)
                    {
                        Excel.Range sub = Range.Rows[i];

                        int objectId = this.NextObjectId;

                        FeatureUpdate feature = new FeatureUpdate();
                        Excel.Range entireRow = sub.EntireRow;
                        if (this.PopulateUpdate(feature, entireRow, objectId, colOffset, true))
                        {
                            features.Add(feature.attributes);
                            oidHelper.SetObjectIdForRowIndex(sub.Row - rowOffset, objectId);
                        }

                        ExcelHelper.ReleaseComObject(entireRow);
                        ExcelHelper.ReleaseComObject(sub);
                    }

                    if (features.Count > 0)
                    {
                        this.InsertFeatures(features);
                        this.ClearFilter();
                    }
                }
                ExcelHelper.ReleaseComObject(pivotTable);
            }

            ExcelHelper.ReleaseComObject(orig);
        }
        #endregion

        #region Excel change handlers

        /// <summary>
        /// Turns range edits into map inserts, deletes or updates. Row deletions take priority over
        /// updates within the same event.
        /// </summary>
        protected void EMFLayer_RangeChanged(object sender, RangeChangedArgs e)
        {
            if (this.SuspendEventProcessing || this.IsAddingField)
            {
                return;
            }

            if (this.Map != null)
            {
                if (this.ExcelType == ExcelType.PivotTable)
                {
                    this.OnPivotTableRangeChanged(sender, e);
                    return;
                }

                int colOffset = Range.Rows.Column;
                if (e.RowsInserted != null && e.RowsInserted.Count > 0)
                {
                    List<Dictionary<string, object>> features = new List<Dictionary<string, object>>();

                    ObjectIdHelper oidHelper = new ObjectIdHelper(this);

                    int rowOffset = Range.Rows.Row - 1;

                    for (int s = 1; s <= e.RowsInserted.Count; s++)
                    {
                        Excel.Range sub = e.RowsInserted[s];
                        // A fresh id is drawn only after a row is actually populated, so rows that
                        // fail to populate do not consume extra ids.
                        int objectId = this.NextObjectId;

                        // Excel.Range only has Column and Row no Index2D 
                        foreach (Excel.Range row in sub.Rows)
                        {
                            int ridx = row.Row - rowOffset;
                            FeatureUpdate feature = new FeatureUpdate();
                            if (this.PopulateUpdate(feature, Range.Rows[ridx], objectId, colOffset, true))
                            {
                                features.Add(feature.attributes);
                                oidHelper.SetObjectIdForRowIndex(row.Row - rowOffset, objectId);

                                objectId = this.NextObjectId;
                            }
                        }
                    }

                    if (features.Count > 0)
                        this.InsertFeatures(features);
                }
                if (e.RowsDeleted != null && e.RowsDeleted.Count > 0)
                {
                    List<OidAndGlobalId> features = this.FeaturesTable.DeleteOrphanedObjectIds();
                    DeleteFeatures(features);
                }
                else if ((e.RowsDeletedByRowIds != null || e.SortRowIds) && e.MarqueeRange != null)
                {
                }
                else if (e.RowsUpdated != null)
                {
                    List<FeatureUpdate> updates = new List<FeatureUpdate>();
                    List<Dictionary<string, object>> inserts = null;

                    int rowOffset = Range.Rows.Row - 1;

                    ObjectIdHelper oidHelper = new ObjectIdHelper(this);

                    foreach (Excel.Range area in e.RowsUpdated)
                    {
                        bool headersUpdated = false;
                        bool containsObjectId = false;

                        // If a range containing the column with our objectId was copied we can't make the assumption that we already contain
                        // objectids for all rows.  So we need to create new ones as necessary.
                        if (Globals.ThisAddIn.Mode == ExcelCutCopyMode.Copy)
                        {
                            int areaStartIdx = area.Column;
                            int areaEndIdx = areaStartIdx + area.Columns.Count - 1;
                            Column objectIdColumn = Range.Columns.FirstOrDefault(c => c.Id == ObjectIdColumn);
                            containsObjectId = (objectIdColumn != null) && (objectIdColumn.Index >= areaStartIdx) && (objectIdColumn.Index <= areaEndIdx);

                        }

                        foreach (Excel.Range row in area.Rows)
                        {
                            int rowIdx = row.Row - rowOffset;
                            // Edits to the header row become alias updates. This is sent once per
                            // area, for the columns the user edited.
                            if ((rowIdx == 1) && this.Range.UseFirstRowAsHeaders)
                            {
                                if ((headersUpdated == false) && (e.OriginalTarget != null))
                                {
                                    // Check to see which columns were part of the update
                                    List<int> updateRange = new List<int>();

                                    foreach (Excel.Range updatedColumn in e.OriginalTarget.Columns)
                                        updateRange.Add(updatedColumn.Column);

                                    this.UpdateHeaders(row, updateRange);
                                }
                                headersUpdated = true;
                                continue;
                            }

                            int objectId = oidHelper.GetObjectIdForRowIndex(rowIdx);

                            // Rows without a known id are sent as inserts, not updates.
                            if (objectId == -1 || containsObjectId)
                            {
                                objectId = this.NextObjectId;
                                oidHelper.SetObjectIdForRowIndex(rowIdx, objectId);
                                FeatureUpdate update = new FeatureUpdate();
                                this.FeaturesTable.AddObjectId(objectId, update.attributes);
                                if (this.PopulateUpdate(update, Range.Rows[rowIdx], objectId, colOffset, true))
                                {
                                    if (inserts == null)
                                        inserts = new List<Dictionary<string, object>>();

                                    inserts.Add(update.attributes);
                                }
                            }
                            else
                            {
                                FeatureUpdate update = new FeatureUpdate();

                                if (this.PopulateUpdate(update, Range.Rows[rowIdx], objectId, colOffset))
                                {
                                    updates.Add(update);
                                }
                            }
                        }
                    }

                    if (updates.Count > 0)
                        this.UpdateFeatures(updates);

                    if (inserts != null)
                    {
                        this.InsertFeatures(inserts);

                        // this is needed in the event the user did a copy, paste to another range within the range
                        // we wind up overwriting existing cells.  This isnt quite ideal since it could be deleting
                        // extra rows in a range, we may want to put this behind a preference setting
                        List<OidAndGlobalId> features = this.FeaturesTable.DeleteOrphanedObjectIds();
                        if (features.Count > 0)
                            DeleteFeatures(features);
                    }
                }
            }
        }

        /// <summary>
        /// Global ids are recorded in the change tracker before sending, so the echo from the map
        /// is not treated as a new external change. partial and finalBatch are only sent when
        /// batching.
        /// </summary>
        private void InsertFeatures(List<Dictionary<string, object>> inserts, List<string> shapes = null, bool partial = false, bool final = false)
        {
            if (this.ChangeTracker != null)
            {
                foreach (Dictionary<string, object> insert in inserts)
                {
                    // keep track of insert to prevent duplicates and XY changes from surfacing as events
                    string globalId = insert.GetString("EXCEL_ID");

                    // PIV doesn't have global ids
                    if (!string.IsNullOrEmpty(globalId))
                    {
                        this.ChangeTracker.FeatureAdded(globalId);
                    }
                }
            }

            var args = new Dictionary<string, object>();
            args["tableId"] = this.TableId;
            args["inserts"] = inserts;
            if (shapes != null)
                args["shapes"] = shapes;
            if (partial)
            {
                args["partial"] = true;
                // add the last one as we are done
                args["finalBatch"] = final;
            }
            this.Map.InvokeBridge("insertFeatures", args);
        }

        private void UpdateFeatures(List<FeatureUpdate> updates)
        {
            if (this.ChangeTracker != null)
            {
                using (GlobalIdHelper gidHelper = new GlobalIdHelper(this))
                {
                    foreach (FeatureUpdate update in updates)
                    {
                        int oid = update.attributes.GetInt("objectId", -1);
                        if (oid != -1)
                        {
                            string globalId = gidHelper.GetGlobalIdFromObjectId(oid);

                            this.ChangeTracker.FeatureUpdated(globalId);
                        }
                    }
                }
            }

            var args = new Dictionary<string, object>();
            args["tableId"] = this.TableId;
            args["updates"] = updates;
            this.Map.InvokeBridge("updateFeatures", args);
        }

        /// <summary>
        /// An empty list sends nothing. hidingFiltered deletes rows hidden by a filter from the map
        /// without recording them as deletions in the tracker.
        /// </summary>
        private void DeleteFeatures(List<OidAndGlobalId> features, bool hidingFiltered = false)
        {
            if (features.Count == 0)
                return;

            if (this.ChangeTracker != null && (hidingFiltered == false))
            {
                foreach (OidAndGlobalId globalId in features)
                {
                    this.ChangeTracker.FeatureDeleted(globalId.globalId);
                }
            }

            var args = new Dictionary<string, object>();
            args["tableId"] = this.TableId;
            args["oids"] = features.Select(feature => feature.oid).ToList();
            this.Map.InvokeBridge("deleteFeatures", args);
        }

        /// <summary>
        /// This method will return a list of object ids for the supplied range.  If the supplied range
        /// indicates the supplied range has an object id already, it will be returned.  If the table
        /// has already held an oid for the given range, that will be returned.  Otherwise new OIDs
        /// will be added for those ranges, that have rows.
        /// </summary>
        /// <param name="area">A range to retieve object ids from</param>
        /// <returns>A list of object ids</returns>
        public List<int> GetObjectIdsForRange(Excel.Range area)
        {
            ObjectIdHelper data = new ObjectIdHelper(this);
            return data.GetObjectIdsForRange(area);
        }

        /// <summary>
        /// Copies one row's column values into update.attributes and records the id and row hash.
        /// It returns false only for a null row or null columns.
        /// </summary>
        protected bool PopulateUpdate(FeatureUpdate update, Excel.Range row, int objectId, int colOffset, bool isInsert = false, bool returnTimeAsMsecSinceEpoch = true, bool changedVisibility = false)
        {
            if (row == null || row.Cells == null || Range.Columns == null)
                return false;

            // Excel.Range only has Column and Row no Index2D
            object[,] values = row.Value as object[,];
            foreach (Column c in Range.Columns)
            {
                if (c.Index >= 0)
                {
                    // The Value array is 1-based and starts at the row's first column. For
                    // example, colOffset 3 and column index 5 give array column 3.
                    object value = values[1, c.Index - colOffset + 1];
                    if ((value != null) && (GetFieldType(c.Id) == ESRI.ArcGIS.Client.Field.FieldType.Date))
                    {
                        if (value is DateTime)
                        {
                            if (returnTimeAsMsecSinceEpoch)
                                value = ExcelUtilities.ConvertToMSecSinceEpoch((DateTime)value);
                        }

                        else // values that are not dates are dropped
                        {
                            value = null;
                        }
                    }

                    // If value is a DateTime we should pass as a string because the JavaScript Date Constructor knows how to deal
                    // with dates in string form much more reliably than converting a .Net DateTime to a JavaScript one.
                    if (value is DateTime)
                    {
                        update.attributes[c.Id] = value.ToString();
                    }

                    else
                    {
                        update.attributes[c.Id] = value;
                    }
                }
            }
            update.attributes["objectId"] = objectId;

            if (isInsert)
            {
                // if oid wasnt in the dictionary already, add it. otherwise update it
                this.FeaturesTable.AddObjectId(objectId, update.attributes);
            }

            // Visibility-only re-adds leave the stored hash alone, since the cell values did not
            // change.
            if (changedVisibility == false)
            {
                // keep the stored hash of the row values current
                this.FeaturesTable.UpdateHashForObjectIdWithRowValues(objectId, row.Value2 as object[,]);
            }

            return true;
        }

        /// <summary>
        /// Sends the header values of the given columns in the supplied row to the map as the new field aliases.
        /// </summary>
        /// <param name="row">The header row to read the new aliases from.</param>
        /// <param name="columnIndices">The worksheet column indices that were updated.</param>
        private void UpdateHeaders(Excel.Range row, List<int> columnIndices)
        {
            List<object> aliasesToUpdate = new List<object>();

            foreach (Column c in Range.Columns)
            {
                if (columnIndices.Contains(c.Index))
                {
                    // Converts a sheet column to its position in the row. For example, row
                    // starting at column 2 and c.Index 4 give cell 3.
                    int offsetIdx = c.Index - row.Column + 1;
                    aliasesToUpdate.Add(new { fieldId = c.Id, newAlias = row.Cells[1, offsetIdx].Value });
                }
            }

            Dictionary<string, object> args = new Dictionary<string, object>();
            args["tableId"] = this.TableId;
            args["fieldAliases"] = aliasesToUpdate;

            Map.InvokeBridge("updateAliases", args);
        }

        #endregion

        #region Query Checks

        internal void ClearFilter()
        {
            try
            {
                Excel.Range filteredRange = Range.Rows;
                // Reapplies the active AutoFilter so hidden rows match the filter again. With no
                // filter, all rows are unhidden. Errors are swallowed.
                if (this.ExcelType == ExcelType.Table)
                {
                    Excel.ListObject listObject = filteredRange.ListObject;
                    Excel.AutoFilter filter = listObject.AutoFilter;
                    if (filter != null)
                    {
                        filter.ApplyFilter();
                    }
                    else
                    {
                        // we get here when a filter is cleared
                        filteredRange.Hidden = false;
                    }
                    ExcelHelper.ReleaseComObject(filter);
                    ExcelHelper.ReleaseComObject(listObject);
                }
                else
                {
                    Excel.Worksheet filteredWS = filteredRange.Worksheet;
                    Excel.AutoFilter filter = (filteredWS == null) ? null : filteredWS.AutoFilter;
                    if (filter != null)
                    {
                        filter.ApplyFilter();
                    }
                    else
                    {
                        // we get here when a filter is cleared
                        filteredRange.Hidden = false;
                    }

                    ExcelHelper.ReleaseComObject(filter);
                    ExcelHelper.ReleaseComObject(filteredWS);
                }
                ExcelHelper.ReleaseComObject(filteredRange);
            }
            catch { }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// This method will convert the field/value pairs from the current EMFLayer instance
        /// to a dictionary.
        /// </summary>
        internal virtual IDictionary<string, object> Serialize()
        {
            // Keys are read back when the layer is restored. NextOID stores the raw counter so
            // that saving does not advance it.
            ExcelRangeBase rangeBase = Range;

            Dictionary<string, object> info = new Dictionary<string, object>();
            info["EsriSheetId"] = rangeBase.EsriSheetId;
            info["ColumnsRangeId"] = rangeBase.ColumnsRangeId;
            if (!string.IsNullOrEmpty(FeaturesRangeId))
                info["FeaturesRangeId"] = FeaturesRangeId;
            if (!string.IsNullOrEmpty(StatusRangeId))
                info["StatusRangeId"] = StatusRangeId;
            info["TableId"] = TableId;
            info["LayerId"] = LayerId;
            info["ObjectIdColumn"] = ObjectIdColumn;
            info["UseFirstRowAsHeaders"] = rangeBase.UseFirstRowAsHeaders;
            info["ExcelType"] = ExcelType;
            info["LocationType"] = LocationType;
            info["GeometryType"] = GeometryType;
            info["LayerName"] = LayerName;
            info["NextOID"] = _nextObjectId;
            info["NextFID"] = Range == null ? NextFieldId : Range.ColumnsRange.PeekNextFieldId;
            info["Name"] = Range.Name;

            if (ChangeTracker != null)
            {
                info["Changes"] = ChangeTracker.Serialize();
            }

            if (HasExternalChanges)
                info["HasExternalChanges"] = true;
            return info;
        }

        #endregion

        #region Selection sync

        // Handlers for Selection changes in the client
        internal bool IsVisibleOnMap()
        {
            Dictionary<string, object> args = new Dictionary<string, object>();
            args["tableId"] = this.TableId;

            return (bool)Map.InvokeBridge("isLayerVisible", args);
        }

        #endregion
        #region Selection Sync
        /// <summary>
        /// This method will check the current layer to see if the supplied rows have
        /// any unselected graphics in its layer.
        /// </summary>
        /// <returns>A bool value that indicates if the current layer has any unselected graphics.</returns>
        internal bool HasUnselectedGraphics(Excel.Range rowRange)
        {
            if (rowRange == null)
                return false;

            List<int> rowIds = GetObjectIdsForRange(rowRange);
            if ((rowIds != null) && (rowIds.Count > 0))
            {
                Dictionary<string, object> args = new Dictionary<string, object>();
                args["tableId"] = this.TableId;
                args["objectIds"] = rowIds;

                return (bool)Map.InvokeBridge("hasUnselectedGraphics", args);
            }

            return false;
        }

        /// <summary>
        /// This method will ask the map to select a specific row range for the current layer.
        /// </summary>
        /// <param name="range">A row range to be selected on the map</param>
        internal void SelectGraphics(Excel.Range range)
        {
            if (range == null)
                return;

            List<int> rowIds = GetObjectIdsForRange(range);
            if ((rowIds != null) && (rowIds.Count > 0))
            {
                Dictionary<string, object> args = new Dictionary<string, object>();

                args["tableId"] = this.TableId;
                args["objectIds"] = rowIds;

                this.Map.InvokeBridge("selectGraphics", args);
            }
        }

        /// <summary>
        /// This method will check to see if the current layer has any selected graphics.
        /// </summary>
        internal bool HasSelectedGraphics()
        {
            Dictionary<string, object> args = new Dictionary<string, object>();
            args["tableId"] = this.TableId;

            return (bool)Map.InvokeBridge("hasSelection", args);
        }

        /// <summary>
        /// This method will ask the map to clear the current layer's selected graphics.
        /// </summary>
        internal void ClearSelectedGraphics()
        {
            Dictionary<string, object> args = new Dictionary<string, object>();
            args["tableId"] = this.TableId;

            this.Map.InvokeBridge("clearSelection", args);
        }

        /// <summary>
        /// This method will return the concatenated geojoin string based the current graphic's attributes.
        /// This method doesnt suppress exceptions because there is nothing higher up the caller stack to be done
        /// about it. So if there is a failure, the caller should catch it and resolve it.
        /// </summary>
        /// <param name="attributes">The attributes from the current graphic that was hit from the map.</param>
        /// <returns>A comma separated list of the geojoin attributes' values.</returns>
        internal string GetAddressFromAttributes(IDictionary<string, object> attributes)
        {
            if (attributes == null)
                return null;

            // Builds the text used to match a map graphic back to a row: the geo-join values
            // joined by commas.
            IEnumerable<Column> columns = this.GetMappedGeoJoinFields(this.Range.Columns).Select(p => p.Value);

            if (columns != null)
            {
                if (this.IsCoordinateLayer)
                {
                    IEnumerable<string> tempResults = columns.Select(column => LayerHelper.GetGraphicAttributeByColumn(attributes, column));
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (string str in tempResults)
                    {
                        // Coordinates are rounded to 8 decimals so map values compare equal to the
                        // cell text.
                        var roundedDouble = Scripting.DataTypeHelper.GetRoundedDouble(str, 8);
                        stringBuilder.Append(roundedDouble);
                        stringBuilder.Append(",");
                    }

                    // remove last ","
                    string geoJoinValue = stringBuilder.ToString();

                    // Drops the trailing comma added after the last value.
                    return geoJoinValue.Substring(0, geoJoinValue.Length - 1);
                }

                return string.Join(",", columns.Select(column => LayerHelper.GetGraphicAttributeByColumn(attributes, column)));
            }

            return null;
        }

        #endregion

        public bool IsQueryReady
        {
            get
            {
                // Queries need an initialized range and a features table ready for updates.
                return (Range != null) && (Range.IsInitialized) && (this.FeaturesTable != null) && (this.FeaturesTable.IsReadyForUpdates);
            }
        }

        /// <summary>
        /// This method will get the type of a column specified by column id.
        /// </summary>
        /// <param name="fieldId">The id of the column's field.</param>
        /// <returns>The field type of the column, or Unknown if no field type is available.</returns>
        public ESRI.ArcGIS.Client.Field.FieldType GetFieldType(string fieldId)
        {
            // Type info from ColumnsRange wins over Range.Columns. Unknown is returned when
            // neither knows the id.
            if (Range != null)
            {
                if ((Range.ColumnsRange != null) && (Range.ColumnsRange.Columns != null))
                {
                    ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column c = Range.ColumnsRange.Columns.FirstOrDefault(x => x.Id == fieldId);
                    if (c != null)
                        return c.FieldType;
                }

                if (Range.Columns != null)
                {
                    ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column c = Range.Columns.FirstOrDefault(x => x.Id == fieldId);
                    if (c != null)
                        return c.FieldType;
                }
            }

            return ESRI.ArcGIS.Client.Field.FieldType.Unknown;
        }

        /// <summary>
        /// This method will get the field type of every column in the Range.
        /// </summary>
        /// <returns>A dictionary of column id to field type.</returns>

        public Dictionary<string, ESRI.ArcGIS.Client.Field.FieldType> GetAllFieldsType()
        {

            Dictionary<string, ESRI.ArcGIS.Client.Field.FieldType> resultDic = new Dictionary<string, ESRI.ArcGIS.Client.Field.FieldType>();
            //if columnRange wasn't build yet, use Range
            if (Range != null)
            {
                if ((Range.ColumnsRange != null) && (Range.ColumnsRange.Columns != null))
                {
                    foreach (ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column c in Range.ColumnsRange.Columns)
                        resultDic[c.Id] = c.FieldType;
                }
                else if (Range.Columns != null)
                {
                    foreach (ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column c in Range.Columns)
                        resultDic[c.Id] = c.FieldType;
                }
            }


            return resultDic;
        }

        public virtual bool StoreShapes
        {
            get { return true; }
        }

        public virtual bool IsAddFieldSupported()
        {
            return false;
        }

        /// <summary>
        /// give the layer a chance to ensure that the visible items are cached in memory.
        /// </summary>
        /// <param name="visibleItems"></param>
        /// <param name="hiddenOIDs"></param>
        internal void ProcessVisibilityChanges(List<ObjectIdAndRowId> visibleItems, List<OidAndGlobalId> hiddenOIDs)
        {
            if (hiddenOIDs.Count > 0)
                this.DeleteFeatures(hiddenOIDs, true);

            if (visibleItems != null && visibleItems.Count > 0)
            {
                var inserts = new List<Dictionary<string, object>>();
                Dictionary<int, string> shapesData = null;
                List<string> shapes = new List<string>();
                GlobalIdHelper gidHelper = null;

                if (this.FeaturesTable != null)
                {
                    List<int> oids = visibleItems.Select(item => item.ObjectId).ToList();
                    shapesData = this.FeaturesTable.GetShapesData(oids);
                    if (this.FeaturesTable.HasGlobalIds)
                        gidHelper = new GlobalIdHelper(this);
                }

                Excel.Range range = Range.Rows;
                int colOffset = range.Column;

                ///this code might be insufficient, because its not clear how many are getting updated in a single batch 
                int firstSection = 0;
                int count = visibleItems.Count;

                // Batching flags are only sent when more than one batch is needed.
                bool @partial = count > ADD_VISIBLE_FEATURES_BATCH_SIZE;

                // first batch count
                int xx = Math.Min(ADD_VISIBLE_FEATURES_BATCH_SIZE, count);

                do
                {
                    for (int i = firstSection; i < xx; i++)
                    {
                        var visibleRow = visibleItems[i];
                        FeatureUpdate update = new FeatureUpdate();
                        Excel.Range currentRow = range[visibleRow.RowId];
                        if (PopulateUpdate(update, currentRow, visibleRow.ObjectId, colOffset, false, true, true))
                        {
                            inserts.Add(update.attributes);

                            string shape = null;
                            // A missing or empty shape is added as null, so the shapes list stays
                            // aligned with inserts.
                            shapesData.TryGetValue(visibleRow.ObjectId, out shape);
                            shapes.Add(string.IsNullOrEmpty(shape) ? null : shape);
                        }
                        ExcelHelper.ReleaseComObject(currentRow);

                        // Set after PopulateUpdate, but it is the same dictionary already added to
                        // inserts, so the global id is still sent.
                        if (gidHelper != null)
                            update.attributes["EXCEL_ID"] = gidHelper.GetGlobalIdFromObjectId(visibleRow.ObjectId);
                    }

                    if (inserts.Count > 0)
                    {
                        InsertFeatures(inserts, shapes, partial, xx == count);
                        inserts.Clear();
                        shapes.Clear();
                    }

                    firstSection += ADD_VISIBLE_FEATURES_BATCH_SIZE;
                    xx = Math.Min(firstSection + ADD_VISIBLE_FEATURES_BATCH_SIZE, count);
                } while (firstSection < count);

                if (gidHelper != null)
                    gidHelper.Dispose();
            }
        }
    }
}
