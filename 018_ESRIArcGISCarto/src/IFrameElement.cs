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
    /// IUnknown-based interface; because slots follow declaration order, Border's getter and setter
    /// occupy the first two slots after the IUnknown methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1ABF0BA1-8B8B-46B8-8AE4-4B40D72B7755"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFrameElement
    {
        /// <summary>
        /// Border object of the element, read or replaced; both accessors call straight into the
        /// COM object through InternalCall.
        /// </summary>
        ESRI.ArcGIS.Carto.IBorder Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
