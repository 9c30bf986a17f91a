using System;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Type of operation for which the measurement service was requested.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    internal enum MensurationOperation
    {
        /// <summary>
        /// Used for computing the area and perimeter of polygons.
        /// </summary>
        AreaAndPerimeter,
        /// <summary>
        /// Used for computing the area and perimeter of polygons in a 3D scene.
        /// </summary>
        AreaAndPerimeter3D,
        /// <summary>
        /// Used for computing the centroid of 2D polygons.
        /// Z values are not considered.
        /// If Z is specified for 2D geometry, only X, Y is used to compute the centroid.
        /// If 3D polyline or polygon are used the measure of their 2D projections is computed.
        /// If the 3D argument is specified, all argument geometries must be 3D geometries.
        /// </summary>
        Centroid,
        /// <summary>
        /// Used for computing centroids of 3D polygons.
        /// </summary>
        Centroid3D,
        /// <summary>
        /// Used for computing the distance between two 2D points and the angle of the direction between those points.
        /// </summary>
        DistanceAndAngle,
        /// <summary>
        /// Used for computing the distance between two 3D points and the angle of the direction between those points.
        /// </summary>
        DistanceAndAngle3D,
        /// <summary>
        /// Used for computing the height of a building using the following mensuration formula:
        /// Building height = (Top - Base)/cos(asin (ShadowHeight/ImageHeight)).
        /// </summary>
        HeightFromBaseAndTop,
        /// <summary>
        /// Used for computing the height of a building using the following mensuration formula:
        /// Building height = (Top - Base)/ImageHeight * ShadowHeight/tan(SunElevation).
        /// </summary>
        HeightFromBaseAndTopShadow,
        /// <summary>
        /// Used for computing the height of a building using the following mensuration formula:
        /// Building height = (Top - TopShadow)/ImageHeight * ShadowHeight/tan(SunElevation).
        /// </summary>
        HeightFromTopAndTopShadow,
        /// <summary>
        /// Used for identifying the x and y values for a 2D spatial location of a feature's form in a 3D Scene.
        /// </summary>
        Point,
        /// <summary>
        /// Used for identifying the x, y and z values for a 3D spatial location of a feature's form in a 3D Scene.
        /// </summary>
        Point3D
    }
}
