/*
 * Wraps an ArcGIS Schematic COM class for .NET, so all work happens in the COM object. Every
 * member is an extern InternalCall stub that the runtime dispatches to the object bound by
 * ComImport and the Guid. The class implements ISchematicAlgorithm and ISchematicAnalystFindPath
 * explicitly, each with its own copy of the property, indexer and Execute slots, and
 * ISchematicAnalystFindPath adds TraceResult and ClearResult. Which slot runs depends on the
 * interface reference the caller holds; the public Execute and ClearResult cover listed interfaces
 * that have no explicit implementation.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Schematic {
    /// <summary>
    /// FCanCreate flags the class as creatable in the type library, so new creates the COM object
    /// with this Guid. ClassInterfaceType.None suppresses a generated class interface, leaving only
    /// the listed interfaces as entry points.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3F78DAD4-9513-4839-A71F-F69DAF809560")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SchematicAnalystFindPathClass : SchematicAnalystFindPath, ISchematicAnalystTraceResult,
        ISchematicAlgorithm, ISchematicAnalystFindPath {
        /// <summary>
        /// This public Execute implicitly satisfies any listed interface whose Execute is not
        /// implemented explicitly further down. The layer and cancel tracker are optional COM
        /// interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        /// <summary>
        /// The public ClearResult likewise covers any listed interface that declares ClearResult
        /// without an explicit implementation here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ClearResult();
        /// <summary>
        /// This get-only bool indexer takes a schematic layer as its key and is reachable only
        /// through an ISchematicAlgorithm reference.
        /// </summary>
        extern bool ISchematicAlgorithm.this[
            [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The setter is marked In, so the value goes to the COM object and nothing is marshaled
        /// back.
        /// </summary>
        extern bool ISchematicAlgorithm.Available {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool ISchematicAlgorithm.Overridable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Interface-typed property, marshaled as a COM interface pointer by both accessors.
        /// </summary>
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Label is marshaled as a BSTR, converted from and to a managed string on each access.
        /// </summary>
        extern string ISchematicAlgorithm.Label {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// UseRootNode and UseEndNode have getters only, so managed code cannot assign them through
        /// this interface.
        /// </summary>
        extern bool ISchematicAlgorithm.UseRootNode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern bool ISchematicAlgorithm.UseEndNode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// PropertySet exchanges IPropertySet interface pointers in both directions.
        /// </summary>
        extern IPropertySet ISchematicAlgorithm.PropertySet {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// AlgorithmCLSID is read-only and comes back as a BSTR string.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Execute called through an ISchematicAlgorithm reference dispatches here rather than to
        /// the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        /// <summary>
        /// ISchematicAnalystFindPath gets its own copies of the same members below. Editing the
        /// attributes on one copy does not change the matching ISchematicAlgorithm slot.
        /// </summary>
        extern bool ISchematicAnalystFindPath.this[
            [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern bool ISchematicAnalystFindPath.Available {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool ISchematicAnalystFindPath.Overridable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern ISchematicDiagramClassName ISchematicAnalystFindPath.SchematicDiagramClassName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern string ISchematicAnalystFindPath.Label {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern bool ISchematicAnalystFindPath.UseRootNode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern bool ISchematicAnalystFindPath.UseEndNode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern IPropertySet ISchematicAnalystFindPath.PropertySet {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern string ISchematicAnalystFindPath.AlgorithmCLSID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAnalystFindPath.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        /// <summary>
        /// TraceResult exists only on ISchematicAnalystFindPath here; it is get-only and returns an
        /// IEnumSchematicFeature interface pointer.
        /// </summary>
        extern IEnumSchematicFeature ISchematicAnalystFindPath.TraceResult {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Explicit ClearResult for ISchematicAnalystFindPath callers, kept separate from the
        /// public ClearResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAnalystFindPath.ClearResult();
    }
}
