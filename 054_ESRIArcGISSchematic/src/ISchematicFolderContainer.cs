/*
 * Declares a COM interface that returns the ISchematicFolder with a given BSTR name. It uses a
 * get_ method that keeps the accessor-style name of the underlying call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("41FD8DA6-930D-49B8-91BB-1217EE77C6C2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicFolderContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicFolder get_SchematicFolderByName([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
