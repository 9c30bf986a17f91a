using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Base class for the grid template pickers. The helpers expect the extent in WGS84 degrees,
    /// and the subclasses project it before calling them.
    /// </summary>
    internal abstract class GridManager: IGridManager
    {
        #region Fields
        private readonly ISpatialReferenceFactory _spatialReferenceFactory;
        private const string _northEast = "NE";
        private const string _northWest = "NW";
        private const string _southEast = "SE";
        private const string _southWest = "SW";

        #endregion

        #region Member variables
        protected int _scale;
        protected string _gridType;
        protected readonly ISpatialReference _wgs84SpatialReference;
        protected readonly ISpatialReference _wgs84WorldMercatorSpatialReference;
        protected const string _gridPrefix = "GRD_";

        #endregion

        #region Constructor
        protected GridManager(string gridType, int scale)
        {
            _gridType = gridType;
            _scale = scale;
            _spatialReferenceFactory = CartoUtils.GetSpatialReferenceFactory();
            _wgs84SpatialReference = _spatialReferenceFactory.CreateGeographicCoordinateSystem((int)
                esriSRGeoCSType.esriSRGeoCS_WGS1984);
            _wgs84WorldMercatorSpatialReference = _spatialReferenceFactory.CreateProjectedCoordinateSystem(3395);
        }

        #endregion

        #region Public properties
        public string ProductType
        {
            get { return _gridType; }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Get the grid frame XML name based on the area of interest. 
        /// </summary>
        /// <param name="extent">The area of interest extent.</param>
        /// <returns>The name of the grid frame.</returns>
        public abstract string GetGridXmlDocument(IPolygon extent);

        #endregion

        #region Functions to return grid frames based on AOI
        /// <summary>
        /// True if the polygon crosses another utm zone otherwise false.
        /// </summary>
        /// <param name="extent">The user input area of interest.</param>
        /// <returns>True if it crosses another utm zone otherwise false.</returns>
        protected virtual bool CrossesAnotherUtmZone(IPolygon extent)
        {
            // lowerLeft holds the envelope's lower-right corner and lowerRight holds its
            // lower-left corner. Each is pulled 0.00001 degrees inward, so an edge lying exactly
            // on a zone boundary is read as the zone inside the extent.
            bool bCrossesAnotherUtmZone = false;

            // Move both edges inward by 0.00001 degrees to make sure an edge on a zone boundary won't count as two utm zones.
            IPoint lowerLeft = extent.Envelope.LowerRight;
            IPoint lowerRight = extent.Envelope.LowerLeft;
            lowerLeft.X = lowerLeft.X - 0.00001;
            lowerRight.X = lowerRight.X + 0.00001;

            ISpatialReference lowerLeftUtm = CartoUtils.GetUtmZone(lowerLeft);
            ISpatialReference lowerRightUtm = CartoUtils.GetUtmZone(lowerRight);
            if (lowerLeftUtm.Name != lowerRightUtm.Name)
                bCrossesAnotherUtmZone = true;

            return bCrossesAnotherUtmZone;
        }

        /// <summary>
        /// True if the distance setting creeps into another utm zone otherwise false.
        /// </summary>
        /// <param name="distance">The user input distance.</param>
        /// <param name="extent">The user input area of interest.</param>
        /// <returns>True if the utm zone has changed otherwise false.</returns>
        protected virtual bool IsWithinDistanceOfAnotherUtmZone(double distance, IPolygon extent)
        {
            // Each bottom corner is moved distance metres outward in its own UTM projection: the
            // lower-right corner moves east, the lower-left moves west. Different zones for the
            // two moved points give true. For example, an east edge 30 km from a zone boundary
            // lands in the next zone. An extent that already crosses a zone also gives true.
            bool bIsWithinDistance = false;

            IPoint lowerLeft = extent.Envelope.LowerRight;
            IPoint lowerRight = extent.Envelope.LowerLeft;

            // Check the utm zone of the moved longitude
            ISpatialReference lowerLeftUtm = CartoUtils.GetUtmZone(lowerLeft);
            lowerLeft.Project(lowerLeftUtm);
            lowerLeft.X = lowerLeft.X + distance;
            lowerLeft.Project(_wgs84SpatialReference);
            lowerLeftUtm = CartoUtils.GetUtmZone(lowerLeft);

            ISpatialReference lowerRightUtm = CartoUtils.GetUtmZone(lowerRight);
            lowerRight.Project(lowerRightUtm);
            lowerRight.X = lowerRight.X - distance;
            lowerRight.Project(_wgs84SpatialReference);
            lowerRightUtm = CartoUtils.GetUtmZone(lowerRight);
            if (lowerRightUtm.Name != lowerLeftUtm.Name)
                bIsWithinDistance = true;

            return bIsWithinDistance;
        }

        /// <summary>
        /// True if the aoi in within -14 degrees and 14 degrees latitude.
        /// </summary>
        /// <param name="extent">The user input area of interest.</param>
        /// <returns>True if the upper and lower edge are between 14 degrees
        /// and -14 degrees latitude otherwise false.</returns>
        protected virtual bool IsEquitorial(IPolygon extent)
        {
            // True when the top or bottom edge lies strictly between -14 and 14. Edges at -20 and
            // 20 give false, and an edge at exactly 14 does not count.
            bool bIsEquatorial = false;

            IPoint upperLeft = extent.Envelope.UpperLeft;
            IPoint lowerLeft = extent.Envelope.LowerLeft;
            if ((upperLeft.Y < 14 && upperLeft.Y > -14) ||
                (lowerLeft.Y < 14 && lowerLeft.Y > -14))
                bIsEquatorial = true;

            return bIsEquatorial;
        }

        /// <summary>
        /// True if the user input area of interest is north of 84 degrees.
        /// </summary>
        /// <param name="extent">The user input area of interest.</param>
        /// <returns>True if the upper or lower edge is greater than 84 degrees latitude
        /// otherwise false.</returns>
        protected virtual bool IsNorthPolar(IPolygon extent)
        {
            // Strictly above 84; since the top is never below the bottom, only the top edge can
            // trigger this.
            bool bIsNorthPolar = false;
            IPoint upperLeft = extent.Envelope.UpperLeft;
            IPoint lowerLeft = extent.Envelope.LowerLeft;
            if (upperLeft.Y > 84 || lowerLeft.Y > 84)
                bIsNorthPolar = true;

            return bIsNorthPolar;
        }

        /// <summary>
        /// True if the user input area of interest is south of 80 degrees.
        /// </summary>
        /// <param name="extent">The user input area of interest.</param>
        /// <returns>True if the upper or lower edge is less than -80 degrees latitude
        /// otherwise false.</returns>
        protected virtual bool IsSouthPolar(IPolygon extent)
        {
            // Strictly below -80.
            bool bIsSouthPolar = false;
            IPoint upperLeft = extent.Envelope.UpperLeft;
            IPoint lowerLeft = extent.Envelope.LowerLeft;
            if (lowerLeft.Y < -80 || upperLeft.Y < -80)
                bIsSouthPolar = true;

            return bIsSouthPolar;
        }

        /// <summary>
        /// True if the user input area of interest crosses the equator.
        /// </summary>
        /// <param name="extent">The user input area of interest.</param>
        /// <returns>True if the utm zone of upper left is different then lower left 
        /// otherwise false.</returns>
        protected virtual bool CrossesEquator(IPolygon extent)
        {
            // Compares the zones returned for the top and bottom of the west edge; any difference
            // in name counts as crossing.
            bool bCrossesEquator = false;

            IPoint upperLeft = extent.Envelope.UpperLeft;
            IPoint lowerLeft = extent.Envelope.LowerLeft;
            ISpatialReference upperLeftUtm = CartoUtils.GetUtmZone(upperLeft);
            ISpatialReference lowerLeftUtm = CartoUtils.GetUtmZone(lowerLeft);
            if (upperLeftUtm.Name != lowerLeftUtm.Name)
                bCrossesEquator = true;

            return bCrossesEquator;
        }
        #endregion

        #region Additional helper functions
        /// <summary>
        /// Check if the primary utm zone num is greater than the secondary utm zone or
        /// is west of the secondary utm zone. The only exception is the 60 and 1 border.
        /// </summary>
        /// <param name="primaryUtmZoneNum">The primary utm zone number.</param>
        /// <param name="secondaryUtmZoneNum">The secondary utm zone number.</param>
        protected bool IsPrimaryUtmZoneOnTheRight(int primaryUtmZoneNum, int secondaryUtmZoneNum)
        {
            // Examples: 31 and 30 give true, 30 and 31 give false. Zone 1 lies east of 60 across
            // 180 degrees, so 1 and 60 give true and 60 and 1 give false.
            bool bRight = false;
            // There is a weird exception for grid setting between 60 and 1.
            if (primaryUtmZoneNum == 60 && secondaryUtmZoneNum == 1 ||
                secondaryUtmZoneNum == 60 && primaryUtmZoneNum == 1)
            {
                if (primaryUtmZoneNum < secondaryUtmZoneNum)
                    bRight = true;
            }
            else if (primaryUtmZoneNum > secondaryUtmZoneNum)
                bRight = true;

            return bRight;
        }

        /// <summary>
        /// Determine N,E,S,W of grid frame
        /// </summary>
        protected string GetExtentQuadrant(IPolygon extent)
        {
            // Projects the passed polygon in place when it is not WGS84. A centroid on the equator
            // counts as north and one on the prime meridian as east; for example, (-3.2, 0.0)
            // gives NW. A polygon that is not an IArea gives null.
            string quad = null;

            //make sure the polygon is in WGS84
            if (extent.SpatialReference.FactoryCode != _wgs84SpatialReference.FactoryCode)
                extent.Project(_wgs84SpatialReference);
            
            IArea area = extent as IArea;
            if (area != null)
            {
                IPoint centroid = area.Centroid;
                bool bIsNorth = false;
                bool bIsEast = false;

                if (centroid.Y >= 0)
                    bIsNorth = true;

                if (centroid.X >= 0)
                    bIsEast = true;

                if (bIsNorth && bIsEast != false)
                    quad = _northEast;
                else if (bIsNorth && !bIsEast)
                    quad = _northWest;
                else if (!bIsNorth && bIsEast != false)
                    quad = _southEast;
                else
                    quad = _southWest;
            }
            return quad;
        }

        /// <summary>
        /// Create the cut line for the equator.
        /// </summary>
        /// <param name="extent">The user input area of interest.</param>
        /// <returns>The polyline geometry for the equator.</returns>
        protected IPolyline CreateEquatorCutLine(IPolygon extent)
        {
            // Draws a horizontal line at Y = 0 across the envelope's width, in the extent's own
            // spatial reference. It marks the equator only when that reference is geographic.
            IPolyline cutLine = CartoUtils.CreateCutLine(extent.SpatialReference,
                        extent.Envelope.UpperLeft.X, 0,
                        extent.Envelope.LowerRight.X, 0);
            return cutLine;
        }
        #endregion

    }
}
