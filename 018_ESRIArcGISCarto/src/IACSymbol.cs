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
    /// Because it is empty, IACSymbol offers no calls. A cast to it only invokes QueryInterface on
    /// the object with this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("96EEA76B-691E-40E0-9E23-6C23FE5A691E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACSymbol
    {
    }
}
