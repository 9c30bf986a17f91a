namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Defines a mobile cache map layer initialization exception thrown if there are issues with layer file checksums at layer initialization.
    /// </summary>
    internal class MobileCacheMapLayerInitializationChecksumException : MobileCacheMapLayerInitializationException
    {
        /// <summary>
        /// Construct a new MobileCacheMapLayerInitializationChecksumException
        /// </summary>
        /// <param name="message"></param>
        internal MobileCacheMapLayerInitializationChecksumException(string message) : base(message) { }
    }
}
