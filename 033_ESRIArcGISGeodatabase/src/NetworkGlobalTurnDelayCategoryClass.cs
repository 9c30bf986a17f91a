namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM coclass wrapper: every member is an InternalCall extern, so the runtime forwards each
    /// call to the native object through the interface named in its signature. Adding a body,
    /// reordering members or changing a signature breaks the vtable mapping.
    /// </summary>
    [ComImport()]
    [Guid("615C84CE-A6C5-4ADA-AD2E-A478350C009B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkGlobalTurnDelayCategoryClass : ESRI.ArcGIS.Geodatabase.NetworkGlobalTurnDelayCategory, ESRI.ArcGIS.Geodatabase.INetworkGlobalTurnDelayCategory, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        
        // Method Signature: void Initialize([In] double Seconds, [In] esriNetworkTurnAngleCategory AngleCategory, [In] esriNetworkRoadCategory FromRoadCategory, [In] esriNetworkRoadCategory ToRoadCategory, [In] esriNetworkRoadCategory CrossRoadCategory)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] double Seconds, [In()] ESRI.ArcGIS.Geodatabase.esriNetworkTurnAngleCategory AngleCategory, [In()] ESRI.ArcGIS.Geodatabase.esriNetworkRoadCategory FromRoadCategory, [In()] ESRI.ArcGIS.Geodatabase.esriNetworkRoadCategory ToRoadCategory, [In()] ESRI.ArcGIS.Geodatabase.esriNetworkRoadCategory CrossRoadCategory);
        
        // Method Signature: ESRI.ArcGIS.esriSystem.IClone Clone()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        // Method Signature: void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        // Method Signature: System.Boolean IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        // Method Signature: System.Boolean IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        // Method Signature: void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        // Method Signature: void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        // Method Signature: void GetClassID(out System.Guid pClassID)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID. This explicit implementation gives
        /// the stream interface its own slot beside the public method. Removing it would leave
        /// IPersistStream without a distinct GetClassID entry.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        // Method Signature: void IsDirty()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        // Method Signature: void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        // Method Signature: void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        // Method Signature: void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        // Method Signature: System.String get_MinNamespaceSupported()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
