// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// With ComImport and CoClass, C# lets new AMSWorkspaceFactory() build the
    /// AMSWorkspaceFactoryClass object, and callers use the IWorkspaceFactory2 members directly on
    /// the result.
    /// </summary>
    [ComImport, Guid("48FFDD6A-DD38-4914-B277-C841D1DC08B7"), CoClass(typeof(AMSWorkspaceFactoryClass))]
    public interface AMSWorkspaceFactory : IWorkspaceFactory2
    {
    }
}
