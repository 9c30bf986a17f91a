namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// Written from its callers: members and values as in CoreFormAttachmentType, which callers cast to and from this enum.
    /// </summary>
    public enum FormAttachmentType
    {
        Other = -1,
        Image = 0,
        Video = 1,
        Document = 2,
        Audio = 3
    }
}
