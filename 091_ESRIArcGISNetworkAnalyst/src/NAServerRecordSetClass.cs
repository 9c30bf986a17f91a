/*
 * Declares a managed wrapper for a creatable COM coclass for a record set that also implements
 * both location interfaces. The COM object is created from the GUID below, and each member
 * forwards straight to it through interop. The XML serialization members and the stream
 * persistence members share that one instance's state.
 */
namespace ESRI.ArcGIS.NetworkAnalyst {
    
    
    /// <summary>
    /// ComImport together with this GUID lets the runtime instantiate the COM class when the
    /// wrapper is constructed. FCanCreate allows creation, and ClassInterfaceType.None exposes
    /// members only via the declared interfaces.
    /// </summary>
    [System.Runtime.InteropServices.Guid("285030DA-A09E-4808-B25F-ADBF0F9DBDAD")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class NAServerRecordSetClass : NAServerRecordSet, INAServerRecordSet, INAServerLocations, INAServerLocations2, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        
        /// <summary>
        /// Writes the record set's state into the supplied IXMLSerializeData. Deserialize below
        /// loads the same kind of data back into this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID, so this public version serves
        /// IPersist and the explicit one below fills the IPersistStream slot. Both return the class
        /// identifier through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// This is void, so a failing HRESULT from the COM object becomes an exception thrown by
        /// interop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int carrying a COM BOOL: nonzero clears the dirty flag after saving,
        /// while zero keeps it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// Gives an unsigned 64-bit upper bound on the bytes Save would write to a stream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// riid is passed by reference, matching COM's REFIID, to ask whether that interface
        /// supplies extended error information.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
        
        /// <summary>
        /// This is the getter behind IXMLVersionSupport.MinNamespaceSupported, flagged SpecialName,
        /// returning a BSTR marshalled to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
