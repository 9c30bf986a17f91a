// Declared here in the shape it has in part 125 (raster data sources), which builds on this part.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The metadata for a type of band in a Geodatabase.
    /// </summary>
    [Guid("14114930-A62A-11D5-931D-0080C71A3226")]
    [CoClass(typeof(DERasterBandTypeClass))]
    [ComImport]
    public interface DERasterBandType : IDERasterBandType, IDEGeoDatasetType, IDETableType, IDEDatasetType, IDataElementType, IGxFilterInfo, IGPDataType, IClone
    {
    }
}
