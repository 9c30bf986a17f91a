// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3674456F-A42A-41C4-B22F-5991EF777706"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IInvalidArea
    {
        /// <summary>
        /// A plain object parameter without MarshalAs crosses as a VARIANT, so Add accepts any
        /// boxed value or COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add(object thing);
        /// <summary>
        /// Display has a getter and a setter with no MarshalAs, so it uses default
        /// interface-pointer marshalling. This pair sits between Add and Invalidate in slot order.
        /// </summary>
        ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Invalidate takes a 16-bit Int16, so callers holding an int need an explicit cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Invalidate(System.Int16 screenCache);
    }
}
