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
    /// Because of the CoClass attribute, new AMSWorkspace() creates an AMSWorkspaceClass instance
    /// and returns it as this interface, which adds nothing to IWorkspaceProperties.
    /// </summary>
    [ComImport, Guid("D7DAF7B6-9CB6-4AD1-A404-6B90EA366647"), CoClass(typeof(AMSWorkspaceClass))]
    public interface AMSWorkspace : IWorkspaceProperties
    {
    }
}
