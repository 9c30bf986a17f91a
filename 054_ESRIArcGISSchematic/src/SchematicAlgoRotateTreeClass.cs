/*
 * Declares the .NET view of a COM-created schematic algorithm, letting managed code construct it
 * and call it through its interfaces. Every member is extern, so each call is forwarded through
 * COM interop to the native object. Execute takes an optional layer and cancel tracker. The other
 * members get or set settings, with strings marshaled as BSTR and objects as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// ComImport with this Guid makes constructing the class create the native COM object.
    /// ClassInterfaceType.None limits callers to the interfaces it lists.
    /// </summary>
    [ComImport, Guid("B6FDB27C-E15B-4813-A2B8-5A66749A33AB"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAlgoRotateTreeClass : ISchematicAlgoRotateTree, SchematicAlgoRotateTree, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Optional parameters let C# callers leave out the layer or the tracker. The algorithm's
        /// work is done natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        #region "explicit ICOM Interface implementation: ISchematicAlgorithm"
        /// <summary>
        /// Getter-only indexer whose bool result depends on the layer passed in and is worked out
        /// by the native object.
        /// </summary>
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The setter takes its value In only.
        /// </summary>
        extern bool ISchematicAlgorithm.Available { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In]
        set; }
        extern bool ISchematicAlgorithm.Overridable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In]
        set; }
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }
        /// <summary>
        /// Label is read and written as a BSTR.
        /// </summary>
        extern string ISchematicAlgorithm.Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        extern bool ISchematicAlgorithm.UseRootNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ISchematicAlgorithm.UseEndNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The property set crosses the boundary as an interface pointer.
        /// </summary>
        extern IPropertySet ISchematicAlgorithm.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }
        extern string ISchematicAlgorithm.AlgorithmCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// Used when the object is called through ISchematicAlgorithm. Calls on the class itself
        /// reach the public Execute instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        #endregion
    }
}
