/*
 * Declares a COM interface whose one call sends an element class name as a BSTR and returns the
 * matching ISchematicElementClass interface pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("4230A0CC-F3D2-4C90-87FD-E38BF4BF376D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicElementClassContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicElementClass GetSchematicElementClass([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
