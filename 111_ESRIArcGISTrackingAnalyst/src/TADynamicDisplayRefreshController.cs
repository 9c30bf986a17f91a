// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Writing new TADynamicDisplayRefreshController() creates the matching Class type through the
    /// CoClass attribute. Every member it offers is inherited from ITAUpdateControl.
    /// </summary>
    [ComImport, Guid("BE349114-B35C-4F04-8F40-2090551BAE2E"), CoClass(typeof(TADynamicDisplayRefreshControllerClass))]
    public interface TADynamicDisplayRefreshController : ITAUpdateControl
    {
    }
}
