namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A unit of area; its size is given in square meters. Written from its callers.
    /// </summary>
    public sealed class AreaUnit : Unit
    {
        internal AreaUnit(int id, string name, double baseUnitsPerUnit)
            : base(id, name, baseUnitsPerUnit)
        {
        }
    }
}
