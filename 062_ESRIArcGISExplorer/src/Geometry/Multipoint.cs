using System;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// A set of points handled as one geometry.
    /// </summary>
    public sealed partial class Multipoint : Geometry
    {
    }
}
