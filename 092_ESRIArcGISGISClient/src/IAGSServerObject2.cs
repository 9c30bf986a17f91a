// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Redeclares FullName with new so its getter keeps the first slot, then adds HttpTimeout after
    /// it.
    /// </summary>
    [ComImport]
    [Guid("5ECC65EB-B53E-421D-AD68-05BA40336E13")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerObject2 : IAGSServerObject
    {
        new ESRI.ArcGIS.esriSystem.IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }

        /// <summary>
        /// A get-and-set int; NAServerIP and NAServerLP expose it because their interfaces derive
        /// from this one.
        /// </summary>
        int HttpTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
    }
}
