/*
 * Declares the COM interface for a schematic element class, extending ISchematicObjectClass. It
 * adds element creation in a given diagram, element lookup by ID or name, and rebinding to an
 * object class of a data source. Its first two members are redeclared base members, kept in front
 * so the element-class members follow them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("7E29935B-54BC-4499-A2AF-B779729F702C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicElementClass : ISchematicObjectClass
    {
        /// <summary>
        /// deleteDescendants defaults to true only for managed callers that leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Delete([In] bool deleteDescendants = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ISchematicAttribute CreateSchematicAttribute([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] UID UID);

        /// <summary>
        /// The element is created from a BSTR name, a geometry and the diagram passed in, all sent
        /// as interface pointers except the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicElement CreateSchematicElement([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);

        /// <summary>
        /// The diagram argument is Optional in this lookup and in the by-name lookup that follows,
        /// so either may be called with just the ID or the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicElement get_SchematicElementByID([In] int ID, [Optional][In][MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicElement get_SchematicElementByName([In][MarshalAs(UnmanagedType.BStr)] string Name, [Optional][In][MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterAssociatedObjectClass([In][MarshalAs(UnmanagedType.Interface)] ISchematicDataSource SchematicDataSource, [In] int ObjectClassID);
    }
}
