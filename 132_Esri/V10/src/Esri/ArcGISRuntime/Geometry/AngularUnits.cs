using System;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// The units of angle the line names, with their EPSG ids. Written from its callers.
    /// </summary>
    public static class AngularUnits
    {
        public static readonly AngularUnit Radians = new AngularUnit(9101, "Radians", 1.0);
        public static readonly AngularUnit Degrees = new AngularUnit(9102, "Degrees", Math.PI / 180.0);
    }
}
