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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E9B982BB-7DE5-494E-A10C-BE218CBB7C1B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerEffects
    {
        /// <summary>
        /// A 16-bit signed value that crosses unchanged in both directions. The setter's value
        /// parameter has no In attribute, but it is passed by value, so nothing is copied back.
        /// </summary>
        short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
