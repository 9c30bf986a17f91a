/*
 * Concrete grid managers map an area of interest to a grid frame XML name built from the product
 * type, sometimes the scale, and a suffix. The JOGA and TM managers clone the polygon, project the
 * clone to WGS84 when its factory code differs, and use the base class geometry tests to choose
 * the suffix. The guide and location diagram managers ignore the polygon and return a fixed name
 * for their type and scale. A null polygon makes the JOGA and TM managers return an empty string.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.Production.Defense.Engine.Classes
{
    class JOGAGridManager : GridManager
    {
        private const string _polar = "Polar";
        private const string _zipper = "Zipper";

        public JOGAGridManager(int scale) : base("JOGA", scale) { }
        public override string GetGridXmlDocument(IPolygon polygonExtent)
        { 
            string gridXmlDocument = string.Empty;
            IPolygon clonedPolygonExtent = null;

            if (polygonExtent != null)
            {
                // The work is done on a clone so the caller's polygon keeps its geometry, because
                // Project here and in GetExtentQuadrant changes the geometry it is called on.
                clonedPolygonExtent = ((IClone)polygonExtent).Clone() as IPolygon;
            }
            if (clonedPolygonExtent != null)
            {
                if (clonedPolygonExtent.SpatialReference.FactoryCode != _wgs84SpatialReference.FactoryCode)
                {
                    clonedPolygonExtent.Project(_wgs84SpatialReference);
                }
                // JOGA names carry no scale. Example: a clone whose centroid lies at 10 N, 20 W
                // gives "JOGA_NW".
                gridXmlDocument = _gridType + "_" + GetExtentQuadrant(clonedPolygonExtent);

                // The polar test runs first, so an area north of 84 degrees gets "_Polar" even if
                // it also spans two UTM zones. Otherwise a zone crossing adds "_Zipper", and with
                // neither the quadrant name stands alone.
                if (IsNorthPolar(clonedPolygonExtent))
                {
                    gridXmlDocument += "_" + JOGAGridManager._polar;
                }
                else if (CrossesAnotherUtmZone(clonedPolygonExtent))
                {
                    gridXmlDocument += "_" + JOGAGridManager._zipper;
                }
            }
            return gridXmlDocument;
        }
    }

    class JOGA_Location_Diagram_GridManager : GridManager
    {
        private const string _productPostfix = "Location_Diagram";

        public JOGA_Location_Diagram_GridManager(int scale) : base("JOGA", scale) { }

        public override string GetGridXmlDocument(IPolygon polygonExtent)
        { 
            // The polygon is not used; the result is always "JOGA_Location_Diagram".
            return _gridType + "_" + JOGA_Location_Diagram_GridManager._productPostfix;
        }

    }
    class TLMElevationGuideGridManager : GridManager
    {
        private const string _productPostfix = "Elevation_Guide";

        public TLMElevationGuideGridManager(int scale) : base("TLM", scale) { }
        public override string GetGridXmlDocument(IPolygon polygonExtent)
        {
            // The polygon is not used. Example: scale 50000 gives "TLM50000_Elevation_Guide".
            return _gridType + _scale.ToString() + "_" + TLMElevationGuideGridManager._productPostfix;
        }

    }
    class TLMBoundaryGuideGridManager : GridManager
    {
        private const string _productPostfix = "Boundaries_Guide";

        public TLMBoundaryGuideGridManager(int scale) : base("TLM", scale) { }

        public override string GetGridXmlDocument(IPolygon polygonExtent)
        {
            // Same fixed form as the other guides: scale 50000 gives "TLM50000_Boundaries_Guide".
            return _gridType + _scale.ToString() + "_" + TLMBoundaryGuideGridManager._productPostfix;
        }

    }
    class TLMAdjoiningSheetGuideGridManager : GridManager
    {
        private const string _productPostfix = "Adjoining_Sheets_Guide";

        public TLMAdjoiningSheetGuideGridManager(int scale) : base("TLM", scale) { }

        public override string GetGridXmlDocument(IPolygon polygonExtent)
        {
            // Example: scale 50000 gives "TLM50000_Adjoining_Sheets_Guide".
            return _gridType + _scale.ToString() + "_" + TLMAdjoiningSheetGuideGridManager._productPostfix;
        }
    }
    class TMGridManager : GridManager
    {
        private const string _single = "Single";
        private const string _dual = "Dual";
        private const string _zipperRight = "Zipper_Right";
        private const string _zipperLeft = "Zipper_Left";
        /// <summary>
        /// Passed to IsWithinDistanceOfAnotherUtmZone, which adds or subtracts it from an edge
        /// point's X after projecting that point into its UTM zone.
        /// </summary>
        private const double _distance = 40000;
        public TMGridManager(int scale) : base("TM", scale) { }
        public override string GetGridXmlDocument(IPolygon polygonExtent)
        {
            string gridXmlDocument = string.Empty;
            IPolygon clonedPolygonExtent = null;
            string pattern = string.Empty;
            if (polygonExtent != null)
            {
                clonedPolygonExtent = ((IClone)polygonExtent).Clone() as IPolygon;
            }
            if ((clonedPolygonExtent != null) && (clonedPolygonExtent.SpatialReference.FactoryCode != _wgs84SpatialReference.FactoryCode))
            {
                clonedPolygonExtent.Project(_wgs84SpatialReference);
            }
            if (clonedPolygonExtent != null)
            {
                // No crossing and no nearby zone gives Single. A nearby zone without a crossing
                // gives Dual. Any crossing gives a zipper pattern, whatever the distance test
                // returned.
                bool crossesUtmZone = CrossesAnotherUtmZone(clonedPolygonExtent);
                bool isWithinDistance = IsWithinDistanceOfAnotherUtmZone(_distance, clonedPolygonExtent);
                if ((!crossesUtmZone) && (!isWithinDistance))
                {
                    pattern = _single;
                }
                else if (!crossesUtmZone)
                {
                    pattern = _dual;
                }
                else
                {
                    int primaryUtmZone, otherUtmZone;
                    // Entry 0 is taken as the primary zone and entry 1 as the other, so the list
                    // must hold at least two zones.
                    IList<int> zipperUtmZones = CartoUtils.GetZipperUtmZones(clonedPolygonExtent);
                    primaryUtmZone = zipperUtmZones[0];
                    otherUtmZone = zipperUtmZones[1];
                    // Example: primary 15 and other 14 give Zipper_Right, while 14 and 15 give
                    // Zipper_Left. At the wrap, primary 1 and other 60 give Zipper_Right, and
                    // primary 60 and other 1 give Zipper_Left.
                    bool isPrimaryOnTheRight = IsPrimaryUtmZoneOnTheRight(primaryUtmZone, otherUtmZone);
                    if (isPrimaryOnTheRight)
                    {
                        pattern = _zipperRight;
                    }
                    else
                    {
                        pattern = _zipperLeft;
                    }
                }
                // Example: scale 25000 with pattern Dual gives "TM25000_Dual".
                gridXmlDocument = _gridType + _scale.ToString() +  "_" + pattern;
            }
            return gridXmlDocument;
        }


    }
    class TMElevationGuideGridManager : GridManager
    {
        private const string _productPostfix = "Elevation_Guide";
        
        public TMElevationGuideGridManager(int scale) : base("TM", scale) { }

        public override string GetGridXmlDocument(IPolygon polygonExtent)
        {
            // The polygon is not used. Example: scale 50000 gives "TM50000_Elevation_Guide".
            return _gridType + _scale.ToString() + "_" + TMElevationGuideGridManager._productPostfix;
        }
    }
    class TMBoundaryGuideGridManager : GridManager
    {
        private const string _productPostfix = "Boundaries_Guide";

        public TMBoundaryGuideGridManager(int scale) : base("TM", scale) { }

        public override string GetGridXmlDocument(IPolygon polygonExtent)
        {
            // Example: scale 50000 gives "TM50000_Boundaries_Guide".
            return _gridType + _scale.ToString() + "_" + TMBoundaryGuideGridManager._productPostfix;
        }
    }
    class TMAdjoiningSheetGuideGridManager : GridManager
    {
        private const string _productPostfix = "Adjoining_Sheets_Guide";

        public TMAdjoiningSheetGuideGridManager(int scale) : base("TM", scale) { }

        public override string GetGridXmlDocument(IPolygon polygonExtent)
        {
            // Example: scale 50000 gives "TM50000_Adjoining_Sheets_Guide".
            return _gridType + _scale.ToString() + "_" + TMAdjoiningSheetGuideGridManager._productPostfix;
        }
    }
}
