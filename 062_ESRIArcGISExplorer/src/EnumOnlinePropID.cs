namespace ESRI.ArcGISExplorer
{
    /// <summary>
    /// The properties of the online portal that Environment.GetArcGISOnlineURI reads, by their
    /// index.
    /// </summary>
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public enum EnumOnlinePropID
    {
        /// <summary>
        /// The name the portal is shown under.
        /// </summary>
        DisplayName = 9,
    }
}
