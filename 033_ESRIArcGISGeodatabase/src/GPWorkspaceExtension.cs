// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares the COM interface GPWorkspaceExtension over IGPWorkspaceExtension, with no own
    /// members. Through CoClass, `new` creates a GPWorkspaceExtensionClass instance.
    /// </summary>
    [ComImport, Guid("DC035D48-94D4-4CCE-845C-FD949E78C6BA"), CoClass(typeof(GPWorkspaceExtensionClass))]
    public interface GPWorkspaceExtension : IGPWorkspaceExtension
    {
    }
}
