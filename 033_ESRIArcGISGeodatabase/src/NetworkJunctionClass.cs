namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Junction wrapper without TypeLibType FCanCreate, so instances are obtained from the network
    /// rather than constructed. INetworkJunction members are explicit implementations, so callers
    /// must cast to that interface to read EID, ElementType, SourceID, OID or the indexer.
    /// </summary>
    [ComImport()]
    [Guid("69244A33-366D-47C2-8C9C-96CAC2CD6A14")]
    [ClassInterface(ClassInterfaceType.None)]
    public class NetworkJunctionClass : ESRI.ArcGIS.Geodatabase.NetworkJunction, ESRI.ArcGIS.Geodatabase.INetworkElement, ESRI.ArcGIS.Geodatabase.INetworkJunction, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        
        // Method Signature: System.Object get_AttributeValueByName([In] [MarshalAs(UnmanagedType.BStr)] string AttributeName)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AttributeValueByName([In()] [MarshalAs(UnmanagedType.BStr)] string AttributeName);
        
        // Method Signature: System.Int64 INetworkJunction.EID { get }
        extern long ESRI.ArcGIS.Geodatabase.INetworkJunction.EID
        {
            // Each explicit property getter still needs InternalCall, or the runtime cannot bind
            // the accessor to the native slot.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        // Method Signature: esriNetworkElementType INetworkJunction.ElementType { get }
        extern ESRI.ArcGIS.Geodatabase.esriNetworkElementType ESRI.ArcGIS.Geodatabase.INetworkJunction.ElementType
        {
            // The element type comes back as esriNetworkElementType, a different enum from the
            // esriElementType that the index methods use.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        // Method Signature: System.Int32 INetworkJunction.SourceID { get }
        extern int ESRI.ArcGIS.Geodatabase.INetworkJunction.SourceID
        {
            // SourceID is an int while OID is a long; keep the widths as declared when passing
            // them on.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        // Method Signature: System.Int64 INetworkJunction.OID { get }
        extern long ESRI.ArcGIS.Geodatabase.INetworkJunction.OID
        {
            // OID is a 64-bit value.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        // Method Signature: System.Object INetworkJunction.this[[In] System.Int32 AttributeID] { get }
        extern object ESRI.ArcGIS.Geodatabase.INetworkJunction.this[[In()] int AttributeID]
        {
            // The indexer returns a VARIANT marshalled as object, so the caller must cast it to
            // the attribute's actual type.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        // Method Signature: void QueryEdge([In] System.Int32 Index, [In] System.Boolean leavingJunction, [In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEdge([In()] int Index, [In()] bool leavingJunction, [In()] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);
        
        // Method Signature: void QueryTurn([In] System.Int32 Index, [In] [MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTurn([In()] int Index, [In()] [MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn);
        
        // Method Signature: void QueryPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);
        
        // Method Signature: System.Object get_AttributeValueAtTime([In] System.Int32 AttributeID, [In] System.DateTime localTime, [In] esriNetworkTimeUsage timeUsage)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AttributeValueAtTime([In()] int AttributeID, [In()] System.DateTime localTime, [In()] esriNetworkTimeUsage timeUsage);
        
        // Method Signature: void InterfaceSupportsErrorInfo([In] ref System.Guid riid)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
    }
}
