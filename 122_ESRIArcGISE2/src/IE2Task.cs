/*
 * Runs a native task against an IE2TaskContext, which exposes the parameters, result and exit
 * status.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("E6A73499-37AF-4B35-8272-7D14C750276A")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Task
    {
        void Execute([MarshalAs(UnmanagedType.Interface)] IE2TaskContext pContext);
    }
}
