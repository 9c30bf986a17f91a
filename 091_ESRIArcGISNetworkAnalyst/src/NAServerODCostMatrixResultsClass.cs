/*
 * Declares a managed wrapper for a creatable COM coclass: constructing it makes the runtime create
 * the COM object from the GUID below, and each member is an extern call forwarded through interop
 * with no managed logic in between. It exposes solver results through two result interfaces that
 * both carry MapImage and SolveMessages getters. It also offers XML serialization, binary stream
 * persistence, error-info support and a namespace query. All state lives in the one COM instance,
 * so the XML and stream paths read and write the same object.
 */
namespace ESRI.ArcGIS.NetworkAnalyst {
    
    
    /// <summary>
    /// The GUID is the CLSID used at creation. ComImport marks the type as defined in COM, and
    /// FCanCreate marks it creatable. ClassInterfaceType.None suppresses an automatic class
    /// interface, so callers reach members only through the interfaces listed on the class.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D59045E0-A947-4CF3-AB0E-2AE3690C26CD")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class NAServerODCostMatrixResultsClass : NAServerODCostMatrixResults, INAServerSolverResults, INAServerSolverResults2, INAServerODCostMatrixResults, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        /// <summary>
        /// This is an explicit implementation because INAServerODCostMatrixResults declares a
        /// getter of the same name and type. Each interface therefore gets its own slot, and a
        /// caller must cast to INAServerSolverResults2 to reach this one. The marshaller wraps the
        /// returned interface pointer as a managed object.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMapImage ESRI.ArcGIS.NetworkAnalyst.INAServerSolverResults2.MapImage {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This getter is reached only through INAServerSolverResults2. The same-named getter
        /// further down belongs to the cost matrix interface and is a separate interop slot.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IGPMessages ESRI.ArcGIS.NetworkAnalyst.INAServerSolverResults2.SolveMessages {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This has the same shape as the first getter but is bound to
        /// INAServerODCostMatrixResults, so casting the object to that interface selects it.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMapImage ESRI.ArcGIS.NetworkAnalyst.INAServerODCostMatrixResults.MapImage {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern ESRI.ArcGIS.Geodatabase.IGPMessages ESRI.ArcGIS.NetworkAnalyst.INAServerODCostMatrixResults.SolveMessages {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Serialize writes the object's state into the supplied XML serialization data.
        /// Deserialize below reads state from the same IXMLSerializeData type back into this
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// This public GetClassID serves IPersist. The explicit declaration below gives
        /// IPersistStream its own slot, because both interfaces declare a method with this name and
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// The method is declared void, so no HRESULT reaches the caller. Interop turns a failing
        /// HRESULT into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL passed as int. A nonzero value asks the object to clear its
        /// dirty flag after writing, while zero leaves the flag as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// Reports an upper bound, in bytes, on what Save would write, returned as an unsigned
        /// 64-bit structure so a caller can size a stream beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// riid is passed by reference to match COM's REFIID. The call asks whether the named
        /// interface reports rich error information.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
        
        /// <summary>
        /// SpecialName marks this as the getter of IXMLVersionSupport's MinNamespaceSupported
        /// property. The BSTR result is marshalled into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
