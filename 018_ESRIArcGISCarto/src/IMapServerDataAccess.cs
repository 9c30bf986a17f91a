// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0041EA0E-87EC-4E51-BE65-369B5BDB8B84"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerDataAccess
    {
        /// <summary>
        /// The result is marshaled as IUnknown and returned as a plain object; casting it to the
        /// interface you need makes the runtime query the COM object for that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetDataSource([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID);
    }
}
