namespace ExplorerCore
{
    /// <summary>
    /// What a package callback is doing: fetching a package, or sending layers or a map.
    /// </summary>
    internal enum PackageCallbackMode
    {
        Download,
        Upload,
        UploadMap
    }
}
