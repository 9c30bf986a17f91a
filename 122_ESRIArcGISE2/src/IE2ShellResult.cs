/*
 * Runs a native shell result through one Execute call that takes no arguments. A failing HRESULT
 * is thrown as a .NET exception.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("F6BDEEEE-4324-45F2-98DE-2C35F254F9E5")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2ShellResult
    {
        void Execute();
    }
}
