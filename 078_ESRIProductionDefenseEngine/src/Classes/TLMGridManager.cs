using System;
using System.Collections.Generic;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Picks TLM templates by zone setting alone, with no quadrant suffix; for example,
    /// TLM50000_Dual_Equatorial.
    /// </summary>
    internal class TLMGridManager : GridManager
    {
        const string _single = "Single";
        const string _singleEquatorial = "Single_Equatorial";
        const string _dual = "Dual";
        const string _dualEquatorial = "Dual_Equatorial";
        const string _zipperRight = "Zipper_Right";
        const string _zipperRightEquatorial = "Zipper_Right_Equatorial";
        const string _zipperLeft = "Zipper_Left";
        const string _zipperLeftEquatorial = "Zipper_Left_Equatorial";
        const string _elevationGuide = "Elevation_Guide";
        const double _distance = 40000.0;

        public TLMGridManager(int scale)
            : base("TLM", scale)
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
            ESRI.ArcGIS.Geometry.IPolygon modifiedExtent = null;
            string zoneSetting = string.Empty;
            if (polygonExtent != null)
            {
                modifiedExtent = ((ESRI.ArcGIS.esriSystem.IClone)polygonExtent).Clone() as ESRI.ArcGIS.Geometry.IPolygon;
            }

            // Avoid changing the incoming object. Code further below can change the envelope.
            if(modifiedExtent != null && modifiedExtent.SpatialReference.FactoryCode != _wgs84SpatialReference.FactoryCode)
                modifiedExtent.Project(_wgs84SpatialReference);

            // A null area of interest returns an empty string.
            if (modifiedExtent != null)
            {
                // First determine if it crosses or is within 40km of any other utm zone. If
                // it does we will need to assign a grid that cuts at the utm boundary or two
                // separate grids. That determines if there will be 4 possible grid frames
                // or 8 grid frames available for this scale.
                bool bCrosses = this.CrossesAnotherUtmZone(modifiedExtent);
                bool bDist = this.IsWithinDistanceOfAnotherUtmZone(_distance, modifiedExtent);
                bool bEquatorial = this.IsEquitorial(modifiedExtent);

                // Crossing selects Zipper; otherwise nearness selects Dual over Single. The
                // equatorial flag adds the _Equatorial variant to each. bDist is also true when
                // the extent crosses, so it only matters when bCrosses is false.
                if (!bCrosses && !bDist && !bEquatorial)
                {
                    zoneSetting = _single;
                }
                else if (!bCrosses && !bDist)
                {
                    zoneSetting = _singleEquatorial;
                }
                else if (!bCrosses && !bEquatorial)
                {
                    zoneSetting = _dual;
                }
                else if (!bCrosses)
                {
                    zoneSetting = _dualEquatorial;
                }
                else if (!bEquatorial)
                {
                    int primaryUtmZoneNum = 0, secondaryUtmZoneNum = 0;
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
                else
                {
                    int primaryUtmZoneNum = 0, secondaryUtmZoneNum = 0;
                    System.Collections.Generic.IList<int> zoneNums =
                        CartoUtils.GetZipperUtmZones(modifiedExtent);
                    primaryUtmZoneNum = zoneNums[0];
                    secondaryUtmZoneNum = zoneNums[1];

                    // primaryUtmZoneNum needs to be right or left of secondaryUtmZoneNum.
                    bool bRight = IsPrimaryUtmZoneOnTheRight(primaryUtmZoneNum, secondaryUtmZoneNum);

                    if (bRight)
                        zoneSetting = _zipperRightEquatorial;
                    else
                        zoneSetting = _zipperLeftEquatorial;
                }
                gridFrames = _gridType + _scale.ToString() + "_" + zoneSetting;
            }
            return gridFrames;
        }
    }
}
