namespace ExplorerCore
{
    /// <summary>
    /// The kinds of linked file whose recent addresses are kept apart.
    /// </summary>
    internal enum NetworkLinkFileType
    {
        KML,
        ImageOverlay,
        Audio
    }
}
