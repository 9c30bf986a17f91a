/*
 * Declares three creatable COM classes: tile-cache settings, tile image settings and a tiles
 * table. Each is a ComImport stub whose extern members have no managed body, so the runtime
 * forwards every call to the COM object registered under the class Guid. With
 * ClassInterfaceType.None no class interface is generated, so callers reach the members through
 * the interfaces listed on each class. Per the MarshalAs attributes, strings cross as BSTR and
 * interface arguments as COM interface pointers.
 */
namespace ESRI.ArcGIS.Carto {
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using System;
    
    
    /// <summary>
    /// Constructing this type with new makes the runtime create the COM class whose CLSID is this
    /// Guid, which FCanCreate marks as creatable.
    /// </summary>
    [ComImport()]
    [Guid("01312017-7D38-4D2B-91A0-05C548ADE7F3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TileCacheInfoClass : TileCacheInfo, ITileCacheInfo, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport {
        
        /// <summary>
        /// Takes no arguments, so it works only from state already set on the COM object, such as
        /// the tile size.
        /// </summary>
        public extern virtual void ComputeResolutions();
        
        public extern virtual void ComputeScales();

        public extern virtual int TileCols {
            get;
            // In() on the setter value marks it as passed from the caller to the COM object only.
            [param: In()]
            set;
        }

        public extern virtual int TileRows {
            get;
            [param: In()]
            set;
        }
        
        public extern virtual void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        public extern virtual void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        public extern virtual void GetClassID(out System.Guid pClassID);

        public extern virtual void IsDirty();

        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        public extern virtual void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The explicit implementation binds the IPersist slot separately from the public
        /// GetClassID, which serves IPersistStream, so both interfaces resolve to a member.
        /// </summary>
        extern void IPersist.GetClassID(out System.Guid pClassID);

        public extern virtual string MinNamespaceSupported {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Built like the class above, but it also lists IDocumentVersionSupportGEN, which adds the two
    /// version-check members below.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("0CA787D5-FCAE-412D-85D8-61AA304B1AE1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TileImageInfoClass : TileImageInfo, ITileImageInfo2, IXMLSerialize, IPersistStream, IPersist, IDocumentVersionSupportGEN, IXMLVersionSupport {
        
        public extern virtual void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        public extern virtual void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        public extern virtual void GetClassID(out System.Guid pClassID);

        public extern virtual void IsDirty();

        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        public extern virtual void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        extern void IPersist.GetClassID(out System.Guid pClassID);

        public extern virtual bool IsSupportedAtVersion([In()] elteLixVersion docVersion);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the returned object as a COM VARIANT.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Struct)]
        public extern virtual object ConvertToSupportedObject([In()] elteLixVersion docVersion);

        public extern virtual string MinNamespaceSupported {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// A creatable COM class reached only through ITilesTable.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2BAA0016-13B7-492C-8D9F-53EEF13A1FE0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TilesTableClass : TilesTable, ITilesTable {
        
        /// <summary>
        /// Takes the column range txStart..txEnd before the row range tyStart..tyEnd.
        /// </summary>
        public extern virtual void Create([In()] [MarshalAs(UnmanagedType.BStr)] string levelCacheDir, [In()] [MarshalAs(UnmanagedType.BStr)] string Format, [In()] int txStart, [In()] int txEnd, [In()] int tyStart, [In()] int tyEnd);
        
        /// <summary>
        /// Unlike Create, this method and the per-tile methods below take the row index ty before
        /// the column tx, so swapping the arguments addresses a different tile.
        /// </summary>
        public extern virtual void Delete([In()] [MarshalAs(UnmanagedType.BStr)] string levelCacheDir, [In()] [MarshalAs(UnmanagedType.BStr)] string Format, [In()] int ty, [In()] int tx);
        
        public extern virtual void Open([In()] [MarshalAs(UnmanagedType.BStr)] string levelCacheDir, [In()] int ty, [In()] int tx, [In()] bool forReadOnly);
        
        public extern virtual void Close();
        
        public extern virtual int GetOffset([In()] int ty, [In()] int tx);
        
        /// <summary>
        /// The tile content is handed over as a COM IStream pointer rather than a managed byte
        /// array.
        /// </summary>
        public extern virtual int InsertTile([In()] int ty, [In()] int tx, [In()] [MarshalAs(UnmanagedType.Interface)] IStream pStream);
        
        [return : MarshalAs(UnmanagedType.Interface)]
        public extern virtual IStream QueryTile([In()] int ty, [In()] int tx);
        
        public extern virtual void UpdateTile([In()] int ty, [In()] int tx, [In()] [MarshalAs(UnmanagedType.Interface)] IStream pStream);
        
        public extern virtual bool IsLocked();
        
        public extern virtual int GetTileCount();
        
        /// <summary>
        /// Takes the layer cache directory, while Create, Delete and Open take a level cache
        /// directory.
        /// </summary>
        public extern virtual bool Exists([In()] [MarshalAs(UnmanagedType.BStr)] string layerCacheDir, [In()] int ty, [In()] int tx);
    }
}
