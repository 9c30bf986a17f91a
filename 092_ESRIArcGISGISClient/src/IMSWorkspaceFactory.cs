// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("C9222602-6B0F-43D9-BBD1-F8C2AB462734")]
    [CoClass(typeof(IMSWorkspaceFactoryClass))]
    public interface IMSWorkspaceFactory : ESRI.ArcGIS.Geodatabase.IWorkspaceFactory
    {
    }
}
