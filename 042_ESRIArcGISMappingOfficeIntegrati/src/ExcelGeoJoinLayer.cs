using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using System.Text;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class ExcelGeoJoinLayer : ExcelLayer
    {
        private static Object lockObject = new Object();
        private Action processingCompleted;

        public ExcelGeoJoinLayer()
        {
        }

        #region Overrides

        public override void Initialize()
        {
            // Initialize runs only once. The base is initialized only while the range is not yet
            // initialized.
            if (!IsInitialized)
            {
                Progress = new LayerLookupProgressManager(this);
                InitializeRange();

                // initialize shape table and shape graphics
                if (IsDisposed) { return; }
                ShapeTable = new ShapeTable(this);
                if (!this.Range.IsInitialized)
                {
                    base.Initialize();
                }
            }
        }

        /// <summary>
        /// Only columns whose Id is among the mapped geo-join fields are flagged. Flags set earlier
        /// are never cleared here.
        /// </summary>
        internal void SetIsLookupColumnProperties()
        {
            if (Range == null || Range.Columns == null || Range.Columns.Count == 0) return;

            var mappedColumnIds = GeometryGenerator.MappedGeoJoinFields.Select(p => p.ColumnId);
            foreach (var column in Range.Columns)
            {
                // check for column index and equality
                if (mappedColumnIds.Contains(column.Id))
                {
                    column.IsLookupColumn = true;
                }
            }
        }

        /// <summary>
        /// With a null range, onCompleted still fires so callers are not left waiting. With
        /// getNewGeometries set, the call does nothing unless CanProcessNewGeometries allows it.
        /// </summary>
        public override void CreateGraphicsAsync(Excel.Range range, bool getNewGeometries, EventHandler onCompleted = null)
        {
            if (range == null)
            {
                if (onCompleted != null) { onCompleted(this, null); }
                return;
            }
            // check if can proceed with the operation
            if (getNewGeometries)
            {
                if (!CanProcessNewGeometries()) return;
                // initialize progress as indeterminate
                Progress.InitializeLayerProgress(getNewGeometries);
            }

            // if not retrying clear out the lookupErrorRange
            if (!Progress.IsProcessingRetry)
            {
                // A retry keeps the earlier error rows, so only those rows are looked up again.
                Progress.LookupErrorRows.Clear();
            }

            // get first index to handle scenario where first row of data is above the header, marked 
            // as IgnoreFirstRow for processing
            int firstRowIndex = -1;
            // Rows[1] is relative to the layer range, so Row gives the worksheet row of the first
            // data row. For a range starting at A5 this is 5.
            Excel.Range firstRow = Range.Rows[1];
            if (firstRow != null)
            {
                firstRowIndex = firstRow.Row;
            }

            // use a worker thread to process shape table & graphics
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += (sender, args) =>
            {
                // get shapes data from shape table
                if (IsDisposed) { return; }
                object shapesData = null;
                // Reading the shape table can fail for a short time, for example while Excel is
                // busy, so it is retried. If it still fails, the caller is notified and startup
                // finishes with nothing drawn.
                bool success = Utility.TryRetry(() =>
                {
                    shapesData = ShapeTable.GetShapesData();
                });

                // set event when reading shapes failed
                if (!success)
                {
                    if (onCompleted != null) { onCompleted(this, null); }
                    OnInitialized();
                    return;
                }

                // need to abort early for thread safety
                if (IsDisposed) { return; }

                // processed graphics
                List<GraphicThreadSafe> processedGraphics = new List<GraphicThreadSafe>();

                // set up the failed row ids
                List<int> failedGraphicsRowIds = new List<int>();

                // set up the address dictionary
                var graphicAddresses = new Dictionary<int, string>();

                // create batch processsor
                BatchProcessor batchHelper = new BatchProcessor(firstRowIndex, this.GeometryGenerator, getNewGeometries, shapesData, 
                    this.IgnoreFirstRow, this, this.StoreShapes, onCompleted, onCompleted, this.ShapeTable.UID)
                {
                    MaxLookupOperations = this.GetMaxLookups()
                };
                // Batch handlers run off the UI thread and all share processedGraphics,
                // graphicAddresses and failedGraphicsRowIds, so changes to those lists go under
                // lockObject.
                batchHelper.BatchCompleted += (b, a) =>
                {
                    // make sure origin shapetable and current shapetable are same
                    if (ShapeTable == null || ShapeTable.UID != batchHelper.ShapeTableUID) { return; }

                    // synchronize access to various objects for thread safety
                    lock (lockObject)
                    {
                        // populate graphic addresses
                        PopulateGraphicAddressesFromGraphicAttributes(graphicAddresses, b.Graphics, this);

                        // get failed row indexes
                        if (a.FailedRowIndexes != null)
                        {
                            failedGraphicsRowIds.AddRange(a.FailedRowIndexes);
                        }

                        // process graphics
                        if (!Progress.IsProgressCancelled)
                        {
                            processedGraphics.AddRange(b.Graphics);
                        }
                        else
                        {
                            // clear geometry and mark the graphics as cancelled
                            foreach (GraphicThreadSafe g in b.Graphics)
                            {
                                // On cancel the geometry is cleared only for new lookups. When
                                // geometries come from stored shapes they are kept, and the
                                // graphics are still only marked as cancelled.
                                if (getNewGeometries)
                                {
                                    g.Geometry = null;
                                }
                                g.IsCancelled = true;
                            }

                            // graphics to process
                            processedGraphics.AddRange(b.Graphics);
                        }
                    }
                    
                    // Passing true keeps the retry flag set while more batches may still arrive.
                    OnInitialized(true);
                    // shapesUpToDate is the inverse of getNewGeometries: stored shapes need no new
                    // lookup.
                    AddGraphics(b.Graphics, !getNewGeometries, a.OnGraphicsPersisted);
                };
                batchHelper.Canceled += (e, o) =>
                {
                    // make sure origin shapetable and current shapetable are same
                    if (ShapeTable == null || ShapeTable.UID != batchHelper.ShapeTableUID) { return; }

                    // write graphics to shape table
                    ShapeTable.WriteGraphicsToShapeTable(processedGraphics, graphicAddresses, failedGraphicsRowIds,
                        getNewGeometries,
                        (e1, o1) =>
                        {
                            OnCancelled(batchHelper, null);
                        });
                };
                // OnCompleted is passed in only as the write callback and is never subscribed
                // here, so the unsubscribe inside it has no effect.
                batchHelper.Completed += (e, o) =>
                {
                    // make sure origin shapetable and current shapetable are same
                    if (ShapeTable == null || ShapeTable.UID != batchHelper.ShapeTableUID) { return; }

                    // write graphics to shape table
                    ShapeTable.WriteGraphicsToShapeTable(processedGraphics, graphicAddresses, failedGraphicsRowIds,
                        getNewGeometries,
                        (e1, o1) =>
                        {
                            OnCompleted(batchHelper, null);
                        });
                    // fire graphics added event to signal layer to be updated
                    FireGraphicsAddedEvent();

                };
                batchHelper.BatchFailed += (b, a) =>
                {
                    // make sure origin shapetable and current shapetable are same
                    if (ShapeTable == null || ShapeTable.UID != batchHelper.ShapeTableUID) { return; }

                    // synchronize access to various objects for thread safety
                    lock (lockObject)
                    {
                        // populate graphic addresses
                        PopulateGraphicAddressesFromGraphicAttributes(graphicAddresses, b.Graphics, this);

                        // clear geometry and mark the graphics as cancelled
                        foreach (GraphicThreadSafe g in b.Graphics)
                        {
                            g.Geometry = null;
                            g.IsCancelled = true;
                        }

                        // graphics to process
                        processedGraphics.AddRange(b.Graphics);
                    }

                    // complete processing if on graphics persisted handler exists
                    if (a.OnGraphicsPersisted != null)
                    {
                        a.OnGraphicsPersisted(this, null);
                    }
                };
                batchHelper.CreateGraphicsInBatches(range, Range.Columns);
            };
            bw.RunWorkerAsync(null);
        }

        private void OnCompleted(object o, EventArgs eventArgs)
        {
            OnInitialized();
            if (IsDisposed) { return; }
            LayerExtensibility.SetIsAddingDataThreadSafe(this, false);

            Progress.RequestLayerProgress();

            // dereference event
            BatchProcessor batchHelper = o as BatchProcessor;
            if (batchHelper != null)
            {
                batchHelper.Completed -= OnCompleted;
                if (batchHelper.customOnCompleted != null)
                {
                    batchHelper.customOnCompleted(o, null);
                }
            }

            // notify progress has completed
            ApplicationUtils.SafeInvoke(processingCompleted);
        }

        private void OnCancelled(object o, EventArgs eventArgs)
        {
            LayerExtensibility.SetIsAddingDataThreadSafe(this, false);
            LayerExtensibility.SetErrorMessageThreadSafe(this, Strings.LookupCancelledMessage);

            OnInitialized();

            // dereference event
            BatchProcessor batchHelper = o as BatchProcessor;
            if (batchHelper != null)
            {
                batchHelper.Canceled -= OnCancelled;
                if (batchHelper.customOnCancelled != null)
                {
                    batchHelper.customOnCancelled(o, null);
                }
            }
            // notify progress has completed
            ApplicationUtils.SafeInvoke(processingCompleted);
        }

        private void AddGraphics(IEnumerable<GraphicThreadSafe> graphics, bool shapesUpToDate, EventHandler onGraphicsPersisted)
        {
            if (IsDisposed) { return; }
            try
            {
                // check whether we have to set the key to the first attribute
                bool graphicsExist = false;
                Dispatcher.Invoke(new Action(() =>
                {
                    // Graphics and DataSource are touched only on the dispatcher thread, so the
                    // count is read there and the type update then runs on the worker.
                    graphicsExist = this.Graphics.Count > 0 || (this.DataSource != null && this.DataSource.Count > 0);
                })); //UI
                // When the layer has no graphics yet, this first batch decides the attribute
                // types.
                UpdateAttributeDataTypes(graphics.Select(g => g.Attributes), !graphicsExist); // worker

                // update UI
                Dispatcher.Invoke(new Action(() =>
                {
                    if (IsDisposed) { return; }

                    // we will use this to map the pushpins to their original attributes
                    IDictionary<int, Graphic> graphicIDs = new Dictionary<int, Graphic>();
                    // update number of graphics processed
                    int count = 0;

                    // process graphics
                    var newGraphics = new List<Graphic>();
                    foreach (GraphicThreadSafe gts in graphics)
                    {
                        // If the graphic is empty skip it
                        if (gts.Geometry == null) { continue; }
                        // After a cancel, graphics already located in this pass are skipped, so
                        // only rows whose geometry survived the cancel are drawn.
                        if (Progress.IsProgressCancelled && gts.IsGeoLocated == true) { continue; }

                        // create graphic
                        Graphic newGraphic = gts.ToGraphic();

                        // set row index
                        ExcelExtensibility.SetRowIndex(newGraphic, gts.RowIndex);

                        // add graphic
                        newGraphics.Add(newGraphic);
                        count++;

                        // add graphic id
                        graphicIDs[gts.RowIndex] = newGraphic;
                    }

                    BatchAddGraphics(newGraphics);

                    // update number of processed graphics
                    if (count > 0 && SupportsLocating)
                    {
                        if (!Progress.IsProgressCancelled)
                        {
                            Progress.UpdateProgress(count);
                        }
                    }

                }), DispatcherPriority.Normal); //UI
            }
            catch
            {
            }

            // indicate that graphics have been persisted
            if (onGraphicsPersisted != null)
            {
                onGraphicsPersisted(null, null);
            }
        }

        protected override void OnInitialized(bool stillBusy = false)
        {
            if (IsDisposed) { return; }
            // The retry flag is cleared only when processing has fully finished. Intermediate
            // batch calls pass stillBusy.
            if (!stillBusy && Progress.IsProcessingRetry)
            {
                Progress.IsProcessingRetry = false;
            }
            OnStartupUpdateRetryState();

            base.OnInitialized(stillBusy);

            // The renderer is set on the UI thread after startup, once the geometry type can be
            // known from the graphics.
            Dispatcher.BeginInvoke(new Action(SetDefaultRenderer));
        }

        #endregion

        #region Private Methods

        private bool CanProcessNewGeometries()
        {
            // A layer already adding data may look up new geometries. Otherwise a lookup runs only
            // after the first startup, and not while the status is DataPersisted.
            if (LayerExtensibility.GetIsAddingDataThreadSafe(this)) { return true; }

            return (HasCompletedStartupFirstTime &&
                  LayerExtensibility.GetProgressStatusThreadSafe(this) != LayerProgress.StatusEnum.DataPersisted);
        }

        public override string GetAddressFromGraphicAttributes(IDictionary<string, object> attributes)
        {
            if (attributes == null) { return null; }
            // Concatenate values from location fields
            var columns = GeometryGenerator.GetMappedGeoJoinFields(Range.Columns)
                .Select(p => p.Value);

            if (columns != null)
            {
                // if coordinate columns, we want to round the values; otherwise, 
                // don't round anything
                if (this.IsCoordinateLayer)
                {
                    var addresses = columns.Select(
                        column => LayerHelper.GetGraphicAttributeByColumn(attributes, column));
                    StringBuilder sb = new StringBuilder();
                    foreach (var address in addresses)
                    {
                        // Coordinates are rounded to 8 decimals so the same point read back from
                        // the sheet gives the same key. For example, 12.3456789012 becomes
                        // 12.3456789.
                        sb.Append(DataTypeHelper.GetRoundedDouble(address, 8));
                        sb.Append(",");
                    }
                    var final = sb.ToString();
                    // This drops the trailing comma. It assumes at least one mapped column,
                    // because with none the string is empty and Substring(0, -1) throws.
                    return final.Substring(0, final.Length - 1);
                }
                // if field layer
                else
                {

                  return String.Join(",", columns.Select(
                            column => LayerHelper.GetGraphicAttributeByColumn(attributes, column)));
                }
            }
            return null;

        }

        public bool IsCoordinateLayer
            {
            get
                {
                return this.GeometryGenerator is PointsFromCoordinatesGenerator;
                }
            }

        public bool SupportsLocating
        {
            get
            {
                return true;
            }
        }

        #endregion
        private void PopulateGraphicAddressesFromGraphicAttributes(Dictionary<int, string> dictionary, IEnumerable<GraphicThreadSafe> graphics, IExcelLayer layer)
        {
            if(graphics != null && layer != null)
            {
                foreach(var g in graphics)
                {
                    // The first address stored for a row wins. Later batches or retries for the
                    // same row do not overwrite it.
                    if(!dictionary.ContainsKey(g.RowIndex))
                    {
                        dictionary.Add(g.RowIndex, layer.GetAddressFromGraphicAttributes(g.Attributes));
                    }
                }
            }
        }

        #region UI Interaction

        /// <summary>
        /// When processing or a cancel is already pending, the callback is stored and runs from
        /// OnCompleted or OnCancelled. Otherwise it runs right away.
        /// </summary>
        internal void CancelProcessing(Action callback)
        {
            // check whether we have to run the cancelled callback just yet (only when 
            // cancel while execute is pending)
            bool isProcessing = false;
            LayerProgress progress = LayerExtensibility.GetProgress(this);
            if (progress != null)
            {
                if (progress.Status == LayerProgress.StatusEnum.Processing ||
                    progress.Status == LayerProgress.StatusEnum.CancelPending)
                {
                    isProcessing = true;
                    this.processingCompleted = callback;
                }
                // set status to cancelled
                progress.Status = LayerProgress.StatusEnum.CancelPending;
            }

            // update completed if not processing
            if (!isProcessing)
            {
                callback();
            }
        }

        #endregion

        private void SetDefaultRenderer()
        {
            // set up renderer
            if (IsDisposed) { return; }
            if (this.Renderer == null)
            {
                if (this.Map != null)
                {
                    // Without accelerated display, the renderer takes precedence over symbols set
                    // on each graphic.
                    this.RendererTakesPrecedence = !this.Map.UseAcceleratedDisplay;
                }
                GeometryType geometryType = LayerHelper.GetGeometryType(this);
                Symbol symbol = null;
                // Layers migrated from before version 4 keep their older default symbol look.
                if (LayerExtensibility.GetIsMigratedFromPreVersion4(this))
                {
                    symbol = SymbolsHelper.Instance.GetDefaultSymbolPreVersion4(geometryType);
                }
                else
                {
                    symbol = SymbolsHelper.Instance.GetDefaultSymbol(geometryType);
                }

                if (symbol != null)
                {
                    this.Renderer = new SimpleRenderer()
                    {
                        Symbol = symbol
                    };
                }
            }
        }
    }
}
