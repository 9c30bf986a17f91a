namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// The units of area the line names. Written from its callers, which only tell them apart by
    /// id: area units have no well-known ids here and are numbered from 1.
    /// </summary>
    public static class AreaUnits
    {
        public static readonly AreaUnit SquareMillimeters = new AreaUnit(1, "Square millimeters", 1e-6);
        public static readonly AreaUnit SquareCentimeters = new AreaUnit(2, "Square centimeters", 1e-4);
        public static readonly AreaUnit SquareDecimeters = new AreaUnit(3, "Square decimeters", 1e-2);
        public static readonly AreaUnit SquareMeters = new AreaUnit(4, "Square meters", 1.0);
        public static readonly AreaUnit Ares = new AreaUnit(5, "Ares", 100.0);
        public static readonly AreaUnit Hectares = new AreaUnit(6, "Hectares", 10000.0);
        public static readonly AreaUnit SquareKilometers = new AreaUnit(7, "Square kilometers", 1e6);
        public static readonly AreaUnit SquareInches = new AreaUnit(8, "Square inches", 0.00064516);
        public static readonly AreaUnit SquareFeet = new AreaUnit(9, "Square feet", 0.09290304);
        public static readonly AreaUnit SquareYards = new AreaUnit(10, "Square yards", 0.83612736);
        public static readonly AreaUnit Acres = new AreaUnit(11, "Acres", 4046.8564224);
        public static readonly AreaUnit SquareMiles = new AreaUnit(12, "Square miles", 2589988.110336);
    }
}
