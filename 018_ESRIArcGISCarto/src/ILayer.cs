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
    /// Core layer interface. Members bind to vtable slots in declaration order: Name get, Name set,
    /// Draw, Visible get, Visible set, Valid, then AreaOfInterest.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E87AE81C-B043-4C25-B45C-775FBBE7B164"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayer
    {
        /// <summary>
        /// The layer name crosses as a BSTR in both directions.
        /// </summary>
        string Name
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Input-only drawing call. The phase enum passes as an integer, and the display and the
        /// cancel tracker pass as COM interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only flag. Under COM interop defaults, bool marshals as VARIANT_BOOL.
        /// </summary>
        bool Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Declared without attributes. An interface-typed return in a COM interop interface is
        /// marshaled as a COM interface pointer by default, and this property has no setter.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { get; }
    }
}
