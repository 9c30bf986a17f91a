/*
 * Declares the .NET-side bindings for three native COM components: a topology node, a topology
 * rule and a topology workspace extension. Each component comes as a pair: an empty interface that
 * carries a CoClass attribute, and a ComImport class whose members have no managed bodies. Writing
 * `new TopologyNode()` in C# creates a TopologyNodeClass, and the runtime activates that COM class
 * by the Guid on the class. Every member call is then routed to the native object, with interfaces
 * passed as COM interface pointers and strings passed as BSTRs. None of the logic runs in managed
 * code, so any change to a signature, attribute or Guid changes how the native object is reached.
 */
using System;


namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The interface adds no members of its own; it exists so that `new TopologyNode()` compiles.
    /// Through CoClass, that expression creates TopologyNodeClass and returns it typed as this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(TopologyNodeClass))]
    [System.Runtime.InteropServices.Guid("A66C65B4-6071-4FE4-8E08-C044D7B5012C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public interface TopologyNode : ITopologyNode
    {
    }

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so callers reach members only
    /// through the listed interfaces. The Guid here is the class identifier used to activate the
    /// native object, which makes it distinct from the interface Guid above.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("AA177A93-8E87-4392-B14B-571908BD3688")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TopologyNodeClass : TopologyNode, ITopologyElement, ITopologyNode
    {
        /// <summary>
        /// QueryGeometry is declared twice in this class. This public method is what callers
        /// holding a TopologyNodeClass reference reach; a call through an ITopologyNode reference
        /// binds to the explicit implementation below. The method takes an existing geometry in and
        /// returns nothing, so any result reaches the caller only through the object that was
        /// passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryGeometry([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

        /// <summary>
        /// This returns an interface pointer, unlike QueryGeometry, which works on a
        /// caller-supplied object. It has no setter, so the node's geometry cannot be assigned
        /// through this binding.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ITopologyNode.Geometry
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern bool ITopologyNode.IsSelected
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is the explicit ITopologyNode slot. Its signature must match the public method
        /// above exactly, or the interface would be left partly unimplemented.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ITopologyNode.QueryGeometry([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

        extern bool ITopologyNode.IsDeleted
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The getter hands back an enumerator interface rather than a collection. Walking the
        /// parents therefore goes through the native enumerator.
        /// </summary>
        extern IEnumTopologyParent ITopologyNode.Parents
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Visited is the only node property with a setter, so it is the one piece of node state a
        /// caller can change here. IsSelected and IsDeleted can only be read.
        /// </summary>
        extern bool ITopologyNode.Visited
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// This interface also has no members of its own. Unlike TopologyNode, it carries no FCanCreate
    /// flag, although its class below does, so `new TopologyRule()` still resolves to
    /// TopologyRuleClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(TopologyRuleClass))]
    [System.Runtime.InteropServices.Guid("B82060AA-090A-473D-8C29-530EA148A856")]
    public interface TopologyRule : ITopologyRule
    {
    }

    /// <summary>
    /// The class can be built from XML (IXMLSerialize), copied and compared (IClone), and saved to
    /// or loaded from a stream (IPersistStream). All of that behaviour lives in the native object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("8AD43889-F2A4-43B2-83DC-6D1D38DDBCC8")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TopologyRuleClass : TopologyRule, IRule, ITopologyRule, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        /// <summary>
        /// The three results come back as separate out flags, one for each shape kind, rather than
        /// as a single value. A caller must read each of the three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ErrorShapeTypes(out bool multipoints, out bool polylines, out bool polygons);

        /// <summary>
        /// The rule writes its state into the supplied serialization data object. Deserialize reads
        /// the same object type back, so the two must agree on content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// The copy comes back typed as IClone, so callers cast it to TopologyRule or ITopologyRule
        /// before using it as a rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Assign copies state from src into this existing object, rather than creating a new one
        /// as Clone does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// IsEqual and IsIdentical are separate calls, so a maintainer must pick the one matching
        /// the comparison they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// This hands back the class Guid through an out parameter, as the stream persistence
        /// contract expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the rule's state from the stream, and Save writes it. The stream's position
        /// and format are controlled on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int here rather than a bool, so pass a nonzero value to ask for the
        /// dirty state to be cleared after saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// The size comes back as the _ULARGE_INTEGER structure, not as a .NET long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        // IRule members, as its derived interfaces and callers carry them.
        extern int IRule.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Helpstring is marshalled as a BSTR in both directions, so a managed string crosses as a
        /// COM string.
        /// </summary>
        extern string IRule.Helpstring { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// ID is flagged hidden in the type library, which hides it from browsers but leaves it
        /// callable here.
        /// </summary>
        extern int IRule.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Type has only a getter, so a rule's IRule type cannot be changed through this binding,
        /// even though TopologyRuleType below is settable.
        /// </summary>
        extern esriRuleType IRule.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These two flags sit beside OriginSubtype and DestinationSubtype, which can also be set,
        /// so each end of the rule has both an all-subtypes flag and a specific subtype value.
        /// </summary>
        public virtual extern bool AllDestinationSubtypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool AllOriginSubtypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The origin and destination are identified by integer class IDs rather than by object
        /// references.
        /// </summary>
        public virtual extern int OriginClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern esriTopologyRuleType TopologyRuleType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int OriginSubtype { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int DestinationClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int DestinationSubtype { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// GUID is read-only and returned as a BSTR string, not as a System.Guid.
        /// </summary>
        public virtual extern string GUID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// This interface is built from two interfaces with no members of its own. The CoClass
    /// attribute makes `new TopologyWorkspaceExtension()` create TopologyWorkspaceExtensionClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(TopologyWorkspaceExtensionClass))]
    [System.Runtime.InteropServices.Guid("DFB33220-ED7D-4959-9B4C-0A7E4FC64F0C")]
    public interface TopologyWorkspaceExtension : IWorkspaceExtension, IWorkspaceExtensionControl
    {
    }

    /// <summary>
    /// The class lists only the extension interfaces, so those two interfaces and the methods below
    /// are all it exposes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8C690139-67BE-4B5F-86D7-B73474DB26D0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TopologyWorkspaceExtensionClass : TopologyWorkspaceExtension, IWorkspaceExtension, IWorkspaceExtensionControl
    {
        /// <summary>
        /// The extension receives its workspace through the supplied helper interface rather than
        /// creating one itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspaceHelper WorkspaceHelper);

        /// <summary>
        /// Shutdown takes no arguments, so it acts on whatever state the native extension holds
        /// from Init.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
    }
}
