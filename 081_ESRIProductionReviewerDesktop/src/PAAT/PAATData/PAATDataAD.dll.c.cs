/*
 * Classifies map layers and builds pairs of data and reference points with elevations for
 * comparison. PAATLayerInfo inspects one layer and records whether it is a supported point, line,
 * polygon, raster or TIN layer, plus its double and string fields by position and whether it
 * carries Z. PAATProcessDEM reads the current PAATSession's data and reference layers. Initialize
 * must run before CollectPoints. CollectPoints walks the features, samples each location on the
 * TIN or on the first raster band, and passes each original and elevated point to the session as a
 * pair. PAATPointPair holds cloned points and object IDs. PAATProjectedReading copies a pair into
 * a target spatial reference and reports the scale factor and elevations in meters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.Production.Reviewer.Engine.Common;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.Production.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
namespace ESRI.Production.Reviewer.Desktop.PAAT.PAATData
{
	// ---- LAYER INFO ------------------------------------------
	public class PAATLayerInfo : DisposableObject, System.IComparable
	{
		/// <summary>
		/// All classification happens here. For an invalid layer nothing is set, so
		/// LayerIsSupported stays false and Layer stays null.
		/// </summary>
		public PAATLayerInfo(ILayer layerToEval)
		{
			EvalLayer(layerToEval);
		}

		/// <summary>
		/// A raster counts as a DEM only when it has exactly one band with a double, float, long or
		/// short pixel type. A three-band image fails the band test, and a one-band unsigned-char
		/// raster fails the pixel-type test.
		/// </summary>
		public bool RasterIsDEM(IRasterLayer rasterToEval)
		{
			if (null == rasterToEval)
				return false;
			if (rasterToEval.BandCount != 1)
				return false;

			IRasterProps iRasterProps = rasterToEval.Raster as IRasterProps;

			return ((iRasterProps.PixelType == rstPixelType.PT_DOUBLE)
				|| (iRasterProps.PixelType == rstPixelType.PT_FLOAT)
				|| (iRasterProps.PixelType == rstPixelType.PT_LONG)
				|| (iRasterProps.PixelType == rstPixelType.PT_SHORT));
		}

		// Input = Feature, Raster or TIN Layer
		// Only Point, Line and Polygon FeatureClass Layers are Supported
		private void EvalLayer(ILayer layerToEval)
		{
			// make sure layer is valid
			if (!layerToEval.Valid)
				return;

			// prepare for type extraction
			mdictDoubleFieldInfo = new System.Collections.Generic.Dictionary<int, string>();
			// Both dictionaries are keyed by the field's position in the feature class Fields
			// collection, so a looked-up index can be used directly with get_Field.
			mdictStringFieldInfo = new System.Collections.Generic.Dictionary<int, string>();

			if (layerToEval is IFeatureLayer)
			{
				IFeatureLayer iFeatureLayer = layerToEval as IFeatureLayer;
				// Only point, polyline and polygon classes are supported. Multipoint, multipatch
				// and other types fall to the default branch, which leaves the layer unsupported
				// and without a label.
				switch (iFeatureLayer.FeatureClass.ShapeType)
				{
					case esriGeometryType.esriGeometryPoint:
					case esriGeometryType.esriGeometryPolyline:
					case esriGeometryType.esriGeometryPolygon:
						mbIsSupported = true;
						mbIsFeatureLayer = true;

						// Find Label Based On Shape Type
						switch (iFeatureLayer.FeatureClass.ShapeType)
						{
							case esriGeometryType.esriGeometryPoint:
								msLabel = Properties.Resources.PAATPoint;
								break;
							case esriGeometryType.esriGeometryPolyline:
								msLabel = Properties.Resources.PAATPolyLine;
								break;
							// The outer switch already narrowed the type to three values, so
							// reaching this default means the layer is a polygon layer.
							default:
								msLabel = Properties.Resources.PAATPolygon;
								break;
						}

						// fill fields of interest
						IFields iFields = iFeatureLayer.FeatureClass.Fields;
						for (int pos = 0; pos < iFields.FieldCount; pos++)
						{
							IField iField = iFields.get_Field(pos);

							string sName = iField.Name;

							if (iField.Type == esriFieldType.esriFieldTypeDouble)
							{
								// When the alias differs from the name, the display text becomes
								// "NAME (Alias)". For example, field ELEV with alias Elevation is
								// stored as "ELEV (Elevation)", so GetDoubleFieldIndex must be
								// given that combined text.
								if ((iField.AliasName.Length > 0) && (iField.AliasName.CompareTo(iField.Name) != 0))
									sName = string.Format("{0} ({1})", sName, iField.AliasName);
								mdictDoubleFieldInfo.Add(pos, sName);
							}
							else if (iField.Type == esriFieldType.esriFieldTypeString)
							{
								if ((iField.AliasName.Length > 0) && (iField.AliasName.CompareTo(iField.Name) != 0))
									sName = string.Format("{0} ({1})", sName, iField.AliasName);
								// This branch stores the field's alias text rather than sName, so
								// GetStringFieldIndex matches on alias text.
								mdictStringFieldInfo.Add(pos, iField.AliasName);
							}
						}

						// Z capability for feature layers is decided by sampling a feature's
						// geometry, not by the class definition.
						mbIsZEnabled = FeatureLayerisZEnabled((IFeatureLayer)layerToEval);
						
						break;
					default:
						break;
				}
			}
			else if (layerToEval is IRasterLayer)
			{
				// Any valid raster is supported whatever its band count. The DEM test only picks
				// the label and the Z flag.
				mbIsSupported = true;
				mbIsRasterLayer = true;

				mbIsDEM = RasterIsDEM(layerToEval as IRasterLayer);
				msLabel = mbIsDEM ? Properties.Resources.PAATRasterDEM : Properties.Resources.PAATRaster;
				mbIsZEnabled = mbIsDEM;
			}
			else if (layerToEval is ITinLayer)
			{
				// TIN layers are treated as DEM and Z-enabled without inspecting the dataset.
				mbIsSupported = true;
				mbIsTinlayer = true;
				mbIsDEM = true;
				mbIsZEnabled = true;
				msLabel = Properties.Resources.PAATTinDEM;
			}

			// The layer is kept only for supported kinds, so Layer returns null for every other
			// layer.
			if (mbIsSupported)
				mTheLayer = layerToEval;
		}

		/// <summary>
		/// Uses a recycling cursor, so the feature object is reused on each NextFeature call. Only
		/// the first feature with a non-empty shape decides the result. A class with no features,
		/// or with only empty shapes, reports false.
		/// </summary>
		private bool FeatureLayerisZEnabled(IFeatureLayer layerToEval)
		{
			IFeatureCursor iFeatCursor = layerToEval.FeatureClass.Search(null, true);
			IFeature iFeat = iFeatCursor.NextFeature();
			bool bHasZ = false;
			while (iFeat != null)
			{
				if ((iFeat.Shape != null) && !(iFeat.Shape.IsEmpty))
				{
					bHasZ = ((IZAware)iFeat.Shape).ZAware;
					break;
				}
				iFeat = iFeatCursor.NextFeature();
			}
			return bHasZ;
		}

		// Property Members
		public ILayer Layer
		{
			get
			{
				return mTheLayer;
			}
		}
		public string LayerName
		{
			get
			{
				return mTheLayer.Name;
			}
		}
		public string LayerLabel
		{
			get
			{
				if (!mbIsSupported)
					return "";
				// Gives the layer name with the type label in parentheses. Unsupported layers give
				// an empty string, so they show blank in lists that use ToString.
				return string.Format("{0} ({1})", LayerName, msLabel);
			}
		}
		public esriGeometryType GeometryType
		{
			get
			{
				// Non-feature layers report esriGeometryNull. Feature layers read the shape type
				// from the class on each call.
				if (!mbIsFeatureLayer)
					return esriGeometryType.esriGeometryNull;
				return ((IFeatureLayer)mTheLayer).FeatureClass.ShapeType;
			}
		}
		public bool ZEnabled
		{
			get
			{
				return mbIsZEnabled;
			}
		}
		public bool LayerIsSupported
		{
			get
			{
				return mbIsSupported;
			}
		}
		public bool IsFeatureLayer
		{
			get
			{
				return mbIsFeatureLayer;
			}
		}
		public bool IsRasterLayer
		{
			get
			{
				return mbIsRasterLayer;
			}
		}
		public bool IsTinLayer
		{
			get
			{
				return mbIsTinlayer;
			}
		}
		public bool IsDEM
		{
			get
			{
				return mbIsDEM;
			}
		}
		public List<string> DoubleFieldNames
		{
			get
			{
				// ToList builds a new list on each call, so callers can change the result without
				// touching the stored names.
				return mdictDoubleFieldInfo.Values.ToList<string>();
			}
		}
		public List<string> StringFieldNames
		{
			get
			{
				return mdictStringFieldInfo.Values.ToList<string>();
			}
		}
		// get positional index to double field with the given name.. if found and field is a double.. otherwise -1
		public int GetDoubleFieldIndex(string fldName)
		{
			// Returns the key of the first entry whose stored text equals fldName under string
			// CompareTo, or -1 if none matches. An empty name returns -1 without searching.
			int indx = -1;
			if (fldName.Length == 0)
				return indx;
			foreach (KeyValuePair<int, string> kvItem in mdictDoubleFieldInfo)
			{
				if (kvItem.Value.CompareTo(fldName) == 0)
				{
					indx = kvItem.Key;
					break;
				}
			}
			return indx;
		}

		// get positional index to string field with the given name.. if found and field is a string.. otherwise -1
		public int GetStringFieldIndex(string fldName)
		{
			int indx = -1;
			if (fldName.Length == 0)
				return indx;
			foreach (KeyValuePair<int, string> kvItem in mdictStringFieldInfo)
			{
				if (kvItem.Value.CompareTo(fldName) == 0)
				{
					indx = kvItem.Key;
					break;
				}
			}
			return indx;
		}

		// display label from "ToString"
		public override string ToString()
		{
			return LayerLabel;
		}

		// IComparable Implementation
		public int CompareTo(object obj)
		{
			PAATLayerInfo rightLyr = obj as PAATLayerInfo;

			// order by name, then by kind (feature, raster, tin), then by the details below
			int iMatch = Layer.Name.CompareTo(rightLyr.Layer.Name);
			if (iMatch == 0)
				iMatch = KindRank(this).CompareTo(KindRank(rightLyr));
			if (iMatch == 0)
			{
				// work from individual layer types
				if (rightLyr.IsFeatureLayer)
				{
					// aliases are compared (demands same definitions)
					iMatch = ((IFeatureLayer)Layer).FeatureClass.AliasName.CompareTo(((IFeatureLayer)(rightLyr.Layer)).FeatureClass.AliasName);
				}
				// raster
				else if (rightLyr.IsRasterLayer)
				{
					// if a raster file.. compare file paths (a raster with no path comes first)
					string sFilepath = ((IRasterLayer)(rightLyr.Layer)).FilePath ?? "";
					string sTestFilepath = ((IRasterLayer)Layer).FilePath ?? "";
					iMatch = sTestFilepath.CompareTo(sFilepath);
					// neither has a path: the band count... then column and row counts (what else do we test?)..
					if ((sFilepath.Length == 0) && (sTestFilepath.Length == 0))
					{
						// Used only when neither raster has a path. For example, two one-band
						// rasters with 100 and 200 columns compare as less than, before row counts
						// are consulted.
						iMatch = ((IRasterLayer)Layer).BandCount.CompareTo(((IRasterLayer)(rightLyr.Layer)).BandCount);
						if (iMatch == 0)
							iMatch = ((IRasterLayer)Layer).ColumnCount.CompareTo(((IRasterLayer)(rightLyr.Layer)).ColumnCount);
						if (iMatch == 0)
							iMatch = ((IRasterLayer)Layer).RowCount.CompareTo(((IRasterLayer)(rightLyr.Layer)).RowCount);
					}
				}
				// tin layer
				else if (rightLyr.IsTinLayer)
				{
					// use some quick stats
					iMatch = ((ITinLayer)Layer).Dataset.DataEdgeCount.CompareTo(((ITinLayer)(rightLyr.Layer)).Dataset.DataEdgeCount);
					if (iMatch == 0)
						iMatch = ((ITinLayer)Layer).Dataset.DataNodeCount.CompareTo(((ITinLayer)(rightLyr.Layer)).Dataset.DataNodeCount);
					if (iMatch == 0)
						iMatch = ((ITinLayer)Layer).Dataset.DataTriangleCount.CompareTo(((ITinLayer)(rightLyr.Layer)).Dataset.DataTriangleCount);
				}
			}

			return iMatch;
		}

		private static int KindRank(PAATLayerInfo info)
		{
			// Rank is 0 for feature layers, 1 for rasters, 2 for TINs and 3 for unsupported
			// layers.
			return info.IsFeatureLayer ? 0 : info.IsRasterLayer ? 1 : info.IsTinLayer ? 2 : 3;
		}

		// Dispose Handling 
		protected override void Dispose(bool disposing)
		{
			// Only managed references are dropped here. The layer itself is unlinked, not
			// released.
			if (!this.mbIsDisposed)
			{
				if (disposing)
				{
					// clear the links
					mTheLayer = null;
					if (null != mdictDoubleFieldInfo)
					{
						mdictDoubleFieldInfo.Clear();
						mdictDoubleFieldInfo = null;
					}
					if (null != mdictStringFieldInfo)
					{
						mdictStringFieldInfo.Clear();
						mdictStringFieldInfo = null;
					}
				}
			}
			base.Dispose(disposing);
		}

		// Internal Data
		private System.Collections.Generic.Dictionary<int, string> mdictDoubleFieldInfo; // contains the field # and field name of each double field in layer
		private System.Collections.Generic.Dictionary<int, string> mdictStringFieldInfo; // contains the field # and field name of each string field in layer
		ILayer mTheLayer = null;
		string msLabel = "";
		bool mbIsSupported = false;
		bool mbIsFeatureLayer = false;
		bool mbIsRasterLayer = false;
		bool mbIsTinlayer = false;
		bool mbIsDEM = false;
		bool mbIsZEnabled = false;
	}// PAATLayerInfo class




    // ---- POINT PAIR ------------------------------------------
    public class PAATPointPair : DisposableObject
    {

        /// <summary>
        /// The OID list is created up front, so DataPointObjectIDS is non-null until disposal.
        /// </summary>
        public PAATPointPair(string label)
        {
            // temporary container for OIDs during accumulation stage of pairing
            mlstOIDs = new System.Collections.Generic.List<int>();
            msLabel = label;
        }

        /// <summary>
        /// Property Members
        /// </summary>
        public IPoint DataPoint
        {
            get { return dataPoint; }
            set { dataPoint = value; }
        }
        public IPoint RefPoint
        {
            get { return refPoint; }
            set { refPoint = value; }
        }
        public bool HasDataPoint
        {
            get { return !(null == DataPoint); }
        }
        public bool HasRefPoint
        {
            get { return !(null == RefPoint); }
        }
        public System.Collections.Generic.List<int> DataPointObjectIDS
        {
            // Returns the stored list itself, so callers' changes alter this pair's OIDs.
            get { return mlstOIDs; }
        }

        public string Label
        {
            get { return msLabel; }
        }

        /// <summary>
        /// Methods / 
        /// </summary>
        /// <param name="pt"></param>
        public void AddDataPoint(IPoint pt, System.Int32 oid)
        {
            // replace existing
            if (null != DataPoint)
            {
                // Replacing a data point also clears its OIDs, so the list then holds only the new
                // oid plus any later AddID calls.
                DataPoint = null;
                mlstOIDs.Clear();
            }

            // add a Clone of the point.. 
            IPoint pt_clone = (IPoint)((IClone)pt).Clone();
            DataPoint = pt_clone;

            mlstOIDs.Add(oid);
        }

        /// <summary>
        /// Replaces only the reference point. The data point and OID list are left as they are.
        /// </summary>
        public void AddRefPoint(IPoint pt)
        {
            // replace existing
            RefPoint = null;

            // add a clone of the point
            IPoint pt_clone = (IPoint)((IClone)pt).Clone();

            RefPoint = pt_clone;
        }

        public void AddID(int oid)
        {
            // Duplicates are ignored. Adding oid 7 twice leaves one entry, which lets several
            // features share one data point.
            if (!mlstOIDs.Contains(oid))
                mlstOIDs.Add(oid);
        }

        public bool PointIsSameAsDataPoint(IPoint pt)
        {
            if (!HasDataPoint)
                return false;

            // Exact comparison on X and Y only, with Z ignored and no tolerance. For example,
            // 10.0000001 and 10.0 count as different.
            return ((pt.X == DataPoint.X) && (pt.Y == DataPoint.Y));
        }


        // Dispose Handling
        protected override void Dispose(bool disposing)
        {
            if (!mbIsDisposed)
            {
                if (disposing)
                {
                    // release the links
                    dataPoint = null;
                    refPoint = null;
                    if (null != mlstOIDs)
                    {
                        mlstOIDs.Clear();
                        mlstOIDs = null;
                    }
                }
            }
            base.Dispose(disposing);
        }

        // Internal Data
        private IPoint dataPoint = null;
        private IPoint refPoint = null;
        private System.Collections.Generic.List<int> mlstOIDs; // maintains list of 1 or more objectids if data pt
        string msLabel = "";
    }// end of PAATPointPair class



    // ---- POINT GENERATOR / DEM PROCESSING --------------------
    public class PAATProcessDEM : DisposableObject
    {

        // Constructor
        public PAATProcessDEM()
        {
        }
        /// <summary>
        /// Must run before CollectPoints. If the session's data layer is a feature layer, the
        /// reference layer is used as the surface; otherwise the reference layer is taken as the
        /// features and the data layer as the surface.
        /// </summary>
        public void Initialize()
        {
            mZRefToMeters = 1.0;
            mZDataFromMeters = 1.0;
            mbIsTIN = false;
            mpxSizeX = 0.0;
            mpxSizeY = 0.0;

            if (PAATSession.CurrentSession.DataLayer.IsFeatureLayer)
            {
                mFeatLayer = PAATSession.CurrentSession.DataLayer.Layer as IFeatureLayer;
                mDemLayer = PAATSession.CurrentSession.RefLayer.Layer;
            }
            else
            {
                mFeatLayer = PAATSession.CurrentSession.RefLayer.Layer as IFeatureLayer;
                mDemLayer = PAATSession.CurrentSession.DataLayer.Layer;
            }

            // get the vertical conversion factor for the features
            mZDataFromMeters = PAATUnitConversion.ElevationConversionFactorFromMeters(((IGeoDataset)mFeatLayer.FeatureClass).SpatialReference);

            // cast the conveyor DEM layer appropriately
            if (mDemLayer is ITinLayer)
            {
                gdsDEM = (IGeoDataset)((ITinLayer)mDemLayer).Dataset;
                mbIsTIN = true;
            }
            else
            {
                gdsDEM = (IGeoDataset)mDemLayer;
                DeterminePixelSize(mDemLayer as IRasterLayer);

                // for rasters we just use the first band
                IRasterBandCollection rbc = ((IRasterLayer)mDemLayer).Raster as IRasterBandCollection;
                IEnumRasterBand iRasterBands = rbc.Bands;
                iRasterBands.Reset();
                mBand = iRasterBands.Next();
                iRasterBands = null;
            }

            // make sure there is a dataset
            if (null == gdsDEM)
            {
                // A null surface dataset stops processing with an ApplicationException naming the
                // layer.
                throw new System.ApplicationException("The dataset '" + mDemLayer.Name + "' has no spatial reference.");
            }

            // Factor that turns the surface's vertical units into meters. For example, a factor of
            // 0.3048 turns a surface value of 100 into 30.48 meters.
            mZRefToMeters = PAATUnitConversion.ElevationConversionFactorToMeters(gdsDEM.SpatialReference);

        }

        public void CollectPoints(ArcmapHelper hlpr)
        {
            // get geographic cs if possible
            ISpatialReference iGeographicCS = null;
            // Each location is projected into the surface's spatial reference before it is
            // sampled.
            if (null != gdsDEM)
                iGeographicCS = gdsDEM.SpatialReference;

            // make the collection
            IFeatureCursor iFCursor = mFeatLayer.FeatureClass.Search(null, true);
            IFeature pFeat = iFCursor.NextFeature();
            while (pFeat != null)
            {
                if ((pFeat.Shape != null) && !(pFeat.Shape.IsEmpty))
                {
                    // point
                    IPoint iPoint = pFeat.ShapeCopy as IPoint;

                    // the incoming feature must be ZAware
                    if (!((IZAware)iPoint).ZAware)
                    {
                        // A single non-Z-aware point aborts the whole loop with an exception.
                        throw new System.ApplicationException("Warning. Feature '" + pFeat.OID + "' is not ZAware. The dataset cannot be processed.");
                    }

                    // intermediate converted elevation
                    IPoint iPoint2 = pFeat.ShapeCopy as ESRI.ArcGIS.Geometry.IPoint;

                    // get the elevation in the corresponding conveyor layer..
                    double dZ = ((mbIsTIN) ? DeriveElevationFromTIN(iPoint2, (ITinLayer)mDemLayer, iGeographicCS) : DeriveElevationFromRaster(iPoint2, mBand, iGeographicCS));
                    // in units of interest
                    double dZ2 = dZ * mZDataFromMeters;

                    // apply elevation to point
                    ((IZAware)iPoint2).ZAware = true;
                    iPoint2.Z = dZ2;

                    // add points as pair.. depending on whether data is in feature or 'other' 
                    if (PAATSession.CurrentSession.DataLayer.IsFeatureLayer)
                        PAATSession.CurrentSession.AddPoints(iPoint, iPoint2, pFeat.OID, hlpr);
                    else
                        PAATSession.CurrentSession.AddPoints(iPoint2, iPoint, 0, hlpr);
                }

                // handle the next one
                pFeat = iFCursor.NextFeature();
            }
            // redraw
            hlpr.ActiveView.Refresh();
        }

        // Support for collecting points
        private double DeriveElevationFromTIN(ESRI.ArcGIS.Geometry.IPoint loc, ITinLayer tinLayer, ISpatialReference sr)
        {
            ITin pTin = tinLayer.Dataset;
            IEnvelope pTinEnv = pTin.Extent;

            // reproject onto the DEM... 
            if (null != sr)
            {
                loc.Project(sr);
            }

            // step 2: derive vertical DEM value for further conversion
            double dValDEMRef = 0.0;
            // The extent test uses strict inequalities. Points outside the extent or exactly on
            // its edge keep an elevation of 0, which still converts to 0 meters.
            if ((loc.X > pTinEnv.XMin) && (loc.X < pTinEnv.XMax) && (loc.Y > pTinEnv.YMin) && (loc.Y < pTinEnv.YMax))
            {
                IFunctionalSurface pFncSurface = pTin as IFunctionalSurface;
                dValDEMRef = pFncSurface.get_Z(loc.X, loc.Y);
            }

            // in meters
            double dValInMeters = dValDEMRef * mZRefToMeters;
            return dValInMeters;
        }
        private double DeriveElevationFromRaster(ESRI.ArcGIS.Geometry.IPoint loc, IRasterBand band, ISpatialReference sr)
        {
            // step 0: initialize optimized query
            IPnt pPnt = new PntClass();
            // A 1 by 1 pixel block is created for each lookup and reads a single cell.
            pPnt.SetCoords(1, 1);
            IRawPixels iRawPixels = band as IRawPixels;
            IPixelBlock pBlk = iRawPixels.CreatePixelBlock(pPnt);

            // step 1: find elevation in DEM. We do this by converting the loc into raster space. Then read from the raster.
            IEnvelope pRasterEnv = ((IRasterProps)band).Extent;

            // reproject onto the DEM... 
            if (null != sr)
            {
                loc.Project(sr);
            }

            // step 2: derive vertical DEM value for further conversion
            double dValDEMRef = 0.0;
            if ((loc.X > pRasterEnv.XMin) && (loc.X < pRasterEnv.XMax) && (loc.Y > pRasterEnv.YMin) && (loc.Y < pRasterEnv.YMax))
            {
                // project location into pixel coordinates
                IPnt ptPixelCoords = new PntClass();

                // Column is counted from the left edge and row from the top edge, then truncated.
                // For example, XMin 1000, pixel size 10 and X 1025 give 2.5, so column 2. YMax
                // 5000 and Y 4968 give 3.2, so row 3.
                double dXSnap = (loc.X - pRasterEnv.XMin) / mpxSizeX;
                double dYSnap = (pRasterEnv.YMax - loc.Y) / mpxSizeY;

                ptPixelCoords.SetCoords((int)dXSnap, (int)dYSnap);

                iRawPixels.Read(ptPixelCoords, pBlk);

                // Reads band 0 at block position 0,0 and converts it to double by formatting and
                // parsing it with the current culture.
                dValDEMRef = double.Parse(pBlk.GetVal(0, 0, 0).ToString(),
                    System.Globalization.CultureInfo.CurrentCulture);
            }
            // in meters
            double dValInMeters = dValDEMRef * mZRefToMeters;
            return dValInMeters;
        }
        private void DeterminePixelSize(IRasterLayer demLayer)
        {
            IRasterBandCollection rbc = demLayer.Raster as IRasterBandCollection;
            IEnumRasterBand iRasterBands = rbc.Bands;
            iRasterBands.Reset();
            IRasterBand iBand = iRasterBands.Next();

            IRasterProps pRasterBandProps = iBand as IRasterProps;
            IEnvelope pRasterEnv = pRasterBandProps.Extent;
            // Cell size is extent divided by pixel count. For example, a 1000-unit wide extent
            // over 100 columns gives 10.
            mpxSizeX = pRasterEnv.Width / pRasterBandProps.Width;
            mpxSizeY = pRasterEnv.Height / pRasterBandProps.Height;
        }

        /// <summary>
        /// Dispose Handling
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!mbIsDisposed)
            {
                if (disposing)
                {
                    // release COM links
                    mFeatLayer = null;
                    mDemLayer = null;
                    gdsDEM = null;
                    mBand = null;
                }
            }
            base.Dispose(disposing);
        }


        #region private data
        /// <summary>
        /// Surface vertical units to meters. Set to 1.0 at the start of Initialize.
        /// </summary>
        private double mZRefToMeters;
        /// <summary>
        /// Meters to the feature class's vertical units.
        /// </summary>
        private double mZDataFromMeters;
        /// <summary>
        /// Ground size of one raster cell. It stays 0 for TIN surfaces, which do not use it.
        /// </summary>
        private double mpxSizeX;
        private double mpxSizeY;

        IFeatureLayer mFeatLayer = null;
        ILayer mDemLayer = null;
        IGeoDataset gdsDEM = null;
        IRasterBand mBand = null;
        bool mbIsTIN = false;
        #endregion //private data
    }// end of PAATProcessDEM class



    // ---- PROJECTED READING -----------------------------------
    public class PAATProjectedReading : DisposableObject
    {
        /// <summary>
        /// The points are cloned so that projecting them leaves the source pair unchanged. If the
        /// pair has no reference point, the reference is a copy of the data point, which gives a
        /// zero offset.
        /// </summary>
        public PAATProjectedReading(PAATPointPair pair, ISpatialReference sref)
        {
            // retain link to source
            origPair = pair;

            // retain incoming spatial reference
            mpSref = sref;

            // copy / project the points into the incoming srs
            mDataPoint = (IPoint)((IClone)pair.DataPoint).Clone();
            // The source spatial reference is set on the clone before Project, so projection
            // starts from the pair's own coordinate system.
            mDataPoint.SpatialReference = pair.DataPoint.SpatialReference;
            if (pair.HasRefPoint)
            {
                mRefPoint = (IPoint)((IClone)pair.RefPoint).Clone();
                mRefPoint.SpatialReference = pair.RefPoint.SpatialReference;
            }
            else
            {
                mRefPoint = (IPoint)((IClone)mDataPoint).Clone();
                mRefPoint.SpatialReference = pair.DataPoint.SpatialReference;
            }
            mDataPoint.Project(mpSref);
            mRefPoint.Project(mpSref);
        }

        // Property Members
        public PAATPointPair PointPair
        {
            get
            {
                return origPair;
            }
        }
        public IPoint DataPoint
        {
            get
            {
                return mDataPoint;
            }
        }
        public IPoint RefPoint
        {
            get
            {
                return mRefPoint;
            }
        }
        public double ConversionFactorToMeters
        {
            get
            {
                return PAATUnitConversion.ConversionFactorToMeters(mpSref);
            }
        }
        // determine "horizontal" scale factor.. if geographic use latitude
        public double XScaleFactor
        {
            get
            {
                double dFactor = 1.0;

                IGeographicCoordinateSystem iGCS = mpSref as IGeographicCoordinateSystem;
                if (null != iGCS)
                {
                    // The projected data point must also carry a geographic system. If it does
                    // not, an ApplicationException is thrown.
                    iGCS = mDataPoint.SpatialReference as IGeographicCoordinateSystem;
                    if (null == iGCS)
                    {
                        throw new System.ApplicationException("XScaleFactor: Expected geographic coordinate system!");
                    }

                    // read the latitude
                    double dY = mDataPoint.Y;

                    // multiply scale by the cosine of the latitude
                    dFactor = Math.Cos(dY * PAATCore.PAATUnitConversion.PI180);
                }

                return dFactor;
            }
        }
        public double DataPointZInMeters
        {
            get
            {
                // Elevations come from the original pair points in their own spatial references,
                // not from the projected copies.
                return ElevationInMeters(origPair.DataPoint);
            }
        }
        public double RefPointZInMeters
        {
            get
            {
                // With no reference point, the data elevation is returned, so the vertical
                // difference is zero.
                if (!origPair.HasRefPoint)
                    return DataPointZInMeters;
                return ElevationInMeters(origPair.RefPoint);
            }
        }

        /// <summary>
        /// Methods / Support
        /// </summary>
        /// <param name="ptz"></param>
        /// <returns></returns>
        public double ElevationInMeters(IPoint ptz)
        {
            // Returns 0.0 unless the point is Z-aware, has simple Z values and has a spatial
            // reference. For example, Z 100 in a feet reference gives 30.48.
            bool bHasElevation = ((IZAware)ptz).ZAware && ((IZAware)ptz).ZSimple;
            if (!bHasElevation || (null == ptz.SpatialReference))
                return 0.0;
            return ptz.Z * PAATUnitConversion.ElevationConversionFactorToMeters(ptz.SpatialReference);
        }

        // Dispose Handling
        protected override void Dispose(bool disposing)
        {
            if (!mbIsDisposed)
            {
                if (disposing)
                {
                    // release COM links
                    mDataPoint = null;
                    mRefPoint = null;

                    origPair = null;
                    mpSref = null;
                }
            }
            base.Dispose(disposing);
        }

        // Internal Data
        private PAATPointPair origPair = null;
        /// <summary>
        /// Projected copies owned by this reading, separate from the geometry in origPair.
        /// </summary>
        private ESRI.ArcGIS.Geometry.IPoint mDataPoint = null;
        private ESRI.ArcGIS.Geometry.IPoint mRefPoint = null;
        private ESRI.ArcGIS.Geometry.ISpatialReference mpSref = null;
    }
}
