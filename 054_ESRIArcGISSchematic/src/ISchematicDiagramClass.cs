/*
 * Declares the COM interface for a schematic diagram class, extending ISchematicObjectClass. It
 * adds calls that associate or dissociate element classes, create a diagram, load an in-memory
 * diagram, and look up diagrams by ID or name. Each call forwards to the native object. The
 * redeclared base members come first so the diagram-class members follow them in slot order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("3E87B44D-7047-4295-8E86-EAA59A5CBFBA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDiagramClass : ISchematicObjectClass
    {
        /// <summary>
        /// The default of true is a C# default that applies only when a managed caller omits the
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Delete([In] bool deleteDescendants = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ISchematicAttribute CreateSchematicAttribute([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] UID UID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssociateSchematicElementClass([In][MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DissociateSchematicElementClass([In][MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicInMemoryDiagram LoadSchematicInMemoryDiagram([In][MarshalAs(UnmanagedType.BStr)] string DiagramName);

        /// <summary>
        /// DiagramContainer is marked Optional, so a caller may leave it out and pass only the BSTR
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicDiagram CreateSchematicDiagram([In][MarshalAs(UnmanagedType.BStr)] string Name, [Optional][In][MarshalAs(UnmanagedType.Interface)] ISchematicDiagramContainer DiagramContainer);

        /// <summary>
        /// The get_ prefix keeps the accessor name of a parameterized COM property. The int ID
        /// here, or the BSTR name below, is the only lookup key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicDiagram get_SchematicDiagramByID([In] int ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicDiagram get_SchematicDiagramByName([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
