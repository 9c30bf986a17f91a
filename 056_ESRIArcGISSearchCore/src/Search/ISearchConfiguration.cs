// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Search
{
    /// <summary>
    /// ComImport with IUnknown-only dispatch means the members map to native method-table slots in
    /// declaration order, so reordering or inserting members here would make calls land on the
    /// wrong native methods.
    /// </summary>
    [ComImport]
    [Guid("1766707E-4A5C-438F-97D2-027D989341E3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISearchConfiguration
    {
        int MaxResultsPerPage
        {
            get;
        }
        int ServicesCount
        {
            get;
        }
        void LoadFromFile(string fileName);
        void SaveToFile(string fileName);
        ESRI.ArcGIS.GISClient.IAGSServerObjectName get_ServiceName(int index);
        void AddServiceName(ESRI.ArcGIS.GISClient.IAGSServerObjectName serviceName);
    }
}
