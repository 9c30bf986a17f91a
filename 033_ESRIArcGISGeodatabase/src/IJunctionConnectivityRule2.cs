// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Gives managed code a COM rule object that pairs an edge class and subtype with a junction
    /// class and subtype, each side with minimum and maximum cardinality integers. Calls run
    /// through the IUnknown vtable in declaration order, each get before its set, so moving or
    /// removing a property shifts every later slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("89DB81E3-9CB2-47D6-8D92-907B2C8C74FD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IJunctionConnectivityRule2
    {
        /// <summary>
        /// A plain 32-bit integer; no range is checked on this side.
        /// </summary>
        int Category { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Strings cross as BSTRs, so the marshaler allocates and frees a native copy on each get
        /// and set.
        /// </summary>
        string Helpstring { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// FHidden only hides these accessors from type-library browsers; the calls still work.
        /// </summary>
        int ID { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Read-only here: callers can see the rule's kind but cannot change it through this
        /// interface.
        /// </summary>
        esriRuleType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        int EdgeClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int EdgeSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Minimum and maximum have separate setters, so nothing here keeps the minimum at or below
        /// the maximum; each value is sent as given.
        /// </summary>
        int EdgeMinimumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int EdgeMaximumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int JunctionClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int JunctionSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int JunctionMinimumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int JunctionMaximumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// On COM interfaces a bool marshals as a two-byte VARIANT_BOOL, where true is -1.
        /// </summary>
        bool DefaultJunction { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
