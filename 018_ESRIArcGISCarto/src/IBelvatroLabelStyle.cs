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
    /// The Guid attribute is the IID requested on each cast; changing it makes casts of existing
    /// COM objects fail, and the empty body offers nothing to invoke.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("736A378F-CCD7-44C6-A0F1-AB8EA0AF2CEE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroLabelStyle
    {
    }
}
