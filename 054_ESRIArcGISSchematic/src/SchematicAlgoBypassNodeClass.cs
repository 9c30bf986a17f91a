/*
 * Wraps a creatable COM layout algorithm object, found through its class Guid, behind
 * ISchematicAlgoBypassNode, ISchematicAlgorithm and ISchematicJSONParameters. Each member is an
 * extern call into the native object, so properties such as Label, Overridable and the PropertySet
 * are stored there rather than in managed fields. A caller can run it through the public Execute,
 * or through the explicit ISchematicAlgorithm members when it holds only the general interface,
 * passing a schematic layer and an optional cancel tracker.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("3627D5DB-D0AE-420D-A9F3-81E8EF6F1023")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SchematicAlgoBypassNodeClass : SchematicAlgoBypassNode, ISchematicAlgoBypassNode, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// The public Execute and the explicit ISchematicAlgorithm.Execute have identical
        /// signatures. Any change to parameter types or marshaling must match the interface,
        /// because the runtime binds both to the one COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        /// <summary>
        /// This explicit bool indexer is keyed by a schematic layer and answered by the native
        /// object. Only code that holds the object as ISchematicAlgorithm can call it.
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
