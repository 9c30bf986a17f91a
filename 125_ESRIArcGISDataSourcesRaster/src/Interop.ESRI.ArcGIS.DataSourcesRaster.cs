/*
 * Declares managed bindings for COM raster classes: a RapidEye data builder, a random raster
 * function with its argument object, and a raster attribute table manager. Each of the four pairs
 * an empty interface, tagged with CoClassAttribute and a GUID, with a ComImport class whose extern
 * InternalCall members the runtime routes to the COM object behind the instance. Strings cross as
 * BSTR, object parameters marked Struct as VARIANT, and interface types as COM interface pointers.
 * The builder's signatures chain: the crawler from GetRecommendedCrawler is the type
 * BeginConstruction takes, and the item URIs from GetNextURI or EndConstruction are the type
 * IsStale and Build take. The random function takes an arguments object through Bind, and both
 * random classes share one set of stream and XML persistence members.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    
    
    /// <summary>
    /// Builder for manipulating RapidEye data
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RapidEyeBuilderClass))]
    [System.Runtime.InteropServices.GuidAttribute("4524afb0-32f2-418d-b8ed-ead88cebd354")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface RapidEyeBuilder : IRasterBuilder2, IRasterBuilderInit
    {
    }
    
    /// <summary>
    /// Builder for manipulating RapidEye data
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DF477DC1-4AD8-4E27-9EA1-2B971536AC36")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RapidEyeBuilderClass : RapidEyeBuilder, IRasterBuilder2, IRasterBuilderInit
    {
        
        /// <summary>
        /// Takes data source settings as a property set and returns an IDataSourceCrawler, the type
        /// BeginConstruction accepts, so its result can be handed straight on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        
        /// <summary>
        /// Accepts a crawler, such as one from GetRecommendedCrawler, and returns nothing, so its
        /// effect shows only through later calls on this object or on the crawler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        
        /// <summary>
        /// The crawler item crosses as a VARIANT (UnmanagedType.Struct), so the managed object must
        /// have a VARIANT form, such as a string, number or COM object; a value the interop layer
        /// cannot convert fails at the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object crawlerItem);
        
        /// <summary>
        /// Returns one IItemURI per call, the type IsStale and Build consume; the signature carries
        /// no count or end flag, so how the sequence ends is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();
        
        /// <summary>
        /// Returns URIs together as one IItemURIArray, unlike GetNextURI, which hands them over one
        /// at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();
        
        /// <summary>
        /// Takes the same IItemURI type that GetNextURI and EndConstruction return, and answers
        /// with a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// Turns one item URI into an IBuilderItem; the URI type is the one IsStale checks, so a
        /// URI can be tested and then built.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// Unlike Build, which needs a typed IItemURI, this takes the data source as a VARIANT and
        /// answers with a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtDataSource);
        
        /// <summary>
        /// Takes and returns nothing; by default interop rules a failing COM result surfaces as an
        /// exception, which is the only feedback the call can give.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
    
    /// <summary>
    /// Gathers the argument, persistence and XML interfaces under one type so a single reference
    /// reaches all of them; CoClassAttribute names RandomFunctionArgumentsClass as its class.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RandomFunctionArgumentsClass))]
    [System.Runtime.InteropServices.GuidAttribute("05C7A5D7-6763-4959-90DB-05EE267A6848")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface RandomFunctionArguments : IRasterFunctionArguments, IRandomFunctionArguments, IRandomFunctionArguments2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
    }
    
    /// <summary>
    /// Members have no managed bodies; each call goes to the COM object, and explicit
    /// implementations give separate entries where two interfaces declare the same member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B1B794C5-696B-405F-A7AA-5AC2DC651D3E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class RandomFunctionArgumentsClass : RandomFunctionArguments, IRasterFunctionArguments, IRandomFunctionArguments, IRandomFunctionArguments2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        
        /// <summary>
        /// Looks up an argument by name, passed as a BSTR; the VARIANT result arrives as a managed
        /// object that the caller must cast to the expected type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Stores a value under Name; the value is marshalled as a VARIANT, so its managed type
        /// needs a VARIANT form. GetValue with the same name reads it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Removes the entry stored under Name, the same key used by PutValue and GetValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// Takes a geodatabase row and a property set as interface pointers and returns nothing, so
        /// its effect shows only through this object or the objects passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        
        /// <summary>
        /// Like Resolve it takes a row and property set, plus a template of type
        /// IRasterFunctionArguments, which this class implements, so another instance of it fits as
        /// the template.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        
        /// <summary>
        /// Public Init, reached through the class type; it shares its signature with the explicit
        /// IRandomFunctionArguments2.Init below. The uint Seed spans 0 to 4294967295, so a negative
        /// int must be cast before passing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, uint Seed);
        
        /// <summary>
        /// Explicit implementations of IRandomFunctionArguments2: this property and those after it
        /// are reachable only through a reference of that interface type, not through the class.
        /// </summary>
        extern IRasterInfo IRandomFunctionArguments2.RasterInfo
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Seed is an unsigned 32-bit value, the same type Init takes, so a seed read here can be
        /// passed back to Init unchanged.
        /// </summary>
        extern uint IRandomFunctionArguments2.Seed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// An enum from esriSystem; by default interop rules it crosses the COM boundary as its
        /// underlying integer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.esriRandomFunctionGeneratorType IRandomFunctionArguments2.GeneratorType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Another esriSystem enum, set and read like GeneratorType only through an
        /// IRandomFunctionArguments2 cast.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.esriRandomFunctionDistributionType IRandomFunctionArguments2.DistributionType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Both accessors pass an IDoubleArray interface pointer rather than a managed double[], so
        /// the values must be built through that interface before assignment.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IDoubleArray IRandomFunctionArguments2.DistributionArguments
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Explicit twin of the public Init: calls through an IRandomFunctionArguments2 reference
        /// land here, while calls through the class land on the public one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRandomFunctionArguments2.Init([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, uint Seed);
        
        /// <summary>
        /// Public GetClassID for calls through the class or IPersist; writes the class GUID into
        /// the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// IPersistStream gets its own GetClassID entry, so this explicit copy serves calls made
        /// through an IPersistStream reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Declared with a void result, so the call yields no value to the caller; only a failing
        /// COM result, raised as an exception, is visible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads the object's state from a COM IStream, which should hold what Save wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL passed as int: a nonzero value such as 1 asks the object to
        /// clear its dirty flag after saving, while 0 leaves it set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Reports through a _ULARGE_INTEGER out parameter the most bytes Save may write, so a
        /// caller can size the target stream first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Writes the object's state into the IXMLSerializeData object; Deserialize reads that form
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// SpecialName marks this as a property getter exposed as a method; the BSTR result arrives
        /// as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
    
    /// <summary>
    /// Groups the raster function interface with the same persistence and XML interfaces as the
    /// arguments type, and names RandomFunctionClass as its class.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RandomFunctionClass))]
    [System.Runtime.InteropServices.GuidAttribute("09029D3F-685C-45C7-9793-301B49E5D828")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface RandomFunction : IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
    }
    
    /// <summary>
    /// Holds none of the argument members; those live on RandomFunctionArgumentsClass, and Bind
    /// takes an arguments object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("655BB482-6B4E-4BFD-A1EE-831DC6B51B3E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class RandomFunctionClass : RandomFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        
        /// <summary>
        /// pArguments is marshalled as IUnknown, so any COM object passes the marshalling step, for
        /// example a RandomFunctionArgumentsClass instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Bind([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pArguments);
        
        /// <summary>
        /// Takes no parameters, unlike the Update on the arguments class, which takes a row, a
        /// property set and a template.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        /// <summary>
        /// All three parameters are input interface pointers and nothing is returned, so any output
        /// can only land in an object passed in, such as the pixel block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
        
        /// <summary>
        /// Public GetClassID for calls through the class or IPersist; the explicit copy below
        /// serves IPersistStream callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Separate entry so calls made through an IPersistStream reference resolve here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Same stream contract as the arguments class: Load expects what Save wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// A nonzero fClearDirty, such as 1, clears the dirty flag after writing; 0 keeps it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Gives the most bytes Save may write, so the stream can be sized first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Writes state into IXMLSerializeData; Deserialize below expects that same form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Property getter exposed as a method through SpecialName; the BSTR result becomes a
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
    
    /// <summary>
    /// Attribute Table manager to read Raster Attribute Tables
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RasterAttributeTableManagerClass))]
    [System.Runtime.InteropServices.GuidAttribute("FE143BF3-8D4E-415A-A7E9-A3AC29AB65A7")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface RasterAttributeTableManager : IRasterAttributeTableManager
    {
    }
    
    /// <summary>
    /// Attribute Table manager to read Raster Attribute Tables
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FE143BF3-8D4E-415A-A7E9-A3AC29AB65A7")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class RasterAttributeTableManagerClass : RasterAttributeTableManager, IRasterAttributeTableManager
    {
        
        /// <summary>
        /// Takes a table as a COM interface pointer and returns the matching IGeoDataset, also as
        /// an interface; the manager exposes no other member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGeoDataset FindGeoDataset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pVAT);
    }
}
