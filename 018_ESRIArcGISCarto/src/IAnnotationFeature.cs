// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares no members and does not derive from IAnnotationFeature2, so supporting one does not
    /// mean supporting the other; each cast issues its own QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DDFA53E2-5E0D-4817-ADC3-DC6C03E9EA81"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnotationFeature
    {
    }
}
