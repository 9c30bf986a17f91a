/*
 * Wraps a creatable COM layout algorithm object, found through the class Guid, and exposes it
 * through ISchematicAlgoAngleDirected, ISchematicAlgorithm and ISchematicJSONParameters. Every
 * member is extern and forwards to the native object, so all settings such as Label, Available and
 * PropertySet live there. Execute takes a schematic layer and a cancel tracker. The explicit
 * ISchematicAlgorithm members, including a second Execute, let a caller that holds only the
 * general algorithm interface drive the same object.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("72B7FE31-CDF0-4F7C-AEA5-C4B8808DAF45")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SchematicAlgoAngleDirectedClass : SchematicAlgoAngleDirected, ISchematicAlgoAngleDirected, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Both Execute declarations must keep the parameter types and MarshalAs settings of the
        /// interface method exactly, because the runtime maps each one onto that COM method. Both
        /// parameters are marked Optional and passed as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        /// <summary>
        /// This indexer takes a schematic layer and returns a bool computed by the native object.
        /// It is implemented explicitly, so it can be reached only through an ISchematicAlgorithm
        /// reference.
        /// </summary>
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ISchematicAlgorithm.Available { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ISchematicAlgorithm.Overridable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string ISchematicAlgorithm.Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool ISchematicAlgorithm.UseRootNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ISchematicAlgorithm.UseEndNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPropertySet ISchematicAlgorithm.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string ISchematicAlgorithm.AlgorithmCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
    }
}
