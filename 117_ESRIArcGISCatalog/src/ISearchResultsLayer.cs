// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Vtable-bound COM interface with no members of its own. SearchResultsLayer inherits it, so a
    /// cast to either interface gives no methods beyond IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3937982D-2ED9-4FB7-9D9E-D3DDF574D03E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISearchResultsLayer
    {
    }
}
