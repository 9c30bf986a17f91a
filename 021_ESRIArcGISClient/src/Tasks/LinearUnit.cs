namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Linear units of the geometry service, valued by their well-known unit ids.
    /// </summary>
    public enum LinearUnit
    {
        Meter = 9001,
        Foot = 9002,
        SurveyFoot = 9003,
        NauticalMile = 9030,
        Kilometer = 9036,
        Centimeter = 1033,
        Decimeter = 109005,
        Millimeter = 1025,
        Inch = 109008,
        Yard = 109002,
        SurveyMile = 9035,
        InternationalInch = 109009,
        InternationalYard = 109001,
        StatuteMile = 9093,
        SurveyYard = 109004,
        Degree = 9102,
        Radian = 9101
    }
}
