using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using System;
using System.Linq;
using System.Windows;

namespace ESRI.ArcGIS.Client.Projection
{
    // Base class for projections. Projections are used to translate the
    // geographic coordinates of geometries from the coordinate systems that
    // they were defined in to projected coordinates on the screen.

    internal interface IProjection
    {
        // Convert geographic coordinates to projected coordinates.
        Geometry.Geometry FromGeographic(Geometry.Geometry geo);

        // Convert projected coordinates to geographic coordinates.
        Geometry.Geometry ToGeographic(Geometry.Geometry proj);
    }
}
