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
    /// Three boolean COM properties. Member order sets the vtable slots, so reordering them would
    /// call the wrong native methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0DED8746-E12B-43B2-BAE7-B24F77CA898F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOverposterLayerProperties2
    {
        /// <summary>
        /// A bool on a COM interface marshals as VARIANT_BOOL by default, so a native -1 reads as
        /// true and 0 as false.
        /// </summary>
        bool PlaceLabels { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }

        /// <summary>
        /// Same marshalling as PlaceLabels; the setter passes its value In only.
        /// </summary>
        bool PlaceSymbols { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }

        /// <summary>
        /// Last slot of the interface. New members can only be appended after it without shifting
        /// the slots of existing ones.
        /// </summary>
        bool IsBarrier { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }
    }
}
