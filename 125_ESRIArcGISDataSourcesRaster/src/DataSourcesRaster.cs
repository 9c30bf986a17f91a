namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// <para>The Create Color Composite function combines three 8-bit bands. If you need to combine other band types, use the Colormap to RGB function.</para>
    /// </summary>
    [Guid("F293615F-594E-422F-90AE-9DFD1941CA5B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CreateColorCompositeFunctionClass : CreateColorCompositeFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// <para>Binds the specified arguments.</para>
        /// </summary>
        /// <param name="pArguments">
        /// <para>The function&apos;s arguments.</para>
        /// </param>
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        
        /// <summary>
        /// <para>Update.</para>
        /// </summary>
        public virtual extern void Update();
        
        /// <summary>
        /// <para>Reads pixels of the underlying raster.</para>
        /// </summary>
        /// <param name="pTlc">
        /// <para>pTlc</para>
        /// </param>
        /// <param name="pRaster">
        /// <para>A raster.</para>
        /// </param>
        /// <param name="pPixelBlock">
        /// <para>The pixelblock.</para>
        /// </param>
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
        
        /// <summary>
        /// <para>GetClassID.</para>
        /// </summary>
        /// <param name="pClassID">
        /// <para>The class ID.</para>
        /// </param>
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID, so this explicit implementation
        /// gives the stream interface its own slot beside the public method. Being extern, it
        /// routes to the native class like every other member here, and removing it would leave the
        /// IPersistStream vtable without a matching entry.
        /// </summary>
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// <para>IsDirty.</para>
        /// </summary>
        public virtual extern void IsDirty();
        
        /// <summary>
        /// <para>Load.</para>
        /// </summary>
        /// <param name="pstm">
        /// <para>The stream.</para>
        /// </param>
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// <para>Save.</para>
        /// </summary>
        /// <param name="pstm">
        /// <para>The stream.</para>
        /// </param>
        /// <param name="fClearDirty">
        /// <para>The clear dirty flag.</para>
        /// </param>
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// <para>GetSizeMax.</para>
        /// </summary>
        /// <param name="pcbSize">
        /// <para>Parameter</para>
        /// </param>
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// <para>Serializes.</para>
        /// </summary>
        /// <param name="data">
        /// <para>Parameter</para>
        /// </param>
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// <para>Deserializes.</para>
        /// </summary>
        /// <param name="data">
        /// <para>Parameter</para>
        /// </param>
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// <para>Gets the minimum namespace.</para>
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            // The namespace comes back as a BSTR and is converted to a managed string. The
            // property has only a getter, so this class never sets the namespace from managed
            // code.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// <para>The mosaic dataset operation parameters for creating new mosaic datasets.</para>
    /// </summary>
    [Guid("9031F735-38D2-400B-A613-8BC0B511EED6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CreateMosaicDatasetParametersClass : CreateMosaicDatasetParameters, IMosaicDatasetOperationParameters, ICreateMosaicDatasetParameters, ICreateMosaicDatasetParameters2
    {
        /// <summary>
        /// <para>Get or Set DefinitionGeometry.</para>
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ICreateMosaicDatasetParameters2.DefinitionGeometry
        {
            // The geometry crosses as a COM interface pointer rather than as a managed object, so
            // the getter returns whatever object the native class holds.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter takes the geometry as an input-only interface pointer. The native side
            // receives a reference to the caller's object, and the marshaller copies nothing back.
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// <para>Get or Set MaximumVisibleCellsize.</para>
        /// </summary>
        extern double ICreateMosaicDatasetParameters2.MaximumVisibleCellsize
        {
            // The value is a plain double that is blittable, so it needs no MarshalAs, unlike the
            // string and interface properties of this class.
            get;
            [param: In]
            set;
        }
        
        /// <summary>
        /// <para>Get or Set LODInfos.</para>
        /// </summary>
        extern IMosaicLODInfos ICreateMosaicDatasetParameters2.LODInfos
        {
            // LODInfos is exchanged as an IMosaicLODInfos interface pointer in both directions, so
            // getter and setter refer to the same native object, not to a managed copy.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// <para>Get or Set PixelType.</para>
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.rstPixelType ICreateMosaicDatasetParameters2.PixelType
        {
            // The rstPixelType enum crosses as its underlying integer value, so no MarshalAs is
            // needed.
            get;
            [param: In]
            set;
        }
        
        /// <summary>
        /// <para>Get or Set BandCount.</para>
        /// </summary>
        extern int ICreateMosaicDatasetParameters2.BandCount
        {
            // The band count crosses as a plain 32-bit integer with no conversion.
            get;
            [param: In]
            set;
        }
        
        /// <summary>
        /// <para>Get or Set MinCellsizeFieldName.</para>
        /// </summary>
        extern string ICreateMosaicDatasetParameters2.MinCellsizeFieldName
        {
            // The field name is returned as a BSTR and converted into a managed string, so the
            // caller gets its own string instance.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter marshals the managed string as a BSTR. A null string goes across as a
            // null BSTR.
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// <para>Get or Set MaxCellsizeFieldName.</para>
        /// </summary>
        extern string ICreateMosaicDatasetParameters2.MaxCellsizeFieldName
        {
            // Like MinCellsizeFieldName, this crosses as a BSTR in both directions.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// <para>Get or Set LODFieldName.</para>
        /// </summary>
        extern string ICreateMosaicDatasetParameters2.LODFieldName
        {
            // This also crosses as a BSTR in both directions, like the other field-name
            // properties.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// <para>The selected footprint FIDs in the mosaic definition dataset.</para>
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFIDSet ICreateMosaicDatasetParameters2.DefinitionFIDs
        {
            // The FID set passes as an interface pointer. Changes made to the returned set later
            // go to the object the parameters hold.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
    
    /// <summary>
    /// <para>A data source crawler that looks for CSV, TAB, or TXT files inside a given directory.</para>
    /// </summary>
    [Guid("233D70DD-B202-4B84-8F0E-60F590BBA259")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CsvCrawlerClass : CsvCrawler, IDataSourceCrawler, ICsvCrawler
    {
        /// <summary>
        /// <para>Crawls.</para>
        /// </summary>
        /// <param name="pTrackCancel">
        /// <para>The track cancel.</para>
        /// </param>
        /// <returns>
        /// <para>An IEnumVariantSimple that will return a list of full paths (BSTR) to the CSV files found.</para>
        /// </returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumVariantSimple Crawl([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
    
    /// <summary>
    /// <para>The arguments for the Curvature function.</para>
    /// </summary>
    [Guid("1657D422-4370-4D05-9E73-6C565FFC655F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CurvatureFunctionArgumentsClass : CurvatureFunctionArguments, IRasterFunctionArguments, ICurvatureFunctionArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// <para>Get Value</para>
        /// </summary>
        /// <param name="Name">
        /// <para>The name.</para>
        /// </param>
        /// <returns>
        /// <para>The value stored in the object with the specified name</para>
        /// </returns>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// <para>Put Value</para>
        /// </summary>
        /// <param name="Name">
        /// <para>The name.</para>
        /// </param>
        /// <param name="Value">
        /// <para>The value.</para>
        /// </param>
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// <para>Remove</para>
        /// </summary>
        /// <param name="Name">
        /// <para>The name.</para>
        /// </param>
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// <para>Removes all.</para>
        /// </summary>
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// <para>Resolve</para>
        /// </summary>
        /// <param name="pRow">
        /// <para>Parameter</para>
        /// </param>
        /// <param name="pPropertySet">
        /// <para>Parameter</para>
        /// </param>
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        
        /// <summary>
        /// <para>Update</para>
        /// </summary>
        /// <param name="pRow">
        /// <para>Parameter</para>
        /// </param>
        /// <param name="pPropertySet">
        /// <para>Parameter</para>
        /// </param>
        /// <param name="pTemplateArguments">
        /// <para>template arguments</para>
        /// </param>
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        
        /// <summary>
        /// <para>GetClassID</para>
        /// </summary>
        /// <param name="pClassID">
        /// <para>The class ID.</para>
        /// </param>
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// The public GetClassID serves IPersist, and this explicit implementation fills the
        /// IPersistStream slot for the same method. Each inherited COM interface keeps its own
        /// vtable, so both declarations are needed even though they share a signature.
        /// </summary>
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// <para>IsDirty</para>
        /// </summary>
        public virtual extern void IsDirty();
        
        /// <summary>
        /// <para>Load</para>
        /// </summary>
        /// <param name="pstm">
        /// <para>The stream.</para>
        /// </param>
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// <para>Save</para>
        /// </summary>
        /// <param name="pstm">
        /// <para>The stream.</para>
        /// </param>
        /// <param name="fClearDirty">
        /// <para>The clear dirty flag.</para>
        /// </param>
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// <para>GetSizeMax</para>
        /// </summary>
        /// <param name="pcbSize">
        /// <para>Parameter</para>
        /// </param>
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// <para>Serialize</para>
        /// </summary>
        /// <param name="data">
        /// <para>Parameter</para>
        /// </param>
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// <para>Deserialize</para>
        /// </summary>
        /// <param name="data">
        /// <para>Parameter</para>
        /// </param>
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// <para>Gets the minimum namespace.</para>
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            // This is a read-only BSTR property. Its value comes from the native class and cannot
            // be assigned here.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// <para>The Curvature function calculates how much the direction of slope changes across a surface and can be used to identify ridges, valleys, and plains. </para>
    /// </summary>
    [Guid("43C7A728-123B-4268-95D9-1B2BEB2D8F85")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CurvatureFunctionClass : CurvatureFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// <para>Binds.</para>
        /// </summary>
        /// <param name="pArguments">
        /// <para>The arguments.</para>
        /// </param>
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        
        /// <summary>
        /// <para>Update.</para>
        /// </summary>
        public virtual extern void Update();
        
        /// <summary>
        /// <para>Reads.</para>
        /// </summary>
        /// <param name="pTlc">
        /// <para>The TLC.</para>
        /// </param>
        /// <param name="pRaster">
        /// <para>The raster.</para>
        /// </param>
        /// <param name="pPixelBlock">
        /// <para>The pixel block.</para>
        /// </param>
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
        
        /// <summary>
        /// <para>Gets the class ID.</para>
        /// </summary>
        /// <param name="pClassID">
        /// <para>The class ID.</para>
        /// </param>
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// As in the other raster function classes, this explicit implementation satisfies the
        /// GetClassID slot of IPersistStream, while the public method above covers IPersist.
        /// </summary>
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// <para>Is dirty.</para>
        /// </summary>
        public virtual extern void IsDirty();
        
        /// <summary>
        /// <para>Loads.</para>
        /// </summary>
        /// <param name="pstm">
        /// <para>The IStream.</para>
        /// </param>
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// <para>Saves.</para>
        /// </summary>
        /// <param name="pstm">
        /// <para>The stream.</para>
        /// </param>
        /// <param name="fClearDirty">
        /// <para>The Dirty flag to be cleared.</para>
        /// </param>
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// <para>GetSizeMax.</para>
        /// </summary>
        /// <param name="pcbSize">
        /// <para>The size max.</para>
        /// </param>
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// <para>Serializes.</para>
        /// </summary>
        /// <param name="data">
        /// <para>Parameter</para>
        /// </param>
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// <para>Deserializes.</para>
        /// </summary>
        /// <param name="data">
        /// <para>The data.</para>
        /// </param>
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// <para>Gets the min namespace.</para>
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            // This is a read-only BSTR property, the same as in the other two persistable raster
            // classes in this file.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
