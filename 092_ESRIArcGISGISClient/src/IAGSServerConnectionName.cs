// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Holds a connection's settings as a property set that can be read and replaced.
    /// </summary>
    [ComImport]
    [Guid("E42905A6-3499-4E10-8D81-7A72BEA78BD6")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerConnectionName
    {
        /// <summary>
        /// The setter takes an interface pointer in, and the getter occupies the earlier vtable
        /// slot, so swapping the accessor order breaks calls.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
    }
}
