/*
 * Holds one shared session that pairs points from a data layer with points from a reference layer
 * and keeps the options used to report on them. Initialize receives the available layers and keeps
 * the earlier data and reference choices only if both are still offered; otherwise every option is
 * reset. DataLayer and RefLayer must be assigned before StartSession, which dereferences both.
 * StartSession optionally builds a grid, prepares navigation, shows only the two chosen layers,
 * may run a DEM point collector, raises SessionStart and then usually enters point collection.
 * AddPoints forms a pair and passes it through AddPointReading into the session data, and
 * StopSession leaves collection and clears that data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Carto;
using ESRI.Reviewer.Desktop.PAAT.PAATData;
using ESRI.ArcGIS.Geometry;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Reviewer.Engine.Common;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Desktop.PAAT.PAATCore
{
    /// <summary>
    /// Every flag, option and collected reading lives in this one object, so later sessions inherit
    /// the settings of earlier ones until SetLayerDefaults or Dispose resets them.
    /// </summary>
    public class PAATSession : DisposableObject
    {
        /// <summary>
        /// Created when the type is first used; with the constructor private, CurrentSession is the
        /// only way to reach a session, and every caller gets this same instance.
        /// </summary>
        static PAATSession TheSession = new PAATSession();

        public delegate void SessionStartHandler(object sender, EventArgs e);
        public event PAATSession.SessionStartHandler SessionStart;

        public delegate void SessionStopHandler(object sender, EventArgs e);
        public event PAATSession.SessionStopHandler SessionStop;

        public delegate void SessionStartAddPointsHandler(object sender, EventArgs e);
        public event PAATSession.SessionStartAddPointsHandler SessionStartAddPoints;

        public delegate void SessionStopAddPointsHandler(object sender, EventArgs e);
        public event PAATSession.SessionStopAddPointsHandler SessionStopAddPoints;
        
        public static PAATSession CurrentSession
        {
            get { return TheSession; }
        }

        /// <summary>
        /// Copy of the layer list passed to the last Initialize call; null before the first call
        /// and again after SetLayerDefaults or Dispose.
        /// </summary>
        private List<PAATLayerInfo> mTheLayers = null;
        /// <summary>
        /// The data and reference choices survive an Initialize call only when both still compare
        /// equal to entries in the new list.
        /// </summary>
        private PAATLayerInfo mTheDataLayer = null;
        private PAATLayerInfo mTheRefLayer = null;

        private PAATGridInfo mGridInfo = new PAATGridInfo();

        // report options support
        private string msReportUnits = "";
        /// <summary>
        /// Written into the ToString summary with a "#.####" format, so a value of 0.0 prints as an
        /// empty string rather than "0".
        /// </summary>
        private double mdRefACE = 0.0;
        private double mdRefALE = 0.0;

        /// <summary>
        /// SetLayerDefaults sets these to the "none" option text, not to an empty string, so
        /// ToString's empty-string substitution only applies to values assigned later.
        /// </summary>
        private String msACEFieldName = "";
        private String msALEFieldName = "";
        private String msACEMethodFieldName = "";
        private String msALEMethodFieldName = "";
        // used only for CSV Report, not stored and roundtripped like others
        private String msMethodText = "";

        // Z option support
        private string msDataElevUnits = "";
        private string msRefElevUnits = "";
 
        /// <summary>
        /// Created lazily by the first StartSession and reused after that; StopSession calls into
        /// it without a null check, so it expects a session to have been started first.
        /// </summary>
        private PAATNextPrevHelper mNextPrevHlpr = null;
 
        // data support
        private PAATSessionData mSessionData = null;
        
        // "Calculations" support
        private PAATCalcStatistics mCalcStats = null;

        private bool mbSessionIsStarted = false;
        /// <summary>
        /// Starts out true, and StartSession forces it to false when the reference layer is a
        /// raster; nothing in this class sets it back to true.
        /// </summary>
        private bool mbAutoPickMode = true;
        private bool mbAutoDriveMode = true;
        /// <summary>
        /// Changed through the CollectingPoints property so that the add-points events fire;
        /// StartSession writes the field directly once, without raising an event.
        /// </summary>
        private bool mbCollectingPoints = false; 
        
        

        /// <summary>
        /// Statistics and session data are created once here and live for the whole lifetime of the
        /// single instance.
        /// </summary>
        private PAATSession()
        {
            mCalcStats = new PAATCalcStatistics();
            mSessionData = new PAATSessionData();
        }

 


        /// <summary>
        /// Example: the earlier choices were data A and reference B, and the new list is [A, C]; B
        /// is not found, so SetLayerDefaults clears both choices and every report option. On the
        /// first call both choices are null, the loop is skipped, and defaults are applied.
        /// </summary>
        public void Initialize(List<PAATLayerInfo> paatLayers)
        {

            bool dataLayerFound = false;
            bool refLayerFound = false;

            if (mTheDataLayer != null && mTheRefLayer != null)
            {
                foreach (PAATLayerInfo layer in paatLayers)
                {
                    if (layer.CompareTo(mTheDataLayer) == 0)
                    {
                        dataLayerFound = true;
                    }

                    if (layer.CompareTo(mTheRefLayer) == 0)
                    {
                        refLayerFound = true;
                    }

                    // Stops scanning as soon as both layers are matched.
                    if (dataLayerFound && refLayerFound) break;
                }
            }

            if (!dataLayerFound || !refLayerFound)
                SetLayerDefaults();
            

            // Stores a copy, so later changes the caller makes to its own list do not alter
            // SessionLayers.
            mTheLayers = new List<PAATLayerInfo>(paatLayers);
        }


        /// <summary>
        /// The steps run in order; an early return leaves the session not started, and no start
        /// event is raised.
        /// </summary>
        public void StartSession(ArcmapHelper hlpr)
        {
            hlpr.ClearGraphicsFromMXD();

            /// do we need to build a grid for this session?
            if (GridApplies)
            {
                // Only ApplicationException is caught and shown to the user; any other exception
                // from grid construction propagates out of StartSession.
                bool wasSuccessful = false;

                try
                {
                    GridInfo.ConstructGrid(hlpr);
                    wasSuccessful = true;
                }
                catch (System.ApplicationException err)
                {
                    System.Windows.Forms.MessageBox.Show(hlpr.Win32FormsParent, string.Format(Properties.Resources.PAATSessionCreateGridError, err.Message), Properties.Resources.PAATSessionCreateGridErrorCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                // A failed grid aborts the start before navigation, layer visibility or any
                // session flags are touched.
                if (!wasSuccessful) return;
            }

            /// set up our state driven session model: Data, Reference, SnapGrid
            if (mNextPrevHlpr == null)
            {
                mNextPrevHlpr = new PAATNextPrevHelper(hlpr);
            }

            // Navigation is reinitialized on every start, even when the helper is reused from an
            // earlier session.
            mNextPrevHlpr.InitializeNavigation();

            /// hide all the layers at document level and turn on those specified for 
            /// the session, the Data and Reference Layers
            List<ILayer> arcmapLayers = hlpr.LayersFromMap(hlpr.FocusMap, false);
            // Every map layer is hidden and then only the two session layers are shown, so
            // DataLayer and RefLayer must both be set at this point.
            foreach (ILayer layer in arcmapLayers)
                layer.Visible = false;
            DataLayer.Layer.Visible = true;
            RefLayer.Layer.Visible = true;

            // Refreshes the document so that the visibility changes above are displayed.
            hlpr.MxDocument.UpdateContents();

            // we first support data collection for rasters that have Z by AutoPick mode, features with Z 
            // via mouse and by AutoPick (translaton) mode.
            if (RefLayer.IsRasterLayer) AutoPickMode = false;

            /// session has been started, but we are not in collect points mode
            mbSessionIsStarted = true;
            mbCollectingPoints = false;
            PromptBeforeClearingData = true;

            /// if we are dealing with DEMs we can ask user if they want to
            /// run the automated DEM equal elevation point collector
            var hasDEM = DataLayer.IsDEM || RefLayer.IsDEM;
            if (hasDEM)
            {
                // The using block disposes the collector on every path, including the early return
                // after StopSession.
                using (PAATProcessDEM pdem = new PAATProcessDEM())
                {
                    try
                    {
                        pdem.Initialize();
                    }
                    catch (System.ApplicationException err)
                    {
                        // Any answer other than Yes, whether No, Cancel or closing the box, stops
                        // the session and returns without raising SessionStart; Yes falls through
                        // to CollectPoints.
                        if (System.Windows.Forms.MessageBox.Show(hlpr.Win32FormsParent, err.Message, "Do You Want To Continue?", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        {
                            StopSession(hlpr);
                            return;
                        }
                    }

                    pdem.CollectPoints(hlpr);
                }
            }

            /// raise the session start event
            if (SessionStart != null) SessionStart(this, new EventArgs());

            /// if we processed DEMs, we need to switch collection mode when user cancels
            /// the Accuracy Tool and we don't want to start in Collect mode
            if (!hasDEM)
                CollectingPoints = true;
            
        }


        /// <summary>
        /// Resets the flag, navigation and graphics, then raises SessionStopAddPoints and clears
        /// the collected readings before SessionStop is raised.
        /// </summary>
        public void StopSession(ArcmapHelper hlpr)
        {
            mbSessionIsStarted = false;

            /// clean up the navigation
            mNextPrevHlpr.ResetNavigation();

            /// remove temporary map graphics which can create visual artifacts
            hlpr.ClearGraphicsFromMXD();

            /// throw out the accuracy data - same as Clear Data
            CollectingPoints = false;
            // Discards every reading, so SessionStop handlers see an empty data set.
            mSessionData.ClearData();

            /// raise the session stop event
            if (SessionStop != null) SessionStop(this, new EventArgs());
        }


        /// <summary>
        /// Disposes the current layer choices and restores defaults for units, reference values,
        /// grid, field names, method text and elevation units. It leaves the calculation method,
        /// confidence level, pick and drive modes, report header and footer untouched.
        /// </summary>
        private void SetLayerDefaults()
        {
            if (mTheDataLayer != null)
            {
                mTheDataLayer.Dispose();
            }

            if (mTheRefLayer != null)
            {
                mTheRefLayer.Dispose();
            }

            /// layer defaults
            mTheDataLayer = null;
            mTheRefLayer = null;

            msReportUnits = Properties.Resources.PAATUnitsMeters;
            mdRefACE = 0.0;
            mdRefALE = 0.0;
            
            /// a new grid with snap == false
            mGridInfo = null;
            // The fresh grid replaces any grid settings from the previous session.
            mGridInfo = new PAATGridInfo();


            msACEFieldName = Properties.Resources.PAATSessionNoneOption;
            msALEFieldName = Properties.Resources.PAATSessionNoneOption;
            msACEMethodFieldName = Properties.Resources.PAATSessionNoneOption;
            msALEMethodFieldName = Properties.Resources.PAATSessionNoneOption;
            // Default value for the method text that is used only in the CSV report.
            msMethodText = "CLD";
            
            msDataElevUnits = Properties.Resources.PAATUnitsMeters;
            msRefElevUnits = Properties.Resources.PAATUnitsMeters;


            



            // The list is emptied and dropped here; Initialize then assigns a new copy right after
            // this method returns.
            if (mTheLayers != null)
            {
                mTheLayers.Clear();
                mTheLayers = null;
            }
        }


        /// <summary>
        /// Null until Initialize has run.
        /// </summary>
        public List<PAATLayerInfo> SessionLayers
        {
            get { return mTheLayers; }
        }


        public PAATLayerInfo DataLayer
        {
            get { return mTheDataLayer; }
            // Replaces the reference without disposing the previous layer, unlike
            // SetLayerDefaults.
            set { mTheDataLayer = value; }
        }


        public PAATLayerInfo RefLayer
        {
            get { return mTheRefLayer; }
            set { mTheRefLayer = value; }
        }


        public PAATGridInfo GridInfo
        {
            get { return mGridInfo; }
        }


        public bool GridApplies
        {
            // The grid object is never null after construction, so this never fails on a missing
            // grid.
            get { return mGridInfo.GridAppliesToSession(); }
        }


        /// <summary>
        /// Both layers must be Z-enabled and match one of three pairings. Example: Z-enabled point
        /// features as data and a Z-enabled DEM as reference gives true through the first branch.
        /// Two Z-enabled feature layers of any geometry give true through the third branch.
        /// </summary>
        public bool ElevUnitsApply
        {
            get
            {
                if (DataLayer == null || RefLayer == null) return false;
                
                bool rc = false;

                if (DataLayer.ZEnabled && RefLayer.ZEnabled)
                {
                    // feature to raster is handled on click
                    if (DataLayer.GeometryType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint && RefLayer.IsDEM)
                    {
                        rc = true;
                    }
                    else if (DataLayer.IsDEM && RefLayer.GeometryType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint)
                    {
                        rc = true;
                    }
                    else if (DataLayer.IsFeatureLayer && RefLayer.IsFeatureLayer)
                    {
                        rc = true;
                    }
                }

                return rc;
            }
        }


        public esriUnits ReportUnits
        {
            // Converts the stored unit text on every read, so this always follows ReportUnitText.
            get { return PAATUnitConversion.GetEsriUnitsEnumValue(msReportUnits); }
        }


        public string ReportUnitText
        {
            get { return msReportUnits; }
            set { msReportUnits = value; }
        }



        public string CalculationMethod
        {
            // Stored in the statistics object, which is why it survives SetLayerDefaults.
            get { return mCalcStats.CalculationMethod; }
            set { mCalcStats.CalculationMethod = value; }
        }


        public int ConfidenceLevel
        {
            get { return mCalcStats.ConfidenceLevel; }
            set { mCalcStats.ConfidenceLevel = value; }
        }
        

        public double ReferenceACE
        {
            get { return mdRefACE; }
            set { mdRefACE = value; }
        }


        public double ReferenceALE
        {
            get { return mdRefALE; }
            set { mdRefALE = value; }
        }


        public string ACEFieldName
        {
            get { return msACEFieldName; }
            set { msACEFieldName = value; }
        }


        public int ACEFieldIndex
        {
            // Resolved against DataLayer on each read, so it follows the current layer and field
            // name; it throws if DataLayer is null.
            get { return DataLayer.GetDoubleFieldIndex(msACEFieldName); }
        }


        public string ALEFieldName
        {
            get { return msALEFieldName; }
            set { msALEFieldName = value; }
        }


        public int ALEFieldIndex
        {
            get { return DataLayer.GetDoubleFieldIndex(msALEFieldName); }
        }


        public string ACEMethodFieldName
        {
            get { return msACEMethodFieldName; }
            set { msACEMethodFieldName = value; }
        }


        public int ACEMethodFieldIndex
        {
            // Method fields are looked up as string fields, while the ACE and ALE value fields are
            // looked up as double fields.
            get { return DataLayer.GetStringFieldIndex(msACEMethodFieldName); }
        }


        public string ALEMethodFieldName
        {
            get { return msALEMethodFieldName; }
            set { msALEMethodFieldName = value; }
        }


        public int ALEMethodFieldIndex
        {
            get { return DataLayer.GetStringFieldIndex(msALEMethodFieldName); }
        }


        public string MethodText
        {
            get { return msMethodText; }
            set { msMethodText = value; }
        }


        /// <summary>
        /// Neither the header nor the footer appears in ToString, and SetLayerDefaults does not
        /// reset them.
        /// </summary>
        public string ReportHeader { get; set; }


        public string ReportFooter { get; set; }


        public bool SessionStarted
        {
            get { return mbSessionIsStarted; }
        }


        public PAATNextPrevHelper Navigate
        {
            get { return mNextPrevHlpr; }
        }


        public int CountReadings
        {
            // Counted by the statistics object, not taken from SessionData.
            get { return mCalcStats.TotalRowCount; }
        }


        public PAATSessionData SessionData
        {
            get { return mSessionData; }
        }


        public PAATCalcStatistics CalcStats
        {
            get { return mCalcStats; }
        }


        /// <summary>
        /// StartSession sets this to true on every start.
        /// </summary>
        public bool PromptBeforeClearingData { get; set; }
        

        public bool AutoPickMode
        {
            get { return mbAutoPickMode; }
            set { mbAutoPickMode = value; }
        }


        public bool AutoDriveMode
        {
            get { return mbAutoDriveMode; }
            set { mbAutoDriveMode = value; }
        }


        /// <summary>
        /// The setter raises the start or stop event on every assignment, even when the value does
        /// not change.
        /// </summary>
        public bool CollectingPoints
        {
            get { return mbCollectingPoints; }
            set
            {
                mbCollectingPoints = value;

                if (mbCollectingPoints)
                {
                    if (SessionStartAddPoints != null) SessionStartAddPoints(this, new EventArgs());
                }
                else
                {
                    if (SessionStopAddPoints != null) SessionStopAddPoints(this, new EventArgs());
                }
            }
        }


        /// <summary>
        /// Called when AutoDrive is off: ie. we are using a mouse click to add points
        /// </summary>
        /// <param name="pair"></param>
        /// <param name="hlpr"></param>
        public void AddPointReading(PAATPointPair pair, ArcmapHelper hlpr)
        {
            // Wraps the pair in a reading based on the focus map's spatial reference; that reading
            // is disposed when the block ends, after the data model and the view graphics have
            // both been updated.
            using (PAATProjectedReading ppr = new PAATProjectedReading(pair, hlpr.FocusMap.SpatialReference))
            {
                //-- Add the reading..  we need to add the ppr rather than the pair to the session
                //-- data model.
                mSessionData.AddDataReading(ppr, ElevUnitsApply);
                // The original pair, not the projected reading, is what gets drawn on the map
                // view.
                PAATViewGraphicsHelper gfx = new PAATViewGraphicsHelper(hlpr);
                gfx.AddToView(pair);
            }
        }


        /// <summary>
        /// This is the console when user clicks the MapTip and we are automatically
        /// picking reference points.
        /// </summary>
        /// <param name="ptData">data point</param>
        /// <param name="oid">data OID</param>
        /// <param name="ptRef">relative reference point</param>
        /// <param name="hlpr">ArcmapHelper</param>
        public void AddPoints(IPoint ptData, IPoint ptRef, int oid, ArcmapHelper hlpr)
        {
            /// 1st, create a Data/Reference point pair with an ID generated for this reading
            int nextID = SessionData.NextID;
            // The pair's identifier is the session data's next ID rendered as text, so identifiers
            // follow the order in which readings were added.
            PAATPointPair newPointPair = new PAATPointPair(nextID.ToString());
            newPointPair.AddDataPoint(ptData, oid);
            newPointPair.AddRefPoint(ptRef);

            AddPointReading(newPointPair, hlpr);
        }
        

        /// <summary>
        /// Builds a tab-separated, CRLF-delimited summary of the layer, grid, report and field
        /// settings. It dereferences both layer choices, so it throws while either one is null.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbResults = new StringBuilder();

            /// output the time stamp
            sbResults.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:g}\r\n", System.DateTime.Now));

            /// layer options output
            sbResults.Append(String.Format("\r\n{0}\r\n================================\r\n", Properties.Resources.PAATSessionLayerTitle));
            sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsDataLayer, mTheDataLayer.LayerName));
            sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsRefLayer, mTheRefLayer.LayerName));


            /// grid options output
            sbResults.Append(String.Format("\r\n{0}\r\n================================\r\n", Properties.Resources.PAATSessionGridInfoTitle));
            // When no grid applies, only "N/A" is written under the grid heading.
            if (GridApplies)
            {
                sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsGridRows, mGridInfo.Rows));
                sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsGridCols, mGridInfo.Columns));
                sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsGridColor, mGridInfo.WindowsColor.Name));
            }
            else
            {
                sbResults.Append(String.Format("N/A\r\n"));
            }


            /// report options output
            sbResults.Append(String.Format("\r\n{0}\r\n================================\r\n", Properties.Resources.PAATSessionReportUnitsTitle));
            sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsReportUnits, msReportUnits));
            sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsCalcMethod, CalculationMethod));
            sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsConfidenceLevel, ConfidenceLevel));
            sbResults.Append(String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}\t{1:#.####}\r\n", Properties.Resources.PAATSessionPropsRefACE, mdRefACE));
            sbResults.Append(String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}\t{1:#.####}\r\n", Properties.Resources.PAATSessionPropsRefALE, mdRefALE));


            /// attributes output
            sbResults.Append(String.Format("\r\n{0}\r\n================================\r\n", Properties.Resources.PAATSessionFieldNamesTitle));
            string strTemp = msACEFieldName;
            // An empty name is shown as the "none" resource text; the same substitution is
            // repeated for each of the four field names below.
            if (strTemp.Length == 0)
                strTemp = Properties.Resources.PAATSessionNone;
            sbResults.Append(String.Format("{0}\t\t{1}\r\n", Properties.Resources.PAATSessionPropsACEFieldName, strTemp));

            strTemp = msALEFieldName;
            if (strTemp.Length == 0)
                strTemp = Properties.Resources.PAATSessionNone;
            sbResults.Append(String.Format("{0}\t\t{1}\r\n", Properties.Resources.PAATSessionPropsALEFieldName, strTemp));

            strTemp = msACEMethodFieldName;
            if (strTemp.Length == 0)
                strTemp = Properties.Resources.PAATSessionNone;
            sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsACEMethodFieldName, strTemp));

            strTemp = msALEMethodFieldName;
            if (strTemp.Length == 0)
                strTemp = Properties.Resources.PAATSessionNone;
            sbResults.Append(String.Format("{0}\t{1}\r\n", Properties.Resources.PAATSessionPropsALEMethodFieldName, strTemp));

            // Written as-is, so an empty method text leaves the value column blank.
            sbResults.Append(String.Format("{0}\t\t{1}\r\n", Properties.Resources.PAATSessionPropsMethodText, msMethodText));


            /// create a blank line output at the end
            sbResults.Append(String.Format("\r\n"));

            return sbResults.ToString();
        }



        /// <summary>
        /// dispose of all our objects
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both operands of the single ampersand are evaluated, but the result matches a
            // logical AND. Cleanup runs only once and only when disposing is true. The navigation
            // helper and session data are disposed, but the layer choices are only dropped, not
            // disposed, unlike in SetLayerDefaults.
            if (!mbIsDisposed & disposing)
            {
                if (mNextPrevHlpr != null)
                {
                    mNextPrevHlpr.Dispose();
                    mNextPrevHlpr = null;
                }

                mTheRefLayer = null;
                mTheDataLayer = null;

                if (mTheLayers != null)
                {
                    mTheLayers.Clear();
                    mTheLayers = null;
                }

                if (mSessionData != null)
                {
                    mSessionData.Dispose();
                    mSessionData = null;
                }
            }


            /// call DisposableObject base class
            base.Dispose(disposing);
        }
    }
}
