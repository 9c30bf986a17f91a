namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.XmlInflator
{
    /// <summary>
    /// Where an XML definition is loaded from.
    /// </summary>
    public static class XmlLoader
    {
        /// <summary>
        /// The kinds of source: a file path, the XML text itself, or a URL.
        /// </summary>
        public enum LoadType
        {
            File = 0,
            String = 1,
            Url = 2
        }
    }
}
