namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// The units of length the line names, with their well-known ids. Written from its callers.
    /// </summary>
    public static class LinearUnits
    {
        public static readonly LinearUnit Millimeters = new LinearUnit(1025, "Millimeters", 0.001);
        public static readonly LinearUnit Meters = new LinearUnit(9001, "Meters", 1.0);
        public static readonly LinearUnit Feet = new LinearUnit(9002, "Feet", 0.3048);
        public static readonly LinearUnit Kilometers = new LinearUnit(9036, "Kilometers", 1000.0);
        public static readonly LinearUnit Miles = new LinearUnit(9093, "Miles", 1609.344);
        public static readonly LinearUnit Yards = new LinearUnit(9096, "Yards", 0.9144);
        public static readonly LinearUnit Inches = new LinearUnit(109008, "Inches", 0.0254);
    }
}
