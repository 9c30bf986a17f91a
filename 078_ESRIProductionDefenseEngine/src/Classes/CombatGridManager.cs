using System;
using System.Collections.Generic;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Picks LPC grid templates. The name joins type, scale, zone setting and quadrant; for
    /// example, scale 50000 inside one zone with a north-east centroid gives LPC50000_Single_NE.
    /// </summary>
    internal class CombatGridManager : GridManager
    {
        const string _single = "Single";
        const string _dual = "Dual";
        const string _zipperRight = "Zipper_Right";
        const string _zipperLeft = "Zipper_Left";
        const string _ne = "NE";
        const string _nw = "NW";
        const string _se = "SE";
        const string _sw = "SW";
        /// <summary>
        /// Metres along X in the area's UTM projection, i.e. 40 km.
        /// </summary>
        const double _distance = 40000.0;

        public CombatGridManager(int scale)
            : base("LPC", scale)
        {
        }

        /// <summary>
        /// Get the grid frame xml name based on the area of interest. Works only on
        /// North America and Western Europe.
        /// </summary>
        /// <param name="polygonExtent">The user input area of interest.</param>
        /// <returns>The grid frame name.</returns>
        public override string GetGridXmlDocument(ESRI.ArcGIS.Geometry.IPolygon polygonExtent)
        {
            string gridFrames = string.Empty;
            string zoneSetting = string.Empty;
            ESRI.ArcGIS.Geometry.IPolygon modifiedExtent = null;
            // A null area of interest returns an empty string.
            if (polygonExtent != null)
            {
                modifiedExtent = ((ESRI.ArcGIS.esriSystem.IClone)polygonExtent).Clone() as ESRI.ArcGIS.Geometry.IPolygon;
            }

            if (modifiedExtent != null)
            {
                // Avoid changing the incoming object. Code further below can change the envelope.
                if (modifiedExtent.SpatialReference.FactoryCode != _wgs84SpatialReference.FactoryCode)
                    modifiedExtent.Project(_wgs84SpatialReference);

                // First determine if it crosses or is within 40km of any other utm zone. If
                // it does we will need to assign a grid that cuts at the utm boundary or two
                // separate grids. That determines if there will be 4 possible grid frames
                // or 8 grid frames available for this scale.
                bool bCrosses = CrossesAnotherUtmZone(modifiedExtent);
                // Crossing takes precedence. Dual means the area stays inside one zone but lies
                // within 40 km of another.
                bool bDist = IsWithinDistanceOfAnotherUtmZone(_distance, modifiedExtent);
                if (!bCrosses && !bDist)
                {
                    zoneSetting = _single;
                }
                else if (!bCrosses)
                {
                    zoneSetting = _dual;
                }
                else
                {
                    int primaryUtmZoneNum = 0;
                    int secondaryUtmZoneNum = 0;
                    System.Collections.Generic.IList<int> zoneNums =
                        CartoUtils.GetZipperUtmZones(modifiedExtent);
                    // GetZipperUtmZones must return at least two zone numbers here.
                    primaryUtmZoneNum = zoneNums[0];
                    secondaryUtmZoneNum = zoneNums[1];

                    // primaryUtmZoneNum needs to be right or left of secondaryUtmZoneNum.
                    bool bRight = IsPrimaryUtmZoneOnTheRight(primaryUtmZoneNum, secondaryUtmZoneNum);

                    if (bRight)
                        zoneSetting = _zipperRight;
                    else
                        zoneSetting = _zipperLeft;
                }

                //the grid frame is the one in upper left, lower left, upper right or lower right
                //similar to the quadrant specification this calculation should use the frame's centroids
                //it should specify NE, NW, SE or SW
                gridFrames = _gridType + _scale.ToString() + "_" + zoneSetting + "_" + GetExtentQuadrant(modifiedExtent);
            }

            return gridFrames;
        }
    }   
}
