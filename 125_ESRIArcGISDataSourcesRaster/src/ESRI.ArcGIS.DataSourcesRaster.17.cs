using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster {
    
    
    /// <summary>
    /// Class SpectralConversionFunctionClass
    /// </summary>
    [Guid("35EEAD6E-D973-41AC-837D-F16F6023E256")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpectralConversionFunctionClass : SpectralConversionFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        
        /// <summary>
        /// Method Bind
        /// </summary>
        /// <param name="pArguments">An Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In()] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        
        /// <summary>
        /// Method Update
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        /// <summary>
        /// Method Read
        /// </summary>
        /// <param name="pTlc">An IPnt</param>
        /// <param name="pRaster">An IRaster</param>
        /// <param name="pPixelBlock">An IPixelBlock</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
        
        /// <summary>
        /// Method GetClassID
        /// </summary>
        /// <param name="pClassID">A Guid</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// COM's IPersistStream begins with IPersist's GetClassID, so the managed IPersistStream
        /// declares that method again and needs its own binding. This explicit implementation
        /// covers calls made through an IPersistStream reference. The public GetClassID above
        /// covers calls through IPersist. There is no managed body: extern with InternalCall hands
        /// the call to the wrapped COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Method IsDirty
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Method Load
        /// </summary>
        /// <param name="pstm">An IStream</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Method Save
        /// </summary>
        /// <param name="pstm">An IStream</param>
        /// <param name="fClearDirty">A Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// Method GetSizeMax
        /// </summary>
        /// <param name="pcbSize">A tagULARGE_INTEGER</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Method Serialize
        /// </summary>
        /// <param name="data">An IXMLSerializeData</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Method Deserialize
        /// </summary>
        /// <param name="data">An IXMLSerializeData</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Property MinNamespaceSupported
        /// </summary>
        public virtual extern string MinNamespaceSupported {
            // MethodImpl sits on the accessor, not the property, because the attribute applies
            // only to methods and a property getter is one. There is no setter, so callers can
            // read the minimum supported namespace but never assign it. The BSTR the COM object
            // returns is marshalled into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Class SpectralUnmixingFunctionArgumentsClass
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8B9E53D4-713E-44A1-9AC4-F5BB61FAA0C3")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpectralUnmixingFunctionArgumentsClass : SpectralUnmixingFunctionArguments, IRasterFunctionArguments, ISpectralUnmixingFunctionArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        
        /// <summary>
        /// Method GetValue
        /// </summary>
        /// <param name="Name">A String</param>
        /// <returns>A VARIANT</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Method PutValue
        /// </summary>
        /// <param name="Name">A String</param>
        /// <param name="Value">A VARIANT</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Method Remove
        /// </summary>
        /// <param name="Name">A String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Method RemoveAll
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// Method Resolve
        /// </summary>
        /// <param name="pRow">An IRow</param>
        /// <param name="pPropertySet">An IPropertySet</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        
        /// <summary>
        /// Method Update
        /// </summary>
        /// <param name="pRow">An IRow</param>
        /// <param name="pPropertySet">An IPropertySet</param>
        /// <param name="pTemplateArguments">An IRasterFunctionArguments</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In()] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        
        /// <summary>
        /// Method GetClassID
        /// </summary>
        /// <param name="pClassID">A Guid</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// This is the same split as in the function class. This explicit member binds
        /// IPersistStream's own GetClassID slot, and the public GetClassID above binds IPersist's.
        /// Keep both, so a call through either interface reaches the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Method IsDirty
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Method Load
        /// </summary>
        /// <param name="pstm">An IStream</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Method Save
        /// </summary>
        /// <param name="pstm">An IStream</param>
        /// <param name="fClearDirty">A Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// Method GetSizeMax
        /// </summary>
        /// <param name="pcbSize">A tagULARGE_INTEGER</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Method Serialize
        /// </summary>
        /// <param name="data">An IXMLSerializeData</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Method Deserialize
        /// </summary>
        /// <param name="data">An IXMLSerializeData</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Property MinNamespaceSupported
        /// </summary>
        public virtual extern string MinNamespaceSupported {
            // MethodImpl is on the getter because it targets methods only. The property is
            // read-only, and its BSTR result is marshalled into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Class SpectralUnmixingFunctionClass
    /// </summary>
    [Guid("4A707BDA-88E8-472D-A356-089ACE433279")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpectralUnmixingFunctionClass : SpectralUnmixingFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        
        /// <summary>
        /// Method Bind
        /// </summary>
        /// <param name="pArguments">An Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In()] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        
        /// <summary>
        /// Method Update
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        /// <summary>
        /// Method Read
        /// </summary>
        /// <param name="pTlc">An IPnt</param>
        /// <param name="pRaster">An IRaster</param>
        /// <param name="pPixelBlock">An IPixelBlock</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
        
        /// <summary>
        /// Method GetClassID
        /// </summary>
        /// <param name="pClassID">A Guid</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// The explicit IPersistStream.GetClassID keeps that interface's slot bound apart from the
        /// public GetClassID, which serves IPersist. The layout is identical to the other two
        /// raster function classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Method IsDirty
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Method Load
        /// </summary>
        /// <param name="pstm">An IStream</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Method Save
        /// </summary>
        /// <param name="pstm">An IStream</param>
        /// <param name="fClearDirty">A Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// Method GetSizeMax
        /// </summary>
        /// <param name="pcbSize">A tagULARGE_INTEGER</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Method Serialize
        /// </summary>
        /// <param name="data">An IXMLSerializeData</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Method Deserialize
        /// </summary>
        /// <param name="data">An IXMLSerializeData</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Property MinNamespaceSupported
        /// </summary>
        public virtual extern string MinNamespaceSupported {
            // MethodImpl belongs on the getter, which is a method, and not on the property. There
            // is no setter, so the value can only be read.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Class Spot6FileCrawlerClass
    /// </summary>
    [Guid("D28525C9-F74C-4B0C-AF39-8C5B181C943E")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class Spot6FileCrawlerClass : Spot6FileCrawler, IDataSourceCrawler2, IFileCrawler, IFileCrawler2, IFileCrawler3, IItemPaths, IItemPaths2, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        
        /// <summary>
        /// Method Crawl
        /// </summary>
        /// <param name="pTrackCancel">An ITrackCancel</param>
        /// <returns>An IEnumVariantSimple</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumVariantSimple Crawl([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        
        /// <summary>
        /// Method GetPaths
        /// </summary>
        /// <returns>An IStringArray</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPaths();
        
        /// <summary>
        /// Method ReplacePaths
        /// </summary>
        /// <param name="pOldPaths">An IStringArray</param>
        /// <param name="pNewPaths">An IStringArray</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePaths([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);
        /// <summary>
        /// IItemPaths2 declares GetPaths and ReplacePaths again instead of only adding to
        /// IItemPaths, so each interface gets its own binding. The public GetPaths above answers
        /// calls through IItemPaths. This explicit one answers calls through an IItemPaths2
        /// reference. GetPathsEx further down is the member that takes an options object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IStringArray IItemPaths2.GetPaths();
        /// <summary>
        /// This pairs with the explicit GetPaths above. It gives IItemPaths2.ReplacePaths its own
        /// binding, separate from the public ReplacePaths, which serves IItemPaths. Both pass their
        /// two string arrays straight to the COM object with no managed checks, so any rule about
        /// how old and new paths match up is enforced only there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IItemPaths2.ReplacePaths([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);
        
        /// <summary>
        /// Method GetPathsEx
        /// </summary>
        /// <param name="pOptions">An IItemPathsOptions</param>
        /// <returns>An IStringArray</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPathsEx([In()] [MarshalAs(UnmanagedType.Interface)] IItemPathsOptions pOptions);
        
        /// <summary>
        /// Method Serialize
        /// </summary>
        /// <param name="data">An IXMLSerializeData</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Method Deserialize
        /// </summary>
        /// <param name="data">An IXMLSerializeData</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Method GetClassID
        /// </summary>
        /// <param name="pClassID">A Guid</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Method IsDirty
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Method Load
        /// </summary>
        /// <param name="pstm">An IStream</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Method Save
        /// </summary>
        /// <param name="pstm">An IStream</param>
        /// <param name="fClearDirty">A Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// Method GetSizeMax
        /// </summary>
        /// <param name="pcbSize">A tagULARGE_INTEGER</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Here the roles are reversed from the raster function classes. This crawler has no
        /// explicit IPersistStream.GetClassID, so the public GetClassID above serves
        /// IPersistStream, and this explicit member binds IPersist's GetClassID. Either way the
        /// call goes to the wrapped COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Property MinNamespaceSupported
        /// </summary>
        public virtual extern string MinNamespaceSupported {
            // MethodImpl is on the getter because the attribute targets methods. The property has
            // no setter, and the returned BSTR is marshalled into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IFileCrawler.Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IFileCrawler.Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// Class SpotBuilderClass
    /// </summary>
    [Guid("18453678-A175-4EF1-90FA-B793B1F33E6F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpotBuilderClass : SpotBuilder, IRasterBuilder2, IRasterBuilderInit {
        
        /// <summary>
        /// Method GetRecommendedCrawler
        /// </summary>
        /// <param name="pDataSourceProperties">An IPropertySet</param>
        /// <returns>An IDataSourceCrawler</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        
        /// <summary>
        /// Method BeginConstruction
        /// </summary>
        /// <param name="pCrawler">An IDataSourceCrawler</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([In()] [MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        
        /// <summary>
        /// Method ConstructURIs
        /// </summary>
        /// <param name="crawlerItem">A VARIANT</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([In()] [MarshalAs(UnmanagedType.Struct)] object crawlerItem);
        
        /// <summary>
        /// Method GetNextURI
        /// </summary>
        /// <returns>An IItemURI</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();
        
        /// <summary>
        /// Method EndConstruction
        /// </summary>
        /// <returns>An IItemURIArray</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();
        
        /// <summary>
        /// Method IsStale
        /// </summary>
        /// <param name="pItemURI">An IItemURI</param>
        /// <returns>A VARIANT_BOOL</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([In()] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// Method Build
        /// </summary>
        /// <param name="pItemURI">An IItemURI</param>
        /// <returns>An IBuilderItem</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([In()] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// Method CanBuild
        /// </summary>
        /// <param name="vtDataSource">A VARIANT</param>
        /// <returns>A VARIANT_BOOL</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([In()] [MarshalAs(UnmanagedType.Struct)] object vtDataSource);
        
        /// <summary>
        /// Method Validate
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
}
