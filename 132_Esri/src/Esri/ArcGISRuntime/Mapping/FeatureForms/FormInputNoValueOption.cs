namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// Whether a choice input offers an entry for no value. Written from its callers; values as in CoreFormInputNoValueOption.
    /// </summary>
    public enum FormInputNoValueOption
    {
        ShowNoValueEntry = 0,
        HideNoValueEntry = 1,
    }
}
