namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLabelDeconflictionStrategy, which callers cast to and from this enum.
    /// </summary>
    public enum LabelDeconflictionStrategy
    {
        Automatic = 0,
        Dynamic = 1,
        None = 2,
        Static = 3,
        DynamicNeverRemove = 4
    }
}
