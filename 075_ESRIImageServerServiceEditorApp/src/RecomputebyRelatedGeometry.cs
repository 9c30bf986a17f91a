/*
 * Replaces the footprint shapes of the current image service's footprint layer with polygon shapes
 * taken from a table joined to that layer. OnClick finds the footprint layer and hands it to
 * ListJoins. ListJoins walks the layer's chain of joins, offers every joined table that has a
 * Shape field in a dialog, and then calls JoinTableToLayer for the chosen table. JoinTableToLayer
 * builds an in-memory relationship, copies each related shape into its footprint feature, and
 * moves the status bar progressor that the constructor sets up. Errors from both steps collect in
 * the shared Status object and are shown through General.ReportStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using ESRI.ArcGIS.esriSystem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ImageServer.GeneralUtility;
using Array = System.Array;


namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// The fixed GUID is the COM identity under which the command is registered, so changing it
    /// makes ArcMap treat it as a different command.
    /// </summary>
    [Guid("905FF16B-E82C-4306-81DD-75CB892DB14C")]
    [CLSCompliant(false)]
    public class RecomputebyRelatedGeometry : BaseCommand
    {
        #region Constructor
        public RecomputebyRelatedGeometry()
        {
            // One Status instance serves every run; ListJoins clears it at the start of each run
            // so that only that run's messages are reported.
            Status = new Status();
            myCmdRemoveRaster = new RemoveRaster();

            // The resource table must be loaded before the GetValue calls below read the captions
            // and texts.
            General.LoadResourceTable();

            base.m_caption = General.ResourceTable.GetValue("RecomputebyRelatedGeometry.Caption");
            base.m_category = General.ResourceTable.GetValue("CommandCatagory");   //localizable text
            base.m_message = General.ResourceTable.GetValue("RecomputebyRelatedGeometry.message");  //localizable text 
            base.m_toolTip = General.ResourceTable.GetValue("RecomputebyRelatedGeometry.tooltip");  //localizable text 
            base.m_name = General.ResourceTable.GetValue("RecomputebyRelatedGeometry.name");   //unique id, non-localizable (e.g. "MyCategory_ArcMapCommand")

            string[] res = GetType().Assembly.GetManifestResourceNames();
            if (res.GetLength(0) > 0)
            {
            }

            // This reads General.ArcApp before this instance's OnCreate assigns it, so
            // construction depends on that shared value already being set.
            myStatusbar = General.ArcApp.StatusBar;
            myProgressor = myStatusbar.ProgressBar;
            // A range of 1 to 100 matches the percentage that JoinTableToLayer computes for each
            // feature.
            myProgressor.MinRange = 1;
            myProgressor.MaxRange = 100;
        } 
        #endregion

        #region Private data members
        private IStatusBar myStatusbar;
        private IStepProgressor myProgressor;
        private IMxDocument myMxDoc;
        private IMxApplication2 myMxApp;
        private RemoveRaster myCmdRemoveRaster;
        private IRelationshipClass relClass;
        /// <summary>
        /// Public, so callers can read the messages gathered during a run.
        /// </summary>
        public Status Status;
        #endregion Private data members

        #region Overridden Class Methods

        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // With a null hook, or one that is not an IApplication, the method returns early and
            // leaves General.ArcApp, myMxApp and myMxDoc as they were.
            if (hook == null)
                return;

            // Set up the hook to be the ArcGIS Desktop application
            if (hook is IApplication == false)   //other hooks can be a toolbar or control
                return;

            // General.ArcApp is static state shared with the other commands, so this assignment
            // changes it for all of them.
            General.ArcApp = (IApplication)hook;	// Explicit Cast 
            myMxApp = (IMxApplication2)hook;

            // Get a reference to the ActiveView. This is used for refreshing purposes.
            myMxDoc = (IMxDocument)General.ArcApp.Document;

            // Create Remove Raster command
            myCmdRemoveRaster.OnCreate(hook);

        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            // Any exception in this block is caught and discarded without a report; messages from
            // inner steps come only from ListJoins and JoinTableToLayer.
            try
            {
                // Check for Active Raster Catalog services
                ImageService myImageService = (ImageService)General.GetApplication().ContextISDefLayer.ImageService; 
                // With no image service in the current context, the command does nothing.
                if (myImageService == null)
                    return; 
                

                // The service layer is cast to ISDefLayer directly, so its footprint layer is read
                // without late binding.
                ISDefLayer myISDefLayer = (ISDefLayer)myImageService.ServiceLayer; 
                IFeatureLayer pFLayer = (IFeatureLayer)myISDefLayer.FootprintLayer; 
                if (pFLayer == null)
                    return;

                //Call the function to RecomputebyRelatedGeometry
                ListJoins(pFLayer);

                // Refresh the map view
                myMxDoc.ActiveView.Refresh();
                // The progressor is hidden again after the view refresh, whatever ListJoins
                // returned.
                myProgressor.Hide();
            }
            catch (Exception e)
            {
            }
            return;

        }

        /// <summary>
        /// Command status, disable if not in edit mode for a Service
        /// </summary>
        public override bool Enabled // Overriden getter for the Enabled property
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }

        /// <summary>
        /// Creates a list of Join title names in the active view
        /// </summary>
        /// <param name="pFLayer"></param>
        /// <remarks></remarks>
        public bool ListJoins(IFeatureLayer pFLayer)
        {
            // Returns false when the layer has no joins, when no joined table has a Shape field,
            // when the user cancels the dialog, or when an exception occurs; otherwise it returns
            // true.
            try
            {
                // The tag passed to Clear marks the messages of this run with the class name and
                // the process name.
                Status.Clear(this.GetType().ToString() + ".RecomputebyRelatedGeometry");
                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Recompute footprint by Related Geometry'");
                // DoEvents lets pending window messages run before General.InitializeDocWindow is
                // called.
                Application.DoEvents();
                General.InitializeDocWindow();

                // Get frmGeometry and show it so that the user can select which table is going to use as a footprint
                // Create a frmGeometry object

                IDisplayRelationshipClass theDisplayRelClass;
                IObjectClass theDestClass;
                ITable theJoinTable = default(ITable);
                string theSource_PKey;
                string theSource_FKey;
                // count holds the number of tables added to GeomArray so far and is also the next
                // free index.
                int count = 0;
                ILayer pFeatLayer = (ILayer)pFLayer;
                uiColtables frmGeometry = new uiColtables();
                IRelQueryTable pRelQTable = default(IRelQueryTable);
                ITable pDisTable = ((IDisplayTable)pFLayer).DisplayTable;
                // GeomArray stays null when no joined table has a Shape field, and the check after
                // the loop relies on that.
                string[] GeomArray = null;
                //loop through each relationship query class
                while (pDisTable is IRelQueryTable)
                {
                    // Each IRelQueryTable wraps one join: DestinationTable is the joined table and
                    // SourceTable is the next table inward. Following SourceTable goes from the
                    // outermost join down to the plain feature class, and the loop stops there.
                    pRelQTable = (IRelQueryTable)pDisTable;
                    ITable destTableName = pRelQTable.DestinationTable;
                    IDataset destTable = (IDataset)destTableName;
                    //check for geometry column in table
                    if ((destTableName.Fields.FindField("Shape") > -1))
                    {
                        // The array grows by one element for each table that qualifies; for
                        // example, after two joined tables with a Shape field, GeomArray has
                        // length 2 and count is 2.
                        Array.Resize(ref GeomArray, count + 1);
                        GeomArray.SetValue(destTable.Name, count);
                        count = count + 1;
                    }

                    //move to the next in list
                    pDisTable = pRelQTable.SourceTable;
                }
                // pRelQTable stays null only when the loop body never ran, which means the layer's
                // display table is not a join.
                if ((pRelQTable == null))
                {
                    Status.Append((long)StatusID.NoJoins, string.Format(General.ResourceTable.GetValue("RecomputebyRelatedGeometry.NoJoins"), pFLayer.Name), "", Conversions.ToString((int)0));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true);
                    General.ReportStatus(Status, false);
                    return false;
                }
                //show the featurelayer fields
                if ((GeomArray == null))
                {
                    // Reached when the layer has joins but none of the joined tables has a Shape
                    // field.
                    Status.Append((long)StatusID.NoGeometry, string.Format(General.ResourceTable.GetValue("RecomputebyRelatedGeometry.NoGeometry"), pFLayer.Name), "", Conversions.ToString((int)0));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true);
                    General.ReportStatus(Status, false);
                    return false;
                }
                frmGeometry.uiGeomCbo.Items.AddRange(GeomArray);
                // The first table name is preselected, so the combo box shows a choice even if the
                // user changes nothing.
                frmGeometry.uiGeomCbo.Text = frmGeometry.uiGeomCbo.Items[0].ToString();

                //Show frmGeometry so that the user can select the geometry table that is going to use as a footprint
                if (frmGeometry.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }

                // The primary and foreign keys come from the layer's own relationship class, and
                // JoinTableToLayer uses them to build its in-memory relationship.
                theDisplayRelClass = (IDisplayRelationshipClass)pFeatLayer;
                theSource_PKey = theDisplayRelClass.RelationshipClass.OriginPrimaryKey;
                theSource_FKey = theDisplayRelClass.RelationshipClass.OriginForeignKey;
                theDestClass = theDisplayRelClass.RelationshipClass.DestinationClass;
                // This default join table is replaced in the loop below by the table whose name
                // matches the user's choice.
                theJoinTable = (ITable)theDestClass;
                //check for related tables to match string
                string theTargetRelation = frmGeometry.uiGeomCbo.SelectedItem.ToString();
                // The walk starts again from the outermost display table to find the table the
                // user chose.
                pDisTable = ((IDisplayTable)pFLayer).DisplayTable;

                //get the join name
                while (pDisTable is IRelQueryTable)
                {
                    pRelQTable = (IRelQueryTable)pDisTable;
                    ITable destTableName = pRelQTable.DestinationTable;
                    IDataset destTable = (IDataset)destTableName;
                    // The match is ordinal, so it is case-sensitive. JoinTableToLayer is called
                    // for each matching table, and ListJoins returns true after the walk whatever
                    // JoinTableToLayer returned.
                    if ((string.CompareOrdinal(destTable.Name, theTargetRelation) == 0))
                    {
                        theJoinTable = destTableName;
                        JoinTableToLayer(theJoinTable, pFLayer, theSource_PKey, theSource_FKey, Status);
                    }

                    //move to the next in list
                    pDisTable = pRelQTable.SourceTable;
                }
                return true;
            }
            catch (Exception e)
            {
                // Any exception in ListJoins is reported with the Undefined status ID and the
                // exception message.
                Status.Append((long)StatusID.Undefined, General.ResourceTable.GetValue("RecomputeFootprint.UnableToRecomputeFootprint"), "", e.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true, true);
                
                return false;
            }
        }

        /// <summary>
        /// Joins the table to layer.
        /// </summary>
        /// <param name="sourceTable">The table to join</param>
        /// <param name="destinationLayer">The footprint layer</param>
        /// <param name="joinField">Primary Key</param>
        /// <param name="originforeignkeyfield">Foriegn Key</param>
        private bool JoinTableToLayer(ITable sourceTable, IFeatureLayer destinationLayer, string joinField, string originforeignkeyfield, IStatus status)
        {
            try
            {
                // i holds the percentage of features processed before the current one.
                double i = 0;
                long featureCount;

                //check the parameter passed
                if (sourceTable == null)
                {
                    status.Append((long)StatusID.NoJoins, string.Format(General.ResourceTable.GetValue("RecomputebyRelatedGeometry.NoJoins"), destinationLayer.Name), "", Conversions.ToString((int)0));
                    General.ReportStatus((Status)status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true);
                    General.ReportStatus(status, false);
                    return false;
                }
                else if (destinationLayer == null)
                {
                    status.Append((long)StatusID.NoJoins, string.Format(General.ResourceTable.GetValue("RecomputebyRelatedGeometry.NoJoins"), destinationLayer.Name), "", Conversions.ToString((int)0));
                    General.ReportStatus((Status)status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true);
                    status.Show( General.ResourceTable.GetValue("General.Title"), IStatus.StatusType.Critical);
                    General.ReportStatus(status, false);
                    return false;
                    
                }
                //set up objects and variables
                ITable destTable = (ITable)destinationLayer.FeatureClass; //assign the def layer to the ITable
                // The relationship exists only in memory. It links sourceTable as origin, through
                // joinField, to the footprint class, through originforeignkeyfield, as
                // one-to-many, and it is used only to find the row related to each footprint.
                IMemoryRelationshipClassFactory pCreateMemRelFact = new MemoryRelationshipClassFactoryClass();
                IRelationshipClass pRelClass = pCreateMemRelFact.Open("TabletoLayer", (IObjectClass)sourceTable, joinField, (IObjectClass)destTable, originforeignkeyfield, "forward", "backward", esriRelCardinality.esriRelCardinalityOneToMany);
                IFeatureClass pFC = (IFeatureClass)destinationLayer.FeatureClass;
                // index is the Shape field of the footprint class, the field into which each
                // related geometry is written.
                int index = pFC.Fields.FindField("Shape");
                IQueryFilter pQFilter = new QueryFilterClass();
                pQFilter.WhereClause = "1=2";
                pQFilter.SubFields = "FID, RasterId";
                //show layer selection window
                if (!General.ShowSelectionPromptDialog(destinationLayer, string.Format("'{0}'", Caption)))
                    return false;
                IFeatureSelection pFSel = (IFeatureSelection)destinationLayer;
                ISelectionSet pSelSet = pFSel.SelectionSet;
                IFeatureCursor ftrcur;

                //check for selection
                if (pSelSet.Count > 0)
                {
                    ICursor selCursor;
                    pSelSet.Search(null, true, out selCursor);
                    ftrcur = (IFeatureCursor)selCursor;
                    featureCount = pSelSet.Count;
                }
                else
                {
                    ftrcur = pFC.Update(null, true);
                    featureCount = pFC.FeatureCount(null);
                }

                IFeature pFtr = ftrcur.NextFeature();
                // j counts the features already stored. Because i is computed before j is
                // incremented, four features give progress positions 0, 25, 50 and 75.
                int j = 0;
                while (pFtr != null)
                {
                    // do your work and update your progress here:
                    i = ((j / Convert.ToDouble(featureCount)) * 100);

                    // getting the geometry from table
                    ISet theTableRelations = pRelClass.GetObjectsRelatedToObject(pFtr);
                    // Only the first row related to a feature is used; any further rows related to
                    // the same feature are ignored.
                    IRowBuffer theRowBuf = (IRowBuffer)theTableRelations.Next();

                    //check the geometry type is polygon
                    if (theRowBuf.Fields.get_Field(theRowBuf.Fields.FindField("Shape")).GeometryDef.GeometryType == esriGeometryType.esriGeometryPolygon)
                    {
                        // modify the geometry
                        pFtr.set_Value(index, theRowBuf.get_Value(theRowBuf.Fields.FindField("Shape")));
                    }
                    else
                    {
                        // A related table whose Shape field is not polygon stops the loop with
                        // false, and features stored before that point keep their new shapes.
                        status.Append((long)StatusID.GeometryTypedoesnotMatch, General.ResourceTable.GetValue("RecomputebyRelatedGeometry.GeometryTypedoesnotMatch"), "", Conversions.ToString((int)0));
                        General.ReportStatus((Status)status, General.ResourceTable.GetValue("General.Title"), IStatus.StatusType.Critical, true);
                        General.ReportStatus(status, false);
                        return false;
                    }

                    // Each feature is written as soon as its shape is set, not in one batch at the
                    // end.
                    pFtr.Store();
                    j = j + 1;
                    // Math.Round turns the fractional percentage into a whole bar position; for
                    // example, 1 of 3 features gives 33.3, which becomes 33.
                    myProgressor.Position = (int)Math.Round(i);
                    myProgressor.Show();
                    myProgressor.Step();
                    pFtr = ftrcur.NextFeature();
                }
                General.ReportStatus(General.ResourceTable.GetValue("General.Title"), "Process Completed Successfully...");

                myProgressor.Hide();
                // Flush runs only after the whole loop has finished successfully.
                ftrcur.Flush();
                return true;

            }


            catch (Exception e)
            {
                // On an exception, the failure is added to the status but not shown here; the
                // caller sees only the false return value.
                if ((status != null))
                {
                    status.Append((long)StatusID.UnableToRecomputeFootprint, General.ResourceTable.GetValue("RecomputebyRelatedGeometry.UnableToRecomputeFootprint"), "", Conversions.ToString((int)2));
                    return false;
                }
            }
            return false;
        }
        #endregion

        #region Status
        /// <summary>
        /// The status ID.
        /// </summary>
        public enum StatusID : int
        {
            /// <summary>
            /// These IDs, from 61952 to 62207, do not overlap the range 61440 to 61695 used by
            /// RecomputeFootprintByClipping, so the two commands' messages can be told apart.
            /// </summary>
            OK = 61952,
            InvalidServiceBuilder = 61953,
            UnableToRecomputeFootprint = 61954,
            ComputeFootprintFailed = 61955,
            EmptyParametersPassed = 61956,
            ImportRPDefsFailed = 61957,
            InvalidRasterEditor = 61958,
            NoJoins = 61959,
            NoGeometry = 61960,
            GeometryTypedoesnotMatch = 61961,
            Undefined = 62207
        }
        #endregion
    }
}
