/*
 * Declares the .NET view of a COM-created schematic layout algorithm, so managed code can create
 * it and call it through its interfaces. Every member is an extern declaration with no managed
 * body, so each call goes through COM interop to the native object. Strings cross as BSTR and
 * objects cross as COM interface pointers. Execute takes a schematic layer and a cancel tracker,
 * and the remaining members read or set the algorithm's settings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// ComImport together with the Guid makes the runtime create the native COM object with this
    /// class ID whenever the class is constructed. FCanCreate marks the class as creatable, and
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers must
    /// use the listed interfaces.
    /// </summary>
    [ComImport, Guid("4E944F90-E98B-4B36-8E9E-493E24DEC955"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAlgoRestoreSavedPositionsClass : ISchematicAlgoRestoreSavedPositions, SchematicAlgoRestoreSavedPositions, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Both parameters are marked Optional, so C# callers may leave them out. The work is done
        /// entirely by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        #region "explicit ICOM Interface implementation: ISchematicAlgorithm"
        /// <summary>
        /// Read-only indexer keyed by a schematic layer. The native object computes the bool for
        /// the layer it is given.
        /// </summary>
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The setter's parameter is In only, so the new value is passed to the native object by
        /// value.
        /// </summary>
        extern bool ISchematicAlgorithm.Available { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In]
        set; }
        extern bool ISchematicAlgorithm.Overridable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In]
        set; }
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }
        /// <summary>
        /// The label crosses the boundary as a BSTR in both directions.
        /// </summary>
        extern string ISchematicAlgorithm.Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        extern bool ISchematicAlgorithm.UseRootNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ISchematicAlgorithm.UseEndNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The property set is passed as a COM interface pointer rather than copied into managed
        /// data.
        /// </summary>
        extern IPropertySet ISchematicAlgorithm.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }
        extern string ISchematicAlgorithm.AlgorithmCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// This explicit implementation runs only when the object is called through an
        /// ISchematicAlgorithm reference. Calls through the class itself go to the public Execute
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        #endregion
    }
}
