using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;

using ESRI.Production.Reviewer.Desktop.Properties;
using ESRI.Production.Reviewer.Engine.Common;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Production.Reviewer.Desktop.PAAT.PAATData;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop.PAAT.PAATCore
{
    public class PAATSession : DisposableObject
    {
        private List<PAATLayerInfo> mTheLayers;
        private PAATLayerInfo mTheDataLayer;
        private PAATLayerInfo mTheRefLayer;
        private PAATArcmap.PAATNextPrevHelper mNextPrevHlpr;
        private PAATSessionData mSessionData;
        private PAATCalcStatistics mCalcStats;
        private bool mbSessionIsStarted;
        private string msDataElevUnits = "";
        private string msRefElevUnits = "";

        #region Singleton Implementation

        private static PAATSession TheSession = new PAATSession();

        /// <summary>
        /// Private constructor - access via CurrentSession
        /// </summary>
        private PAATSession()
        {
            mCalcStats = new PAATCalcStatistics();
            mSessionData = new PAATSessionData();
        }

        /// <summary>
        /// Singleton Access
        /// </summary>
        public static PAATSession CurrentSession
        {
            get
            {
                return TheSession;
            }
        }

        #endregion


        #region Initialization


        /// <summary>
        /// Current Sessoion Layers
        /// </summary>
        /// <remarks>
        /// Can be called anytime to reset the session.
        /// </remarks>
        public void Initialize(List<PAATLayerInfo> paatLayers)
        {
            bool bFoundData = false;
            bool bFoundRef = false;
            // The current data and reference layers are kept only when both are still in the new
            // list; if either is missing, or none was chosen yet, all layer-specific settings go
            // back to their defaults.
            if ((mTheDataLayer != null) && (mTheRefLayer != null))
            {
                foreach (PAATLayerInfo layerInfo in paatLayers)
                {
                    if (layerInfo.CompareTo(mTheDataLayer) == 0)
                    {
                        bFoundData = true;
                    }
                    if (layerInfo.CompareTo(mTheRefLayer) == 0)
                    {
                        bFoundRef = true;
                    }
                    if (bFoundData && bFoundRef)
                    {
                        break;
                    }
                }
            }

            if (!bFoundData || !bFoundRef)
            {
                SetLayerDefaults();
            }

            // The list is copied, so later changes to the caller's list do not alter
            // SessionLayers. This runs after SetLayerDefaults, which sets mTheLayers to null, so
            // the session always ends up holding the new list.
            mTheLayers = new List<PAATLayerInfo>(paatLayers);
        }

        /// <summary>
        /// Start or Restart the current sesssion
        /// </summary>
        /// <param name="hlpr"></param>
        public void StartSession(ArcmapHelper hlpr)
        {
            // Earlier session graphics are cleared first, so a restart never shows graphics from
            // an earlier run alongside new ones, including when grid creation below fails and the
            // method returns early.
            hlpr.ClearGraphicsFromMXD();

            if (this.GridApplies)
            {
                bool bGridCreated = false;
                // A grid failure shows a message and returns before the session is marked started,
                // so SessionStarted stays as it was and no start events are raised.
                try
                {
                    this.GridInfo.ConstructGrid(hlpr);
                    bGridCreated = true;
                }
                catch (ApplicationException ae)
                {
                    MessageBox.Show(hlpr.Win32FormsParent, string.Format(Resources.PAATSessionCreateGridError, ae.Message), Resources.PAATSessionCreateGridErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (!bGridCreated)
                {
                    return;
                }
            }

            // The navigation helper is created once, on the first start, and reused on restarts;
            // StopSession relies on it existing, so StopSession must not be called before the
            // first successful StartSession.
            if (mNextPrevHlpr == null)
            {
                mNextPrevHlpr = new PAATArcmap.PAATNextPrevHelper(hlpr);
            }

            mNextPrevHlpr.InitializeNavigation();
            // We want to ensure that only the reference and data layers are displayed and turn off all other layers
            List<ILayer> layers = hlpr.LayersFromMap(hlpr.FocusMap, false);
            foreach (ILayer layer in layers)
            {
                layer.Visible = false;
            }
            this.DataLayer.Layer.Visible = true;
            this.RefLayer.Layer.Visible = true;
            hlpr.MxDocument.UpdateContents();

            // Turn off AutoPick if DEM is being used
            if (this.RefLayer.IsRasterLayer)
            {
                this.AutoPickMode = false;
            }

            // The session is marked started before any DEM processing, so StopSession can roll it
            // back if the user declines to continue.
            mbSessionIsStarted = true;
            mbCollectingPoints = false;

            // Each start turns the prompt before clearing data back on, whatever the caller set
            // before.
            PromptBeforeClearingData = true;

            // If either layer is a DEM, points are collected through PAATProcessDEM instead of the
            // normal add-points mode. An initialization error lets the user choose; any answer
            // other than Yes stops the session and returns without raising SessionStart.
            if (this.DataLayer.IsDEM || this.RefLayer.IsDEM)
            {
                using (PAATProcessDEM processDEM = new PAATProcessDEM())
                {
                    try
                    {
                        processDEM.Initialize();
                    }
                    catch (ApplicationException ae)
                    {
                        if (DialogResult.Yes != MessageBox.Show(hlpr.Win32FormsParent, ae.Message, "Do You Want To Continue?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                        {
                            // Exit the session
                            StopSession(hlpr);
                            return;
                        }
                    }

                    // This also runs after the user chooses Yes following a failed Initialize.
                    processDEM.CollectPoints(hlpr);
                }
            }

            if (SessionStart != null)
            {
                SessionStart(this, new EventArgs());
            }
            // For DEM sessions CollectingPoints is not set to true here, so SessionStartAddPoints
            // is not raised; for all other layer pairs it is set after SessionStart has fired.
            if (!this.DataLayer.IsDEM && !this.RefLayer.IsDEM)
            {
                CollectingPoints = true;
            }
        }

        /// <summary>
        /// End the current session
        /// </summary>
        /// <param name="hlpr"></param>
        public void StopSession(ArcmapHelper hlpr)
        {
            mbSessionIsStarted = false;
            mNextPrevHlpr.ResetNavigation();
            hlpr.ClearGraphicsFromMXD();
            CollectingPoints = false;
            // All readings from the session are discarded here, so they do not carry over into the
            // next start.
            mSessionData.ClearData();

            if (SessionStop != null)
            {
                SessionStop(this, new EventArgs());
            }
        }


        /// <summary>
        /// Set layer specific defaults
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
            mTheDataLayer = null;
            mTheRefLayer = null;
            msReportUnits = Resources.PAATUnitsMeters;
            mdRefACE = 0;
            mdRefALE = 0;
            mGridInfo = null;
            mGridInfo = new PAATGridInfo();
            msACEFieldName = Resources.PAATSessionNoneOption;
            msALEFieldName = Resources.PAATSessionNoneOption;
            msACEMethodFieldName = Resources.PAATSessionNoneOption;
            msALEMethodFieldName = Resources.PAATSessionNoneOption;
            msMethodText = "CLD";
            msDataElevUnits = Resources.PAATUnitsMeters;
            msRefElevUnits = Resources.PAATUnitsMeters;

            // This clears the list object itself, so a caller still holding the list returned by
            // SessionLayers sees it emptied.
            if (mTheLayers != null)
            {
                mTheLayers.Clear();
                mTheLayers = null;
            }
        }


        #endregion

        #region Property Access

        /// <summary>
        /// Available Layers
        /// </summary>
        public List<PAATLayerInfo> SessionLayers
        {
            get { return mTheLayers; }
        }

        /// <summary>
        /// Current Data Layer
        /// </summary>
        public PAATLayerInfo DataLayer
        {
            get { return mTheDataLayer; }
            set { mTheDataLayer = value; }
        }

        /// <summary>
        /// Current Reference Layer
        /// </summary>
        public PAATLayerInfo RefLayer
        {
            get { return mTheRefLayer; }
            set { mTheRefLayer = value; }
        }

        /// <summary>
        /// Current Grid Information
        /// </summary>
        private PAATGridInfo mGridInfo = new PAATGridInfo();

        /// <summary>
        /// Current Grid Information
        /// </summary>
        public PAATGridInfo GridInfo
        {
            get { return mGridInfo; }
        }

        /// <summary>
        /// True if the current grid applies to the session
        /// </summary>
        public bool GridApplies
        {
            get
            {
                return mGridInfo.GridAppliesToSession();
            }
        }

        /// <summary>
        /// True if elevation units apply to the current session
        /// </summary>
        public bool ElevUnitsApply
        {
            get
            {
                if ((this.DataLayer == null) || (this.RefLayer == null))
                {
                    return false;
                }

                bool result = false;
                if (this.DataLayer.ZEnabled && this.RefLayer.ZEnabled)
                {
                    if ((this.DataLayer.GeometryType == esriGeometryType.esriGeometryPoint) && this.RefLayer.IsDEM)
                    {
                        result = true;
                    }
                    else if ((this.DataLayer.IsDEM) && (this.RefLayer.GeometryType == esriGeometryType.esriGeometryPoint))
                    {
                        result = true;
                    }
                    else if (this.DataLayer.IsFeatureLayer && this.RefLayer.IsFeatureLayer)
                    {
                        result = true;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Current Report Units
        /// </summary>
        /// <remarks>
        /// This is just exposed for the Report Command class
        /// </remarks>
        public esriUnits ReportUnits
        {
            get { return PAATUnitConversion.GetEsriUnitsEnumValue(msReportUnits); }
        }

        private string msReportUnits = "";

        /// <summary>
        /// Units text to use in the report
        /// </summary>
        public string ReportUnitText
        {
            get { return msReportUnits; }
            set { msReportUnits = value; }
        }

        /// <summary>
        /// Specifies which method is being used to calculate ACE/ALE
        /// </summary>
        public string CalculationMethod
        {
            get { return mCalcStats.CalculationMethod; }
            set { mCalcStats.CalculationMethod = value; }
        }

        /// <summary>
        /// Specifies the confidence level to be used in a statistical calculation
        /// </summary>
        public int ConfidenceLevel
        {
            get { return mCalcStats.ConfidenceLevel; }
            set { mCalcStats.ConfidenceLevel = value; }
        }

        /// <summary>
        /// Control access the the Reference ACE setting
        /// </summary>
        private double mdRefACE = 0.0;
        /// <summary>
        /// Reference ACE value
        /// </summary>
        public double ReferenceACE
        {
            get { return mdRefACE; }
            set { mdRefACE = value; }
        }

        /// <summary>
        /// Control access the the Reference ALE setting
        /// </summary>
        private double mdRefALE = 0.0;
        /// <summary>
        /// Reference ALE value
        /// </summary>
        public double ReferenceALE
        {
            get { return mdRefALE; }
            set { mdRefALE = value; }
        }

        /// <summary>
        /// Control write access to the ACE field name
        /// </summary>
        private string msACEFieldName = "";

        /// <summary>
        /// Name of the ACE field of the data layer
        /// </summary>
        public string ACEFieldName
        {
            get { return msACEFieldName; }
            set { msACEFieldName = value; }
        }

        /// <summary>
        /// Resolved against the current data layer on every read, so it throws when DataLayer is
        /// null. The same holds for the other field index properties.
        /// </summary>
        public int ACEFieldIndex
        {
            get
            {
                return this.DataLayer.GetDoubleFieldIndex(msACEFieldName);
            }
        }

        /// <summary>
        /// Mirroring of the ACE field name
        /// </summary>
        private string msALEFieldName = "";

        /// <summary>
        /// Name of the ALE field of the data layer
        /// </summary>
        public string ALEFieldName
        {
            get { return msALEFieldName; }
            set { msALEFieldName = value; }
        }

        public int ALEFieldIndex
        {
            get
            {
                return this.DataLayer.GetDoubleFieldIndex(msALEFieldName);
            }
        }

        /// <summary>
        /// Control write access to the ACE Method field name
        /// </summary>
        private string msACEMethodFieldName = "";

        /// <summary>
        /// Name of the ACE method field of the data layer
        /// </summary>
        public string ACEMethodFieldName
        {
            get { return msACEMethodFieldName; }
            set { msACEMethodFieldName = value; }
        }
        public int ACEMethodFieldIndex
        {
            get
            {
                return this.DataLayer.GetStringFieldIndex(msACEMethodFieldName);
            }
        }

        /// <summary>
        /// Mirroring of the ALE field name
        /// </summary>
        private string msALEMethodFieldName = "";

        /// <summary>
        /// Name of the ALE method field of the data layer
        /// </summary>
        public string ALEMethodFieldName
        {
            get { return msALEMethodFieldName; }
            set { msALEMethodFieldName = value; }
        }

        public int ALEMethodFieldIndex
        {
            get
            {
                return this.DataLayer.GetStringFieldIndex(msALEMethodFieldName);
            }
        }

        /// <summary>
        /// Control write access
        /// </summary>
        private string msMethodText = "";
        /// <summary>
        /// Method text used in the report
        /// </summary>
        public string MethodText
        {
            get { return msMethodText; }
            set { msMethodText = value; }
        }

        /// <summary>
        /// True if SessionStart has been called
        /// </summary>
        public bool SessionStarted
        {
            get { return mbSessionIsStarted; }
        }

        /// <summary>
        /// Navigation Helper Access
        /// </summary>
        public PAATArcmap.PAATNextPrevHelper Navigate
        {
            get { return mNextPrevHlpr; }
        }

        /// <summary>
        /// The total number of readings captured in the session
        /// </summary>
        public int CountReadings
        {
            get
            {
                return mCalcStats.TotalRowCount;
            }
        }

        /// <summary>
        /// Retrieve Session Object Data
        /// </summary>
        public PAATSessionData SessionData
        {
            get { return mSessionData; }
        }

        public PAATCalcStatistics CalcStats
        {
            get { return mCalcStats; }
        }

        public string ReportHeader
        {
            get;
            set;
        }

        public string ReportFooter
        {
            get;
            set;
        }

        public bool PromptBeforeClearingData
        {
            get;
            set;
        }
        #endregion

        #region Mode handling

        /// <summary>
        /// Internal ontrol variabel for AutoPickMode
        /// </summary>
        /// <remarks>
        /// If not in AutoPickMode, then we need to use the 
        /// AddPointReading method. User is in complete
        /// control over point information 
        /// </remarks>
        private bool mbAutoPickMode = true;
        /// <summary>
        /// True if the session is in AutoPickMode
        /// </summary>
        public bool AutoPickMode
        {
            get { return mbAutoPickMode; }
            set { mbAutoPickMode = value; }
        }

        /// <summary>
        /// Internal ontrol variabel for AutoDriveMode
        /// </summary>
        private bool mbAutoDriveMode = true;
        /// <summary>
        /// True if the session is in AutoDriveMode
        /// </summary>
        public bool AutoDriveMode
        {
            get { return mbAutoDriveMode; }
            set { mbAutoDriveMode = value; }
        }

        /// <summary>
        /// Control variabel
        /// </summary>
        private bool mbCollectingPoints = false;
        /// <summary>
        /// True while points are being collected; raises the start or stop add points event when set
        /// </summary>
        public bool CollectingPoints
        {
            get
            {
                return mbCollectingPoints;
            }
            set
            {
                mbCollectingPoints = value;

                if (mbCollectingPoints)
                {
                    if (SessionStartAddPoints != null)
                        SessionStartAddPoints(this, new EventArgs());
                }
                else
                {
                    if (SessionStopAddPoints != null)
                        SessionStopAddPoints(this, new EventArgs());
                }
            }
        }

        #endregion

        #region Mode Events

        public delegate void SessionStartHandler(object sender, EventArgs e);
        public delegate void SessionStopHandler(object sender, EventArgs e);

        public delegate void SessionStartAddPointsHandler(object sender, EventArgs e);
        public delegate void SessionStopAddPointsHandler(object sender, EventArgs e);

        public event SessionStartHandler SessionStart;
        public event SessionStopHandler SessionStop;

        public event SessionStartAddPointsHandler SessionStartAddPoints;
        public event SessionStopAddPointsHandler SessionStopAddPoints;

        #endregion

        #region Data Methods

        /// <summary>
        /// Add A Reading To View + Session Data
        /// </summary>
        /// <param name="pair"></param>
        public void AddPointReading(PAATPointPair pair, ArcmapHelper hlpr)
        {
            using (PAATProjectedReading aReading = new PAATProjectedReading(pair, hlpr.FocusMap.SpatialReference))
            {
                this.mSessionData.AddDataReading(aReading, this.ElevUnitsApply);

                //Add reading to map
                PAATViewGraphicsHelper aVGHlpr = new PAATViewGraphicsHelper(hlpr);
                aVGHlpr.AddToView(pair);
            }
        }

        /// <summary>
        /// Forward Data to the PointPair before calling
        /// </summary>
        /// <param name="ptData"></param>
        /// <param name="ptRef"></param>
        /// <param name="hlpr"></param>
        public void AddPoints(IPoint ptData, IPoint ptRef, int oid, ArcmapHelper hlpr)
        {
            int nextId = this.SessionData.NextID;
            PAATPointPair newPair = new PAATPointPair(nextId.ToString());

            newPair.AddDataPoint(ptData, oid);
            newPair.AddRefPoint(ptRef);

            AddPointReading(newPair, hlpr);
        }


        #endregion


        /// <summary>
        /// String Representation of PAATSession
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:g}\r\n", DateTime.Now));
            builder.Append(string.Format("\r\n{0}\r\n================================\r\n", Resources.PAATSessionLayerTitle));
            builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsDataLayer, mTheDataLayer.LayerName));
            builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsRefLayer, mTheRefLayer.LayerName));

            builder.Append(string.Format("\r\n{0}\r\n================================\r\n", Resources.PAATSessionGridInfoTitle));
            if (this.GridApplies)
            {
                builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsGridRows, mGridInfo.Rows));
                builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsGridCols, mGridInfo.Columns));
                builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsGridColor, mGridInfo.WindowsColor.Name));
            }
            else
            {
                builder.Append("N/A\r\n");
            }

            builder.Append(string.Format("\r\n{0}\r\n================================\r\n", Resources.PAATSessionReportUnitsTitle));
            builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsReportUnits, msReportUnits));
            builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsCalcMethod, this.CalculationMethod));
            builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsConfidenceLevel, this.ConfidenceLevel));
            // The "#.####" format gives up to four decimals and leaves no integer digit for zero,
            // so a reference ACE of 0 prints as an empty value and 2.5 prints as "2.5".
            builder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}\t{1:#.####}\r\n", Resources.PAATSessionPropsRefACE, mdRefACE));
            builder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}\t{1:#.####}\r\n", Resources.PAATSessionPropsRefALE, mdRefALE));

            builder.Append(string.Format("\r\n{0}\r\n================================\r\n", Resources.PAATSessionFieldNamesTitle));
            {
                string aField = msACEFieldName;
                // Empty field names are shown as the None text; names set to the None option by
                // SetLayerDefaults are shown as they are stored.
                if (aField.Length == 0)
                    aField = Resources.PAATSessionNone;

                builder.Append(string.Format("{0}\t\t{1}\r\n", Resources.PAATSessionPropsACEFieldName, aField));
            }
            {
                string aField = msALEFieldName;
                if (aField.Length == 0)
                    aField = Resources.PAATSessionNone;

                builder.Append(string.Format("{0}\t\t{1}\r\n", Resources.PAATSessionPropsALEFieldName, aField));
            }
            {
                string aField = msACEMethodFieldName;
                if (aField.Length == 0)
                    aField = Resources.PAATSessionNone;

                builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsACEMethodFieldName, aField));
            }
            {
                string aField = msALEMethodFieldName;
                if (aField.Length == 0)
                    aField = Resources.PAATSessionNone;

                builder.Append(string.Format("{0}\t{1}\r\n", Resources.PAATSessionPropsALEMethodFieldName, aField));
            }
            builder.Append(string.Format("{0}\t\t{1}\r\n", Resources.PAATSessionPropsMethodText, msMethodText));

            builder.Append("\r\n");

            return builder.ToString();
        }

        #region IDisposable Members

        /// <summary>
        /// The layer infos are only released here, not disposed; the navigation helper and session
        /// data are disposed. The mbIsDisposed check prevents this cleanup from running twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!mbIsDisposed)
            {
                if (disposing)
                {
                    if (mNextPrevHlpr != null)
                    {
                        mNextPrevHlpr.Dispose(); mNextPrevHlpr = null;
                    }
                    mTheRefLayer = null;
                    mTheDataLayer = null;
                    if (mTheLayers != null)
                    {
                        mTheLayers.Clear(); mTheLayers = null;
                    }
                    if (mSessionData != null)
                    {
                        mSessionData.Dispose(); mSessionData = null;
                    }
                }
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
