/*
 * Declares a COM interface whose single call sends a diagram class name as a BSTR and returns the
 * matching ISchematicDiagramClass interface pointer from the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("577FD095-257F-45B1-8E94-CAE217E5A162")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISchematicDiagramClassContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicDiagramClass GetSchematicDiagramClass([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
