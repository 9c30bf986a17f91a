/*
 * Wraps a creatable COM layout algorithm object, found through the class Guid, and exposes
 * ISchematicAlgoCompactTree, ISchematicAlgorithm and ISchematicJSONParameters. All members are
 * extern and forward to the native object, which keeps every setting, including the diagram class
 * name, label and property set. Execute takes a schematic layer and a cancel tracker. The general
 * ISchematicAlgorithm members are implemented explicitly, so they appear only when the object is
 * viewed through that interface.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("58B6A3DB-9101-416F-A6E5-FEA970255274")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SchematicAlgoCompactTreeClass : SchematicAlgoCompactTree, ISchematicAlgoCompactTree, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// The parameters are marked Optional and marshaled as COM interface pointers. Keep this
        /// signature identical to the explicit ISchematicAlgorithm.Execute, because both map onto
        /// the same interface method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ISchematicAlgorithm.Available { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ISchematicAlgorithm.Overridable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string ISchematicAlgorithm.Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool ISchematicAlgorithm.UseRootNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ISchematicAlgorithm.UseEndNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PropertySet is both read and written on the native object as a COM interface pointer. A
        /// value assigned here is handed across to that object, not held in a managed field.
        /// </summary>
        extern IPropertySet ISchematicAlgorithm.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string ISchematicAlgorithm.AlgorithmCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
    }
}
