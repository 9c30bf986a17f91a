/*
 * Examines one ArcMap layer and records its kind, whether it carries Z values, a display label and
 * its numeric and text fields. Point, polyline and polygon feature layers, raster layers and TIN
 * layers are supported; any other layer leaves LayerIsSupported false and Layer null. Field names
 * are kept in maps keyed by field index, so the index can be recovered from a displayed name.
 * CompareTo orders instances for sorting, and ToString returns the label shown to the user.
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
using res = ESRI.Reviewer.Desktop.Properties.Resources;

namespace ESRI.Reviewer.Desktop.PAAT.PAATData
{
    /// <summary>
    /// Implements non-generic IComparable, so sorting calls CompareTo with object arguments.
    /// </summary>
    public class PAATLayerInfo : ESRI.Reviewer.Engine.Common.DisposableObject, IComparable
    {
        /// <summary>
        /// Set only for supported layers, so Layer is null and LayerName throws when the layer was
        /// rejected.
        /// </summary>
        private carto::ILayer mTheLayer;
        private bool mbIsSupported = false;
        private bool mbIsFeatureLayer = false;
        private bool mbIsRasterLayer = false;
        private bool mbIsTinlayer = false;
        /// <summary>
        /// True for single-band numeric rasters and for every TIN layer.
        /// </summary>
        private bool mbIsDEM = false;
        private bool mbIsZEnabled = false;
        /// <summary>
        /// Double fields keyed by their index in the feature class Fields collection, valued by
        /// display name.
        /// </summary>
        private Dictionary<Int32, string> mdictDoubleFieldInfo = null;
        /// <summary>
        /// Text fields keyed by field index; the value stored is the field's alias name.
        /// </summary>
        private Dictionary<Int32, string> mdictStringFieldInfo = null;
        private string msLabel = "";

        /// <summary>
        /// Classification happens once here; later changes to the layer are not reflected.
        /// </summary>
        public PAATLayerInfo(carto::ILayer layerToEval)
        {
            EvalLayer(layerToEval);
        }

        /// <summary>
        /// A raster counts as a DEM when it has exactly one band of double, float, long or short
        /// pixels. A three-band image returns false on the band count; a single band of any other
        /// pixel type returns false at the end.
        /// </summary>
        public bool RasterIsDEM(carto::IRasterLayer rasterToEval)
        {
            if (rasterToEval == null)
                return false;
            if (rasterToEval.BandCount != 1)
                return false;
            var aRasterProps = rasterToEval.Raster as di::IRasterProps;
            if (aRasterProps.PixelType == geo::rstPixelType.PT_DOUBLE ||
                aRasterProps.PixelType == geo::rstPixelType.PT_FLOAT ||
                aRasterProps.PixelType == geo::rstPixelType.PT_LONG ||
                aRasterProps.PixelType == geo::rstPixelType.PT_SHORT)
                return true;
            return false;
        }

        private void EvalLayer(carto::ILayer layerToEval)
        {
            // An invalid layer stays unsupported with both field maps null, so the field name
            // lists and any non-empty index lookup throw for it.
            if (!layerToEval.Valid)
                return;
            // Maps are created for every valid layer, so raster and TIN layers get empty field
            // lists.
            mdictDoubleFieldInfo = new Dictionary<int, string>();
            mdictStringFieldInfo = new Dictionary<int, string>();
            if (layerToEval is carto::IFeatureLayer)
            {
                carto::IFeatureLayer featLayer = layerToEval as carto::IFeatureLayer;
                // Multipoint, multipatch and other shape types fall through, leaving the layer
                // unsupported.
                if (featLayer.FeatureClass.ShapeType == g3d::esriGeometryType.esriGeometryPoint ||
                    featLayer.FeatureClass.ShapeType == g3d::esriGeometryType.esriGeometryPolyline ||
                    featLayer.FeatureClass.ShapeType == g3d::esriGeometryType.esriGeometryPolygon)
                {
                    mbIsSupported = true;
                    mbIsFeatureLayer = true;
                    // The label takes the point, polyline or polygon resource string according to
                    // the shape type.
                    msLabel = featLayer.FeatureClass.ShapeType == g3d::esriGeometryType.esriGeometryPoint ? res.PAATPoint
                             : featLayer.FeatureClass.ShapeType == g3d::esriGeometryType.esriGeometryPolyline ? res.PAATPolyLine : res.PAATPolygon;
                    var aFields = featLayer.FeatureClass.Fields;
                    for(int i = 0; i < aFields.FieldCount; i++) 
                    {
                        geo::IField f = aFields.get_Field(i);
                        string fldName = f.Name;
                        if (f.Type == geo::esriFieldType.esriFieldTypeDouble)
                        {
                            // A double field shows as "Name (Alias)" when it has an alias
                            // different from its name, so ELEV with alias Elevation becomes "ELEV
                            // (Elevation)"; otherwise just the name.
                            if (f.AliasName.Length > 0 && f.AliasName.CompareTo(f.Name) != 0)
                                fldName = string.Format("{0} ({1})", fldName, f.AliasName);
                            mdictDoubleFieldInfo.Add(i, fldName);
                        }
                        else if ( f.Type == geo::esriFieldType.esriFieldTypeString)
                        {
                            if (f.AliasName.Length > 0 && f.AliasName.CompareTo(f.Name) != 0)
                                fldName = string.Format("{0} ({1})", fldName, f.AliasName);
                            // The text map stores the alias itself, so GetStringFieldIndex must be
                            // given the alias.
                            mdictStringFieldInfo.Add(i, f.AliasName);
                        }
                    }
                    // Z awareness is read from stored features; see FeatureLayerisZEnabled.
                    mbIsZEnabled = FeatureLayerisZEnabled(layerToEval as carto::IFeatureLayer);
                }
            }
            else if (layerToEval is carto::IRasterLayer)
            {
                mbIsSupported = true;
                mbIsRasterLayer = true;
                mbIsDEM = RasterIsDEM(layerToEval as carto::IRasterLayer);
                msLabel = mbIsDEM ? res.PAATRasterDEM : res.PAATRaster;
                // Raster Z awareness follows the DEM test.
                mbIsZEnabled = mbIsDEM;
            }
            else if (layerToEval is carto::ITinLayer)
            {
                mbIsSupported = true;
                mbIsTinlayer = true;
                mbIsDEM = true;
                mbIsZEnabled = true;
                msLabel = res.PAATTinDEM;
            }
            if (mbIsSupported)
                mTheLayer = layerToEval;
        }

        /// <summary>
        /// Reads the ZAware flag of the first feature whose shape is present and not empty. A class
        /// with no such feature, or any exception while searching, gives false.
        /// </summary>
        private bool FeatureLayerisZEnabled(carto::IFeatureLayer layerToEval)
        {
            bool bIsZEnabled = false;
            try
            {
                // A null filter searches every feature; the recycling cursor reuses one feature
                // object between NextFeature calls, which is enough here since only the first
                // usable shape is read.
                var aFeatClassCursor = layerToEval.FeatureClass.Search(null, true);
                if (aFeatClassCursor != null)
                {
                    var aFeat = aFeatClassCursor.NextFeature();
                    while(aFeat != null)
                    {
                        if (aFeat.Shape != null)
                        {
                            if (!aFeat.Shape.IsEmpty)
                            {
                                // The loop stops at the first non-empty shape, so that one feature
                                // alone decides the result.
                                bIsZEnabled = (aFeat.Shape as g3d::IZAware).ZAware;
                                break;
                            }
                        }
                        aFeat = aFeatClassCursor.NextFeature();
                    }
                }
            }
            catch (Exception)
            {
            }
            return bIsZEnabled;
        }

        public carto::ILayer Layer
        {
            get
            {
                return mTheLayer;
            }
        }

        public String LayerName
        {
            get { return mTheLayer.Name; }
        }

        public string LayerLabel
        {
            // A supported layer named Roads gives Roads followed by its kind label in parentheses;
            // unsupported layers give an empty string.
            get { return mbIsSupported ? string.Format("{0} ({1})", LayerName, msLabel) : ""; }
        }

        public g3d::esriGeometryType GeometryType
        {
            get
            {
                // Raster, TIN and unsupported layers report esriGeometryNull.
                if (!mbIsFeatureLayer)
                    return g3d::esriGeometryType.esriGeometryNull;
                else
                    return (mTheLayer as carto::IFeatureLayer).FeatureClass.ShapeType;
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
            get { return mbIsFeatureLayer; }
        }

        public bool IsRasterLayer
        {
            get { return mbIsRasterLayer; }
        }

        public bool IsTinLayer
        {
            get { return mbIsTinlayer; }

        }

        public bool IsDEM
        {
            get { return mbIsDEM; }
        }

        public List<string> DoubleFieldNames
        {
            get
            {
                // Returns a new list on each call, so changing it does not touch the stored
                // fields.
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
        /// <summary>
        /// Returns the index of the double field whose display name equals fldName, or -1 when none
        /// matches or fldName is empty. The match uses string.CompareTo, so it is case-sensitive
        /// and needs the full "Name (Alias)" text where one was built.
        /// </summary>
        public Int32 GetDoubleFieldIndex(string fldName)
        {
            Int32 fldIdx = -1;
            // Empty names short-circuit to -1 without touching the map.
            if (fldName.Length == 0) return fldIdx;
            foreach (var pair in mdictDoubleFieldInfo)
            {
                if (pair.Value.CompareTo(fldName) == 0)
                {
                    fldIdx = pair.Key;
                    break;
                }
            }
            return fldIdx;
        }

        /// <summary>
        /// Same lookup over the text map, whose values are alias names.
        /// </summary>
        public Int32 GetStringFieldIndex(string fldName)
        {
            Int32 fldIdx = -1;
            if (fldName.Length == 0) return fldIdx;
            foreach (var pair in mdictStringFieldInfo)
            {
                if (pair.Value.CompareTo(fldName) == 0)
                {
                    fldIdx = pair.Key;
                    break;
                }
            }
            return fldIdx;
        }

        public override string ToString()
        {
            // Text conversion yields the label, which is empty for unsupported layers.
            return LayerLabel;
        }

        /// <summary>
        /// Layers are ordered by name, then by kind (feature, raster, TIN), then by detail.
        /// Feature layers are compared by class alias, and rasters by file path. When neither
        /// raster has a path, rasters are ordered by band, column and row counts. TINs are
        /// ordered by their edge, node and triangle counts. obj must be a PAATLayerInfo, or a
        /// null dereference follows.
        /// </summary>
        public int CompareTo(object obj)
        {
            var objLayer = obj as PAATLayerInfo;
            // Name order decides first; the remaining keys only break ties.
            int retVal = this.Layer.Name.CompareTo(objLayer.Layer.Name);
            if (retVal == 0)
                retVal = KindRank(this).CompareTo(KindRank(objLayer));
            if (retVal == 0) 
            {
                // The branch follows obj's kind; because names and ranks are already equal, both
                // sides are the same kind, so the inner check holds whenever a branch is entered.
                if (objLayer.IsFeatureLayer)
                {
                    if (this.IsFeatureLayer)
                    {
                        retVal = (this.Layer as carto::IFeatureLayer).FeatureClass.AliasName.CompareTo(
                                   (objLayer.Layer as carto::IFeatureLayer).FeatureClass.AliasName);
                    }
                }
                else if (objLayer.IsRasterLayer)
                {
                    if (this.IsRasterLayer)
                    {
                        // Missing file paths become empty strings so the comparison never meets
                        // null.
                        var srcRasterLayerPath = (objLayer.Layer as carto::IRasterLayer).FilePath ?? "";
                        var cmpRasterLayerPath = (this.Layer as carto::IRasterLayer).FilePath ?? "";
                        // Paths compare this against obj, keeping the sign in the same direction
                        // as the name comparison.
                        retVal = cmpRasterLayerPath.CompareTo(srcRasterLayerPath);
                        // The size counts replace the path result only when both paths are empty;
                        // if just one is empty, that one sorts first.
                        if (srcRasterLayerPath.Length == 0 && cmpRasterLayerPath.Length == 0)
                        {
                            // Example: two rasters without paths having 1 and 3 bands order as -1
                            // without checking columns or rows.
                            retVal = (this.Layer as carto::IRasterLayer).BandCount.CompareTo((objLayer.Layer as carto::IRasterLayer).BandCount);
                            if (retVal == 0)
                                retVal = (this.Layer as carto::IRasterLayer).ColumnCount.CompareTo((objLayer.Layer as carto::IRasterLayer).ColumnCount);
                            if (retVal == 0)
                                retVal = (this.Layer as carto::IRasterLayer).RowCount.CompareTo((objLayer.Layer as carto::IRasterLayer).RowCount);
                        }
                    }
                }
                else if (objLayer.IsTinLayer)
                {
                    if (this.IsTinLayer)
                    {
                        retVal = (this.Layer as carto::ITinLayer).Dataset.DataEdgeCount.CompareTo((objLayer.Layer as carto::ITinLayer).Dataset.DataEdgeCount);
                        if (retVal == 0)
                            retVal = (this.Layer as carto::ITinLayer).Dataset.DataNodeCount.CompareTo((objLayer.Layer as carto::ITinLayer).Dataset.DataNodeCount);
                        if (retVal == 0)
                            retVal = (this.Layer as carto::ITinLayer).Dataset.DataTriangleCount.CompareTo((objLayer.Layer as carto::ITinLayer).Dataset.DataTriangleCount);
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Ranks feature 0, raster 1, TIN 2 and anything else 3, so feature layers sort before
        /// rasters and TINs of the same name.
        /// </summary>
        private static int KindRank(PAATLayerInfo info)
        {
            return info.IsFeatureLayer ? 0 : info.IsRasterLayer ? 1 : info.IsTinLayer ? 2 : 3;
        }
        protected override void Dispose(bool disposing)
        {
            // Clears and drops the field maps and the layer reference once, and only on an
            // explicit dispose.
            if (!mbIsDisposed & disposing)
            {
                mTheLayer = null;
                if (mdictDoubleFieldInfo != null)
                {
                    mdictDoubleFieldInfo.Clear();
                    mdictDoubleFieldInfo = null;
                }
                if (mdictStringFieldInfo != null)
                {
                    mdictStringFieldInfo.Clear();
                    mdictStringFieldInfo = null;
                }
            }
            base.Dispose(disposing);
        }
        
    }
}
