// Declared here in the shape it has in part 125 (raster data sources), which builds on this part.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A raster band in a Geodatabase.
    /// </summary>
    [Guid("37C63B33-C7D6-4311-91D5-9E98A2A0E39A")]
    [CoClass(typeof(DERasterBandClass))]
    [ComImport]
    public interface DERasterBand : IDERasterBand, IDEGeoDataset, IDEDataset, IDETable, IDataElement, IMetadata, IGPValue, IGPDescribe, IXMLSerialize, IClone, IPersistStream
    {
    }
}
