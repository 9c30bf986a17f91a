/*
 * Declares managed wrappers for five creatable COM classes from the ArcGIS Carto library: a layer
 * cache info object and its list, a layer description and its list, and a factory that builds
 * layer drawing descriptions from layers. Each class carries a fixed CLSID and ComImport, so
 * constructing one with new asks COM to create that coclass. Every member is an extern
 * InternalCall, which the runtime routes to the matching slot of the native object's interface
 * rather than to managed code. The four description and cache classes persist either through
 * IXMLSerialize, using Serialize and Deserialize over an IXMLSerializeData, or through
 * IPersistStream, using Load and Save over an IStream.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.GeoDatabaseDistributed;

namespace ESRI.ArcGIS.Carto {
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach this object
    /// only through the interfaces it lists, such as ILayerCacheInfo or IXMLSerialize, while
    /// FCanCreate marks the coclass as creatable.
    /// </summary>
    [Guid("147fe50c-be24-4b85-8cdd-57ea2d3846ae")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class LayerCacheInfoClass : ILayerCacheInfo, LayerCacheInfo, IXMLSerialize, IPersistStream, IDocumentVersionSupportGEN, IXMLVersionSupport
    {
        /// <summary>
        /// Writes the object's state into data, which is passed to the native side as a COM
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        /// <summary>
        /// Returns through the out parameter the CLSID that a reader of a saved stream uses to
        /// recreate this object before calling Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        /// <summary>
        /// Declared void, so a failing HRESULT from the native call is raised as an exception, and
        /// no other result value comes back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads from the stream's current position what Save wrote, so the stream must be
        /// positioned where the matching Save began.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL: any nonzero value asks the object to reset its dirty flag
        /// after writing, while zero leaves the flag as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// Reports through pcbSize, an unsigned 64-bit value, the most bytes Save may need, so a
        /// caller can size the stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
        
        /// <summary>
        /// The return is marshaled as a VARIANT (UnmanagedType.Struct), so it arrives as a boxed
        /// object that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
        
        /// <summary>
        /// Read-only; on each get the native BSTR is converted to a new managed string.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// A COM list of ILayerCacheInfo items, where Add appends, Insert places an item at Index, and
    /// Remove and RemoveAll drop entries, each acting on the native collection.
    /// </summary>
    [Guid("a121731c-8b62-4d15-8e0c-8e10b49bb9ab")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LayerCacheInfosClass : ILayerCacheInfos, LayerCacheInfos, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
    {
        /// <summary>
        /// Index goes straight to the native list with no managed check, so an out-of-range value
        /// can only be reported by the native call as a failing HRESULT, which surfaces as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// Takes an ILayerCacheInfo, such as a LayerCacheInfoClass instance, marshaled as a COM
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ILayerCacheInfo pLayerCacheInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ILayerCacheInfo pLayerCacheInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        /// <summary>
        /// This public GetClassID serves IPersistStream, while the explicit IPersist.GetClassID
        /// below is reached only through an IPersist reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Get the class ID - IPersist Implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        
        /// <summary>
        /// Minimum namespace support string.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Besides ILayerDescription, this object also answers to IMapTableDescription and
    /// IMapTableTimeDescription, so one instance can be handed to code expecting any of these
    /// views.
    /// </summary>
    [Guid("5d9e564d-930c-4179-b108-4cea9b4acf01")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LayerDescriptionClass : ILayerDescription, LayerDescription, IMapTableDescription, IMapTableTimeDescription, IXMLSerialize, IPersistStream, IPersist
    {
        /// <summary>
        /// Explicit implementation: ID is reachable only after casting to IMapTableDescription, not
        /// from a LayerDescriptionClass reference.
        /// </summary>
        extern int IMapTableDescription.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// Also explicit; both accessors marshal through BSTR, so setting it converts the managed
        /// string into a BSTR for the native object.
        /// </summary>
        extern string IMapTableDescription.DefinitionExpression { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Get the class ID - IPersist Implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }

    /// <summary>
    /// Follows the same list pattern as LayerCacheInfosClass, with the same persistence and
    /// version-support interfaces, but holds ILayerDescription items.
    /// </summary>
    [ComImport]
    [Guid("f26524f6-6a5d-4717-a0c2-a79eb9123ded")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LayerDescriptionsClass : ILayerDescriptions, LayerDescriptions, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ILayerDescription LayerDescription);
        
        /// <summary>
        /// Takes the position first and the description second, matching the order of the native
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ILayerDescription LayerDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Get the class ID - IPersist Implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }

    /// <summary>
    /// Implements no persistence interfaces and only turns an ILayer into an
    /// ILayerDrawingDescription.
    /// </summary>
    [Guid("2e331b54-c03a-4e6f-8ea9-cc596d08f01f")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class LayerDrawingDescriptionFactoryClass : ILayerDrawingDescriptionFactory, LayerDrawingDescriptionFactory
    {
        /// <summary>
        /// Takes the same ILayer argument as CreateLayerDrawingDescription, so a caller can test a
        /// layer here before asking for its description.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCreate([In] [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        
        /// <summary>
        /// The result comes back as a COM interface pointer, wrapped by the runtime and typed as
        /// ILayerDrawingDescription.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILayerDrawingDescription CreateLayerDrawingDescription([In] [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
    }
}
