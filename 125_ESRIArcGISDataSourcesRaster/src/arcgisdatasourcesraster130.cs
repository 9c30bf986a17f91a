/*
 * Declares three COM-imported classes, two raster function classes and one arguments class, each
 * tied to a fixed CLSID. None holds managed code or fields. Every method and the one property are
 * extern InternalCall members, so the runtime forwards each call through the COM interface that
 * the class lists. Creating one with new activates the native coclass, and any state lives in that
 * native object. Both function classes have the same binding, reading, persistence and XML
 * members, and the arguments class pairs a store of values keyed by name with the same persistence
 * members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster {
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through the listed interfaces, such as IRasterFunction or IPersistStream.
    /// </summary>
    [ComImport()]
    [Guid("88D63316-0EB3-4A4E-A2A9-C2641DDCFBD2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class S1ThermalNoiseRemovalFunctionClass : S1ThermalNoiseRemovalFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport {
        
        /// <summary>
        /// The arguments arrive as a bare IUnknown, so the marshaler accepts any COM object here
        /// and no managed type check is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In()] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        /// <summary>
        /// Returns nothing, so any result of the read can only come back through the objects passed
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In()] [MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In()] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In()] [MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID, so the public method serves the
        /// first and this explicit one gives IPersistStream its own entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int: nonzero asks the object to clear its dirty
        /// flag after writing, and zero leaves the flag set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// Reports, as an unsigned 64-bit struct, the largest number of bytes Save may write, so a
        /// caller can size a stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        /// <summary>
        /// Only the getter is an InternalCall, so the property is read-only. The string returns as
        /// a BSTR, which the marshaler converts to a managed string and frees.
        /// </summary>
        public virtual extern string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Besides persistence, this class implements IRasterFunctionArguments and its own arguments
    /// interface, which together give it a store of values keyed by name.
    /// </summary>
    [ComImport()]
    [Guid("314E643B-44A2-43AD-9374-6F4EEADE11E9")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SAIFunctionArgumentsClass : SAIFunctionArguments, IRasterFunctionArguments, ISAIFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport {
        
        /// <summary>
        /// The name goes out as a BSTR and the value comes back as a VARIANT. That VARIANT is
        /// mapped to a boxed managed object whose type follows the variant's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The value is marshaled as a VARIANT, so it must be a type the interop layer can convert,
        /// such as a number, string or COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In()] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        
        /// <summary>
        /// Takes the same row and property set as Resolve, plus a second arguments object passed
        /// through IRasterFunctionArguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In()] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In()] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        public virtual extern string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Has the same members as the thermal noise removal class above but its own CLSID. Code that
    /// uses only IRasterFunction can therefore take either class.
    /// </summary>
    [ComImport()]
    [Guid("0BDC2211-71C1-48DA-9CF6-6903730E302D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SAIFunctionClass : SAIFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In()] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        /// <summary>
        /// Like the other Read, it returns nothing and works only through the passed interface
        /// pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In()] [MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In()] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In()] [MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        public virtual extern string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
