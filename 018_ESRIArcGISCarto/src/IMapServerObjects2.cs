// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Its vtable starts with get_Map again, so it stands on its own rather than extending
    /// IMapServerObjects; the runtime calls its four methods by position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C288CF96-D997-4919-915F-B0C1616F8696"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerObjects2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMap get_Map([In, MarshalAs(UnmanagedType.BStr)] string MapName);
        /// <summary>
        /// Takes a MapName and an int ID and returns an ILayer, while get_LayerID takes a MapName
        /// and an ILayer and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer get_Layer([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MapName, [System.Runtime.InteropServices.In] int LayerID);
        /// <summary>
        /// The runtime checks the HRESULT, so a failure is thrown instead of an int being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_LayerID([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MapName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
        /// <summary>
        /// Takes no arguments and returns nothing; a problem is reported only by a failing HRESULT,
        /// which is thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshServerObjects();
    }
}
