/*
 * Declares a COM interface that looks up a diagram by name inside a given diagram class. The class
 * goes in as an interface pointer and the name as a BSTR, and an ISchematicDiagram comes back.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("441ED561-78DF-4BDF-821D-6E72FC82742B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDiagramContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicDiagram get_SchematicDiagramByName([In][MarshalAs(UnmanagedType.Interface)] ISchematicDiagramClass SchematicDiagramClass, [In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
