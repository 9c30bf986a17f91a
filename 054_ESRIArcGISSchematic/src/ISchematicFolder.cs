/*
 * Declares a COM interface for a schematic folder whose one call creates a folder from a BSTR
 * name. The new folder is returned as another ISchematicFolder, so further folders can be created
 * from it in turn.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("F9037AED-BA15-40F8-B6EF-CBD3ACAE8CDB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicFolder
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicFolder CreateSchematicFolder([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
