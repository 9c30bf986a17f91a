// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Declares a COM interface on the IUnknown layout whose members line up one for one with
    /// ISchematicAnalystFindOverlappingLinks but carry a different interface identifier. Each
    /// member maps to a fixed vtable slot in written order, so editing one interface does not
    /// update the other. Both layouts must be kept separately in step with their native objects.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("11E7891D-B4E9-4151-A67D-5D6D50B1E2C9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAnalystFindPath
    {
        /// <summary>
        /// Read-only per-layer flag that C# reaches as this[layer], with the layer passed in as an
        /// interface pointer.
        /// </summary>
        bool this[ [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Getter and setter occupy two consecutive vtable slots, so they cannot be split or
        /// swapped.
        /// </summary>
        bool Available { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool Overridable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Passes the diagram class name object as an interface pointer in both directions.
        /// </summary>
        ISchematicDiagramClassName SchematicDiagramClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Label marshals as a BSTR in and out, with the runtime owning the native buffer.
        /// </summary>
        string Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        bool UseRootNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        bool UseEndNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Exchanges a property set by interface pointer, so a caller that reads it and then
        /// changes it works on the object behind that pointer.
        /// </summary>
        IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Class identifier returned as text, so callers comparing it against a Guid must parse it
        /// first.
        /// </summary>
        string AlgorithmCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Execute receives the layer and a cancel tracker as input-only interface pointers, and
        /// any native failure code becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

        /// <summary>
        /// Read-only accessor whose return value is an IEnumSchematicFeature interface.
        /// </summary>
        IEnumSchematicFeature TraceResult { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Parameterless call declared last, so it occupies the final vtable slot of this
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearResult();
    }
}
