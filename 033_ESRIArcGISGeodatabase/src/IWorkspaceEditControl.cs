/*
 * Holds one native call with no arguments and no result, used to set a requirement on the
 * workspace that the name calls store events.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("17240108-A1C0-4F02-BB9A-35D970ABEE15")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IWorkspaceEditControl
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetStoreEventsRequired();
}
