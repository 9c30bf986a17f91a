/*
 * Pairs a point picked on the data layer with a matching reference point under a label, and keeps
 * the object IDs of the data features tied to the data point. AddDataPoint and AddRefPoint store
 * copies of the given points, so later edits to the caller's points leave the pair unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using revcore = ESRI.Reviewer.Desktop.PAAT.PAATCore;
using g2d = ESRI.ArcGIS.DataSourcesGDB;
using g3d = ESRI.ArcGIS.Geometry;
using geo = ESRI.ArcGIS.Geodatabase;
using disp = ESRI.ArcGIS.Display;
using carto = ESRI.ArcGIS.Carto;
using di = ESRI.ArcGIS.DataSourcesRaster;
using gpser = ESRI.ArcGIS.esriSystem;
using gpstg = ESRI.ArcGIS.Geoprocessing;
using ds = ESRI.ArcGIS.Display;
using arcmap = ESRI.ArcGIS.ArcMapUI;
using revengcomm = ESRI.Reviewer.Engine.Common;

namespace ESRI.Reviewer.Desktop.PAAT.PAATData
{
    public class PAATPointPair : revengcomm.DisposableObject
    {
        private g3d::IPoint dataPoint = null;
        private g3d::IPoint refPoint = null;
        private string msLabel = "";
        /// <summary>
        /// Object IDs tied to the current data point; restarted when a new data point replaces it.
        /// </summary>
        private List<Int32> mlstOIDs = null;
        public PAATPointPair(string label)
        {
            mlstOIDs = new List<Int32>();
            msLabel = label;
        }
        /// <summary>
        /// The setter stores the given point itself, unlike AddDataPoint, which clones it.
        /// </summary>
        public g3d::IPoint DataPoint
        {
            get { return dataPoint; }
            set
            {
                dataPoint = value;
            }
        }

        public g3d::IPoint RefPoint
        {
            get { return refPoint; }
            set
            {
                refPoint = value;
            }
        }

        public bool HasDataPoint
        {
            get
            {
                return (DataPoint != null);
            }
        }

        public bool HasRefPoint
        {
            get
            {
                return (RefPoint != null);
            }
        }

        /// <summary>
        /// Returns the live list, so callers that change it change the pair.
        /// </summary>
        public List<Int32> DataPointObjectIDS
        {
            get
            {
                return mlstOIDs;
            }
        }

        public string Label
        {
            get { return msLabel; }
        }

        /// <summary>
        /// Replaces any earlier data point and restarts the ID list with oid; for example IDs [4,
        /// 9] become [12] after AddDataPoint(pt, 12).
        /// </summary>
        public void AddDataPoint(g3d::IPoint pt, Int32 oid)
        {
            if (DataPoint != null)
            {
                DataPoint = null;
                mlstOIDs.Clear();
            }
            g3d::IPoint clonePt = (g3d::IPoint)(pt as gpser::IClone).Clone();
            DataPoint = clonePt;
            mlstOIDs.Add(oid);
        }
        public void AddRefPoint(g3d::IPoint pt)
        {
            RefPoint = null;
            g3d::IPoint clonePt = (g3d::IPoint)(pt as gpser::IClone).Clone();
            RefPoint = clonePt;
        }
        /// <summary>
        /// Adds oid only if absent, so repeated calls keep one entry.
        /// </summary>
        public void AddID(Int32 oid)
        {
            if ( !mlstOIDs.Contains(oid))
                mlstOIDs.Add(oid);
        }
        /// <summary>
        /// Compares X and Y for exact equality with no tolerance; Z is ignored, and the result is
        /// false while no data point is set.
        /// </summary>
        public bool PointIsSameAsDataPoint(g3d::IPoint pt)
        {
            if ( !HasDataPoint)
                return false;
            return (pt.X == DataPoint.X && pt.Y == DataPoint.Y);
        }
        protected override void Dispose(bool disposing)
        {
            if (!mbIsDisposed & disposing)
            {
                dataPoint = null;
                refPoint = null;
                if (mlstOIDs != null)
                {
                    mlstOIDs.Clear();
                    mlstOIDs = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
