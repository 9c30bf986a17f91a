namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreReturnLayerAttachmentOption to it: the same members and values.
    /// </summary>
    public enum ReturnLayerAttachmentOption
    {
        None = 0,

        AllLayers = 1,

        ReadOnlyLayers = 2,

        EditableLayers = 3,
    }
}
