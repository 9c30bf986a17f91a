namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A unit of angle; its size is given in radians. Written from its callers.
    /// </summary>
    public sealed class AngularUnit : Unit
    {
        internal AngularUnit(int id, string name, double baseUnitsPerUnit)
            : base(id, name, baseUnitsPerUnit)
        {
        }
    }
}
