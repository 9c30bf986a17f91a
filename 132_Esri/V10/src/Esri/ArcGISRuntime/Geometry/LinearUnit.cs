namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A unit of length; its size is given in meters. Written from its callers.
    /// </summary>
    public sealed class LinearUnit : Unit
    {
        internal LinearUnit(int id, string name, double baseUnitsPerUnit)
            : base(id, name, baseUnitsPerUnit)
        {
        }

        /// <summary>Converts a length in this unit to meters.</summary>
        public double ConvertToMeters(double value)
        {
            return value * BaseUnitsPerUnit;
        }
    }
}
