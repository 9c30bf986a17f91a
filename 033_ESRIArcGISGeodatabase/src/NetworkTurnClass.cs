/*
 * Wraps a COM object that represents a turn element in a network. It exposes the turn's identity,
 * its attribute values and the junction and edges it joins. All members are extern calls forwarded
 * to that object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("94B4C767-CC2B-41D5-A9DD-4F1F8FBCA1BA")]
    public class NetworkTurnClass : NetworkTurn, INetworkElement, INetworkTurn, ISupportErrorInfo
    {
        /// <summary>
        /// SpecialName marks this as a property getter accessor; the value arrives as a VARIANT and
        /// is unboxed into an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        public virtual extern object get_AttributeValueByName([In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
        /// <summary>
        /// These INetworkTurn members are explicit implementations, reachable only after casting
        /// the object to INetworkTurn.
        /// </summary>
        extern long INetworkTurn.EID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriNetworkElementType INetworkTurn.ElementType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int INetworkTurn.SourceID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern long INetworkTurn.OID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern object INetworkTurn.this[[In] int AttributeID] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Takes a caller-supplied junction object instead of returning one, so the caller passes
        /// in an existing object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryAtJunction([In, MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEdge([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);
        /// <summary>
        /// localTime is marshalled as an OLE Automation DATE, and the attribute value comes back as
        /// a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        public virtual extern object get_AttributeValueAtTime([In] int AttributeID, [In] DateTime localTime, [In] esriNetworkTimeUsage timeUsage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
