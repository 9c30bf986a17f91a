/*
 * Declares an interface whose only member, Init, passes a message file name as a BSTR and an
 * esriExportDataChangesOption to unmanaged code.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("CE6FE713-7B5A-4e27-808F-97ECFA588F2B"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IReplicaMessageHandler
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.BStr)] string MsgFileName, [In] esriExportDataChangesOption MsgExportOption);
    }
}
