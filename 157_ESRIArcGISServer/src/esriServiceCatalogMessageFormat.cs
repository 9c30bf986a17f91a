// Written from its callers.
namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Message format choices for the service catalog, read and written through
    /// IServiceCatalogAdmin2.MessageFormats.
    /// </summary>
    public enum esriServiceCatalogMessageFormat
    {
        esriServiceCatalogMessageFormatBin = 0,
        esriServiceCatalogMessageFormatSoap = 1,
        esriServiceCatalogMessageFormatSoapOrBin = 2,
    }
}
