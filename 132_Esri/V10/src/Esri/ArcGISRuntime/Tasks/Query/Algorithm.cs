namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// How a color ramp interpolates its colors. Written from its callers.
    /// </summary>
    public enum Algorithm
    {
        Hsv,
        CieLab,
        LabLch
    }
}
