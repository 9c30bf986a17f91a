// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Extends the connection name with a read-only ConnectionType after redeclaring
    /// ConnectionProperties, which keeps the base's getter and setter slots first.
    /// </summary>
    [ComImport]
    [Guid("2AC2CBEE-D445-4183-8CEF-967017777C4A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerConnectionName2 : IAGSServerConnectionName
    {
        new ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        /// <summary>
        /// Get only: no setter slot is declared, so the type can be read but not assigned through
        /// this interface.
        /// </summary>
        esriAGSConnectionType ConnectionType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
    }
}
