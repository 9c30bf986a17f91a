using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{

    internal class BatchProcessor
    {
        readonly GeometryGenerator geometryGenerator;
        /// <summary>
        /// Absolute worksheet row where the layer range begins, compared against each area's first
        /// row to detect the header.
        /// </summary>
        readonly int firstRowIndexInLayerRange = -1;
        readonly bool rangeHasHeader;
        readonly bool getNewGeometries;
        readonly bool storeShapes;
        /// <summary>
        /// Set only when storeShapes is true and the shapes value is a two-dimensional array;
        /// otherwise storedShape holds it.
        /// </summary>
        readonly object[,] storedShapes;
        readonly object storedShape;
        /// <summary>
        /// Latched once the lookup quota is used up; it is never cleared, so rows read afterwards
        /// are not queued for lookup.
        /// </summary>
        private bool isGeoJoinLimitReached;

        /// <summary>
        /// Upper bound on rows that need a new lookup, counted across the whole run; defaults to no
        /// limit.
        /// </summary>
        public int MaxLookupOperations { get; set; }
        public int TotalNumberOfGraphicsInBatches { get; private set; }
        public int PendingNumberOfGraphicsInBatches { get; private set; }
        public string ShapeTableUID { get; private set; }

        public EventHandler customOnCancelled;
        public EventHandler customOnCompleted;

        /// <summary>
        /// Each job represents the asynchronous generation of geometries for a batch
        /// </summary>
        Queue<Action> batchQueue;

        ExcelLayer Layer;

        /// <summary>
        /// Batches dequeued and not yet persisted; kept at or below the generator's concurrent
        /// request limit.
        /// </summary>
        int runningBatches;
        public BatchProcessor(int firstRowIndexInLayerRange, GeometryGenerator geometryGenerator, bool getNewGeometries, object shapes, bool rangeHasHeader, ExcelLayer layer, bool storeShapes, EventHandler onCompleted = null, EventHandler onCancelled = null, string shapeTableUID = null)
        {
            Layer = layer;
            ShapeTableUID = shapeTableUID;
            MaxLookupOperations = int.MaxValue;
            this.firstRowIndexInLayerRange = firstRowIndexInLayerRange;
            this.geometryGenerator = geometryGenerator;
            this.getNewGeometries = getNewGeometries;
            this.rangeHasHeader = rangeHasHeader;
            this.storeShapes = storeShapes;
            this.customOnCompleted = onCompleted;
            this.customOnCancelled = onCancelled;
            if (storeShapes)
            {
                var possibleShapes = shapes as object[,];
                if (possibleShapes != null)
                {
                    storedShapes = possibleShapes;
                    return;
                }
                storedShape = shapes;
            }
        }

        /// <summary>
        /// Splits the provided RawBoundLayer into graphics and requests geometries for them.
        /// Generates geometries in batches.
        /// </summary>
        public void CreateGraphicsInBatches(Excel.Range range, IEnumerable<Column> columns)
        {
            if (Layer == null || Layer.IsDisposed)
                return;

            // Batches are built lazily here; the counters and quota flag only change once the
            // queue is enumerated by the loop below.
            batchQueue = new Queue<Action>();

            var batches = PrepareBatches(
                range,
                columns.ToList(),
                geometryGenerator.BatchSizeLimit,
                firstRowIndexInLayerRange);
            foreach (var batch in batches)
            {
                // Copied into a local so each queued action captures its own batch and not the
                // loop variable.
                Batch batchToProcess = batch;
                batchQueue.Enqueue(() =>
                {
                    Parallel.Invoke(() =>
                        {
                            ProcessBatch(batchToProcess);
                        });
                });
            }

            if (Layer == null || Layer.IsDisposed)
                return;

            // Counts are final only after the loop above has drained the lazy batch sequence.
            if (TotalNumberOfGraphicsInBatches > 1)//the first function call creates a layer a deferred retry, this should not actually starts the progress bar
                Layer.Progress.StartProgress(TotalNumberOfGraphicsInBatches);

            // Rows still needing lookup after this pass, e.g. 40 retries plus 70 pending gives 110
            // to compare with the quota.
            var totalAmountOfPointsToRetry = Layer.Progress.RetryGraphicsCount + PendingNumberOfGraphicsInBatches;
            // The quota flag is read after batch preparation, which is where it is set, so it
            // reflects rows that could not be queued.
            if (((!Layer.Progress.IsProcessingRetry || (totalAmountOfPointsToRetry > MaxLookupOperations)) && isGeoJoinLimitReached) && getNewGeometries)//the first check is because the LimitReached variable is not updated until the parallel tasks are finished, and the process flows continues to this check before
            {
                RibbonHelper.ShowHideTaskPane(TaskPaneTabs.None);
            }
            // Large runs above the generator's warning threshold also close the task pane; during
            // a retry only when the retry total also exceeds it.
            if ((!Layer.Progress.IsProcessingRetry || (totalAmountOfPointsToRetry > geometryGenerator.WarningThreshold)) &&
                TotalNumberOfGraphicsInBatches > geometryGenerator.WarningThreshold)
            {
                RibbonHelper.ShowHideTaskPane(TaskPaneTabs.None);
            }

            StartNextBatch();
        }

        /// <summary>
        /// Start the lookup operation for 
        /// all graphics in the provided batch.
        /// </summary>
        protected virtual void ProcessBatch(Batch batch)
        {
            if (Layer == null || Layer.IsDisposed || ExcelApplication.Current == null)
                return;

            var graphicsToGeoCode = batch.Graphics;
            // For pivot tables with a shape cache, cached geometries are filled in on the layer's
            // UI thread first, so only rows still lacking a geometry are looked up.
            if ((Layer.Range is ExcelPivotTable) && CacheShapeTable.Instance.HasCacheTable(Layer))
            {
                Layer.Dispatcher.Invoke(new Action(() =>
                    CacheShapeTable.Instance.FetchGeometries(graphicsToGeoCode, this.Layer)));

                //filter out cached geometries
                graphicsToGeoCode = batch.Graphics.Where(graphic => graphic.Geometry == null).ToList();
            }

            // When only stored shapes are used, no lookup runs; the batch is reported complete at
            // once with its preloaded geometries.
            if (!Layer.Progress.IsProgressCancelled && (getNewGeometries || !storeShapes))
            {
                //Execute the batch
                geometryGenerator.IsCancelled = Layer.Progress.IsProgressCancelled;
                geometryGenerator.AssignGeometries(graphicsToGeoCode, ((args) =>
                {
                    var nextBatch = new EventHandler((o, e) =>
                    {
                        // When the graphics persisted event occurs,
                        // start the next batch request and decrement
                        // the running batches count by one.
                        StartNextBatch(true);
                    });

                    if (args.Error == null)
                    {
                        // New geometries are written back to the pivot cache before listeners see
                        // the batch, so later runs can reuse them.
                        if ((Layer.Range is ExcelPivotTable) && (graphicsToGeoCode.Count > 0))
                        {
                            Layer.Dispatcher.Invoke(new Action(() =>
                                CacheShapeTable.Instance.WriteGraphicsToShapeCache(graphicsToGeoCode, this.Layer)));
                        }

                        // This batch has been completed successfully,
                        // notify callbacks that this batch is complete.
                        OnBatchCompleted(batch, new BatchCompletedEventArgs { OnGraphicsPersisted = nextBatch, FailedRowIndexes = args.FailedRowIndexes });
                    }
                    else
                    {
                        // This batch has failed for some reason,
                        // notify callbacks that this batch has
                        // failed. Pass along the exception with
                        // the event.
                        OnBatchFailed(batch, new BatchFailedEventArgs { Error = args.Error, OnGraphicsPersisted = nextBatch });
                    }
                }));
            }
            else
            {
                var nextBatch = new EventHandler((o, e) =>
                {
                    // When the graphics persisted event occurs,
                    // start the next batch request and decrement
                    // the running batches count by one.
                    StartNextBatch(true);
                });
                OnBatchCompleted(batch, new BatchCompletedEventArgs
                {
                    OnGraphicsPersisted = nextBatch
                });
            }
        }

        /// <summary>
        /// Retries a failing COM call up to 99 times, sleeping 1, 2, 3… ms between tries; returns
        /// null if every try fails.
        /// </summary>
        private Excel.Range TryRetryGetVisibleCells(Excel.Range range, int n = 1)
        {
            try
            {
                return range.SpecialCells(Excel.XlCellType.xlCellTypeVisible, System.Type.Missing);
            }
            catch(COMException)
            {
                if (n < 100)
                {
                    Thread.Sleep(n);
                    return TryRetryGetVisibleCells(range, ++n);
                }
            }
            return null;
        }

        /// <summary>
        /// Organizes the given cells into batches
        /// </summary>
        /// <param name="range">The cells being converted to graphics</param>
        /// <param name="columns">The columns being used to create graphics from the range</param>
        /// <param name="batchSizeLimit">The number of graphics per batch</param>
        /// <param name="useColumnNamesAsAttributes">If this is true, use column names as attribute names</param>
        /// <returns>A list of batches</returns>
        internal IEnumerable<Batch> PrepareBatches(Excel.Range range, IList<Column> columns, int batchSizeLimit, int indexOfFirstRowInRange, bool useColumnNamesAsAttributes = false)
        {
            if (Layer == null || Layer.IsDisposed)
                yield break;

            if (Layer.Progress.IsProcessingRetry)
                TotalNumberOfGraphicsInBatches = (int)Layer.Progress.RetryGraphicsCount;
            else
                TotalNumberOfGraphicsInBatches = 0;

            PendingNumberOfGraphicsInBatches = 0;

            var areas = range.Areas;
            var currentBatch = new Batch(batchSizeLimit);
            foreach (Excel.Range area in areas)
            {
                // Only the area starting at the layer's first row contains the header; other areas
                // of a multi-area range have none.
                bool useHeaderOffset = rangeHasHeader && firstRowIndexInLayerRange == area.Row;
                var coloumnsRange = area.Rows;
                if (useHeaderOffset)
                {
                    // Shifts the rows down one and shrinks by one to drop the header; a
                    // header-only area yields no rows at all.
                    if (coloumnsRange.Count > 1)
                    {
                        coloumnsRange = coloumnsRange.Offset[1];
                        coloumnsRange = coloumnsRange.Resize[coloumnsRange.Count - 1];
                    }
                    else
                        coloumnsRange = null;
                }
                var graphics = CreateGraphicsFromRows(coloumnsRange, columns, indexOfFirstRowInRange, useColumnNamesAsAttributes);
                foreach (var graphic in graphics)
                {
                    // Once the quota is hit, remaining rows are still enumerated but not batched.
                    if (isGeoJoinLimitReached)
                        continue;

                    // A full batch is yielded only when another graphic arrives, so the final
                    // batch is never empty.
                    if (currentBatch.IsFull)
                    {
                        yield return currentBatch;
                        currentBatch = new Batch(batchSizeLimit);
                    }

                    currentBatch.Graphics.Add(graphic);
                }                
            }
            if (currentBatch.Graphics.Count > 0)
            {
                yield return currentBatch;
            }
        }

        /// <summary>
        /// Creates Graphics from the given rows.
        /// </summary>
        private IEnumerable<GraphicThreadSafe> CreateGraphicsFromRows(
                Excel.Range rowsRange,
                IList<Column> columns,
                int indexOfFirstRowInRange,
                bool useColumnNamesAsAttributes = false)
        {
            if (Layer == null || Layer.IsDisposed)
                yield break;

            if (rowsRange != null && !isGeoJoinLimitReached)
            {
                bool retry = false;
                Array rowsValue = null;
                try
                {
                    rowsValue = rowsRange.Value as Array;
                }
                catch (COMException ex)
                {
                    // This specific COM error gets a user-visible message; any COM failure ends
                    // reading this area without rows.
                    if (ex.ErrorCode == -2147352566)
                    {
                        if (Layer != null)
                            LayerExtensibility.SetErrorMessageThreadSafe(Layer, Resources.Strings.ErrorGettingDataFromExcel);
                    }

                    retry = true;
                }
                if (retry)
                    yield break;

                // A single-cell range returns a scalar, not an array, so its value is read
                // directly as one attribute.
                if (rowsValue == null && columns.Count == 1)
                {
                    var graphic = new GraphicThreadSafe();
                    //the value of 1cell-range linq based on represents the data in a single column
                    var attributes = new Dictionary<string, object>();
                    attributes.Add(useColumnNamesAsAttributes ? columns[0].Name : columns[0].Id, rowsRange.Value);

                    graphic.Attributes = attributes;
                    graphic.RowIndex = rowsRange.Row;

                    if (storeShapes && !getNewGeometries)
                        LoadStoredGeometry(indexOfFirstRowInRange, graphic);

                    if (graphic.Geometry == null)
                    {
                        // Only rows without a geometry count toward the quota; rows with stored
                        // shapes are free.
                        if (TotalNumberOfGraphicsInBatches >= MaxLookupOperations)
                            isGeoJoinLimitReached = true;
                        else
                        {
                            TotalNumberOfGraphicsInBatches++;
                            PendingNumberOfGraphicsInBatches++;
                        }
                    }
                    // Without new lookups, stored-shape mode returns only rows whose shape loaded;
                    // plain mode returns every row.
                    if (!getNewGeometries || isGeoJoinLimitReached)
                    {
                        if (!storeShapes)// get all from xamDataGraphicLayer, as the feature layer might have updated the Layer graphics and reset all results
                            yield return graphic;
                        else
                        {
                            // Only return the row if its stored shape
                            // could be loaded.
                            if(graphic.Geometry != null)
                                yield return graphic;
                        }
                    }
                    else if (getNewGeometries)
                    {
                        yield return graphic;
                    }
                    yield break;//this should only process one graphic
                }

                // Rows are read only when the value array width matches the column count;
                // otherwise the area yields nothing.
                if (rowsValue != null && rowsValue.GetLength(1) == columns.Count)
                {
                    var numberRowsToProcess = rowsValue.GetLength(0);
                    // The array from Value is 1-based, so the range origin is converted to
                    // zero-based to map back to sheet rows and columns.
                    var firstColumnIndex = rowsRange.Column - 1;
                    var firstRowIndex = rowsRange.Row-1;

                    for (int index = 1; index <= numberRowsToProcess; index++)
                    {
                        int currentRowIndex = index + firstRowIndex;
                        if (isGeoJoinLimitReached)
                        {
                            if (storedShapes == null && storedShape == null)
                                continue;
                        }
                        IDictionary<string, object> attributes = new Dictionary<string, object>();

                        foreach (var column in columns)
                        {
                            // Column.Index is an absolute sheet column; subtracting the area's
                            // start gives the 1-based array column.
                            var columnIndex = column.Index - firstColumnIndex;

                            if (useColumnNamesAsAttributes)
                                attributes[column.Name] = rowsValue.GetValue(index, columnIndex);
                            else
                                attributes[column.Id] = rowsValue.GetValue(index, columnIndex);
                        }

                        var graphic = new GraphicThreadSafe { Attributes = attributes, RowIndex = currentRowIndex };

                        if (storeShapes && !getNewGeometries)
                            LoadStoredGeometry(indexOfFirstRowInRange, graphic);

                        if (graphic.Geometry == null)
                        {
                            if (TotalNumberOfGraphicsInBatches >= MaxLookupOperations)
                            {
                                isGeoJoinLimitReached = true;
                                // When fetching new geometries, the first row over quota stops
                                // reading this area.
                                if (getNewGeometries)
                                    break;
                            }
                            else
                            {
                                TotalNumberOfGraphicsInBatches++;
                                PendingNumberOfGraphicsInBatches++;
                            }
                        }

                        if (!getNewGeometries || isGeoJoinLimitReached)
                        {
                            if (!storeShapes)// get all from xamDataGraphicLayer, as the feature layer might have updated the Layer graphics and reset all results
                                yield return graphic;
                            else
                            {
                                // Only return the row if its stored shape
                                // could be loaded.
                                if (graphic.Geometry != null)
                                    yield return graphic;
                            }
                        }
                        else if (getNewGeometries)
                        {
                            yield return graphic;
                        }                       
                    }
                    rowsValue = null;
                }
            }
        }

        /// <summary>
        /// Starts the next batch.
        /// </summary>
        /// <param name="decrement">If set to
        /// <c>true</c> we are completing the batch
        /// and need to decrement the number of
        /// currently running batches.</param>
        void StartNextBatch(bool decrement = false)
        {
            if (Layer == null || Layer.IsDisposed)
                return;

            // The finishing batch is released before the start attempt so its slot can be reused.
            if (decrement)
                runningBatches--;

            // Starts batches until the concurrency limit is reached, recursing while queued work
            // remains.
            if (runningBatches < geometryGenerator.ConcurrentRequestLimit
                && batchQueue.Count > 0)
            {
                runningBatches++;
                batchQueue.Dequeue()();
                if (batchQueue.Count > 0)
                    StartNextBatch();
            }
            // The run ends only when nothing is running or queued; a batch started above ends
            // the run itself when it finishes.
            else if (decrement)
            {
           
                if (runningBatches == 0 && batchQueue.Count == 0)
                {
                    // A cancelled lookup run reports cancellation completion before Completed
                    // fires.
                    if (Layer.Progress.IsProgressCancelled && getNewGeometries)
                        Layer.Progress.OnCompletedAllBatchesForCancel();

                    OnCompleted();
                }
            }
        }

        void OnCompleted()
        {
            if (Layer == null || Layer.IsDisposed)
                return;

            var completed = Completed;
            if (completed != null)
            {
                completed(this, null);
            }

            // Completed handlers may dispose the layer, so the check is repeated.
            if (Layer == null || Layer.IsDisposed)
                return;

            // Set status to not progressing
            if (Layer != null)
            {
                if (!Layer.Progress.IsProgressCancelled && getNewGeometries)
                    Layer.Progress.SetLayerProgressCompleted();
            }
        }

        void OnBatchFailed(Batch batch, BatchFailedEventArgs e)
        {
            if (Layer == null || Layer.IsDisposed)
                return;

            var failed = BatchFailed;
            if (failed != null)
                failed(batch, e);
        }

        void OnBatchCompleted(Batch batch, BatchCompletedEventArgs e)
        {
            if (Layer == null || Layer.IsDisposed)
                return;

            var completed = BatchCompleted;
            if (completed != null)
            {
                completed(batch, e);
            }
        }

        void OnCanceled()
        {
            if (Layer == null || Layer.IsDisposed)
                return;

            var cancelled = Canceled;
            if (cancelled != null)
            {
                cancelled(this, null);
            }
        }

        public delegate void BatchCompletedEventHandler(Batch batch, BatchCompletedEventArgs args);

        public delegate void BatchFailedEventHandler(Batch batch, BatchFailedEventArgs args);

        public event BatchCompletedEventHandler BatchCompleted;

        public event BatchFailedEventHandler BatchFailed;

        public event EventHandler Completed;

        public event EventHandler Canceled;

        private void LoadStoredGeometry(int indexOfFirstRowInRange, GraphicThreadSafe graphic)
        {
            if (graphic == null || (storedShapes == null && storedShape == null)) return;

            string jsonGeometry = null;
            if (storedShapes != null)
            {
                // 1..n
                var maxColumns = storedShapes.GetLength(1);

                // absolute row index - first row index in range
                // precise even when a range has multiple areas
                var relRowIndex = graphic.RowIndex - indexOfFirstRowInRange + 1;

                // skip header row if it exists
                if (rangeHasHeader) relRowIndex--;

                // get shapes from row
                var geometryParts = new object[maxColumns];

                // iterate and get shape parts, start at the first
                // column and iteratively fetch additional column entries
                // in the rare case the geometry is duplicated over cells
                for (var i = 1; i <= maxColumns; i++)
                {
                    geometryParts[i - 1] = storedShapes.GetValue(relRowIndex, i);
                }

                // join the geometry into one and convert the geojson to a client geometry
                jsonGeometry = string.Concat(geometryParts);
            }
            else if (storedShape != null)
                jsonGeometry = storedShape as string;

            // Rows with an empty or blank shape are left without a geometry, so they count toward
            // the lookup quota.
            if (string.IsNullOrWhiteSpace(jsonGeometry)) return;

            // remove shape identifier
            jsonGeometry = jsonGeometry.Replace("shape___", string.Empty);

            // convert geometry json
            var geometry = JsonDataContractSerializer.Deserialize<Geometry>(jsonGeometry);

            if (geometry != null)
            {
                // set the graphic geometry
                graphic.Geometry = geometry;
            }
        }
    }
}
