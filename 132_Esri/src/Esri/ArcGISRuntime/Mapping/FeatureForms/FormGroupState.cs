namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// Whether a group of form elements is shown collapsed or expanded. Written from its callers; values as in CoreFormGroupState.
    /// </summary>
    public enum FormGroupState
    {
        Collapsed = 0,
        Expanded = 1,
    }
}
