/*
 * Declares the COM interface for a dataset that joins ICKBDataset and ICDBNamedObject, and ties it
 * to CKBDatasetClass by CoClass and GUID.
 */
namespace ESRI.Production.Engine {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.esriSystem;
    
    
    [Guid("E79B3B14-4EE0-4EC6-9A54-B02B7CFB5337")]
    [CoClass(typeof(CKBDatasetClass))]
    public interface CKBDataset : ICKBDataset, ICDBNamedObject {
    }
}
