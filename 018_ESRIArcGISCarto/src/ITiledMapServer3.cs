// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// COM interop lays out only the members declared in this body after IUnknown; inherited
    /// members get no slots here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E1F10621-7144-4AFA-A81F-D486AF8B5CCE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITiledMapServer3 : ITiledMapServer2
    {
        /// <summary>
        /// Occupies the first slot after IUnknown's three; MapName crosses as BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICacheStorageInfo GetCacheStorageInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    }
}
