// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Exposes one read-only member, the object's full name as an IName; NAServerIP and NAServerLP
    /// reach it through IAGSServerObject2.
    /// </summary>
    [ComImport]
    [Guid("039DEA97-F99B-4610-B121-2C0D9A45CE49")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerObject
    {
        ESRI.ArcGIS.esriSystem.IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
    }
}
