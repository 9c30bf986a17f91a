/*
 * Exposes an ArcGIS Schematic COM class to .NET as a runtime-callable wrapper, so no logic runs in
 * managed code. ComImport and the Guid tie the class to a registered COM class, and every member
 * is an extern InternalCall stub whose call the runtime forwards to that COM object.
 * ISchematicAlgorithm and ISchematicAnalystFindOverlappingLinks are each implemented explicitly,
 * with their own copies of the same property and Execute slots. The second interface also adds
 * TraceResult and ClearResult. A caller reaches a slot only through the interface reference it
 * holds, while the public Execute and ClearResult implicitly satisfy any listed interface member
 * that has no explicit implementation here.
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
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic {
    /// <summary>
    /// With ComImport and this Guid, new on the class creates the COM object with that class ID.
    /// FCanCreate marks the class as creatable in the type library. ClassInterfaceType.None means
    /// no class interface is generated, so members are reached only through the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4AA02C4D-FD88-45CD-85E7-4E67AB095611")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SchematicAnalystFindOverlappingLinksClass : SchematicAnalystFindOverlappingLinks, ISchematicAnalystTraceResult,
        ISchematicAlgorithm, ISchematicAnalystFindOverlappingLinks {
        /// <summary>
        /// As a public virtual stub, this implicitly implements Execute for any listed interface
        /// that does not implement it explicitly below. Both arguments marshal as COM interface
        /// pointers and are marked optional, so callers may leave them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        /// <summary>
        /// ClearResult follows the same rule as the public Execute: it answers through any listed
        /// interface that declares ClearResult without an explicit implementation here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ClearResult();
        /// <summary>
        /// Read-only bool indexer keyed by a schematic layer, reachable only through an
        /// ISchematicAlgorithm reference; the layer marshals as a COM interface pointer.
        /// </summary>
        extern bool ISchematicAlgorithm.this[
            [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-write flag; the setter's In marking sends the value one way to the COM object with
        /// nothing copied back.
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
        /// The getter and setter both pass this value as a COM interface pointer.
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
        /// Label crosses the boundary as a BSTR and is converted to and from a managed string on
        /// each get and set.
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
        /// UseRootNode and UseEndNode have only getters, so they cannot be assigned through
        /// ISchematicAlgorithm.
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
        /// PropertySet passes an IPropertySet interface pointer in both directions.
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
        /// AlgorithmCLSID is get-only and returned as a BSTR string.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// A call to Execute made through an ISchematicAlgorithm reference lands here, not on the
        /// public Execute above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        /// <summary>
        /// From here the ISchematicAlgorithm members repeat for
        /// ISchematicAnalystFindOverlappingLinks. Each explicit member is a separate slot, so a
        /// marshaling change made to one copy leaves its twin untouched.
        /// </summary>
        extern bool ISchematicAnalystFindOverlappingLinks.this[
            [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern bool ISchematicAnalystFindOverlappingLinks.Available {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool ISchematicAnalystFindOverlappingLinks.Overridable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern ISchematicDiagramClassName ISchematicAnalystFindOverlappingLinks.SchematicDiagramClassName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern string ISchematicAnalystFindOverlappingLinks.Label {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern bool ISchematicAnalystFindOverlappingLinks.UseRootNode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern bool ISchematicAnalystFindOverlappingLinks.UseEndNode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern IPropertySet ISchematicAnalystFindOverlappingLinks.PropertySet {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern string ISchematicAnalystFindOverlappingLinks.AlgorithmCLSID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAnalystFindOverlappingLinks.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        /// <summary>
        /// TraceResult appears only on ISchematicAnalystFindOverlappingLinks in this class; it is
        /// read-only and returns an IEnumSchematicFeature interface pointer.
        /// </summary>
        extern IEnumSchematicFeature ISchematicAnalystFindOverlappingLinks.TraceResult {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Calls through ISchematicAnalystFindOverlappingLinks land here and not on the public
        /// ClearResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAnalystFindOverlappingLinks.ClearResult();
    }
}
