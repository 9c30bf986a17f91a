/*
 * Declares managed wrappers for three COM classes, so .NET code can create and call raster
 * components whose behaviour lives entirely in native code. Each class carries ComImport and a
 * Guid, so `new` creates the COM object registered under that CLSID. Every member is extern with
 * InternalCall, so the runtime forwards each call to the COM object through the matching
 * interface, converts arguments as the MarshalAs attributes say, and turns failing HRESULTs into
 * exceptions. No managed state exists; all state sits in the COM object. The signatures link the
 * types: StretchFunctionClass.Bind accepts any object, such as an arguments instance, and builder
 * URIs feed IsStale and Build.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster {
    
    
    /// <summary>
    /// Comp Class for IStretchFunctionArguments
    /// </summary>
    [Guid("D8261E56-178A-4A52-915B-788F9393951C")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class StretchFunctionArgumentsClass : StretchFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IStretchFunctionArguments, IStretchFunctionArguments2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        
        /// <summary>
        /// Returns the named argument as a VARIANT, which the runtime converts to a managed object;
        /// the name crosses as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The value is marshalled as a VARIANT, so primitives, strings and COM objects are all
        /// accepted; what is stored is decided by the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Removes a single named argument; whether an unknown name is ignored or reported as an
        /// exception is decided in native code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// The row and the property set are passed as interface pointers, and a null reference
        /// reaches the COM object as a null pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        
        /// <summary>
        /// The template parameter is typed as IRasterFunctionArguments, which this class implements
        /// itself, so another instance of it fits there.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        
        /// <summary>
        /// These explicit members have the same shape as the public ones but serve only calls made
        /// through an IRasterFunctionArguments2 reference, which dispatch through that interface's
        /// own slots.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRasterFunctionArguments2.GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Reached only after a cast to IRasterFunctionArguments2; the VARIANT conversion of the
        /// value matches the public PutValue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();
        
        /// <summary>
        /// Row and property set pass as interface pointers, as in the public Resolve.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        
        /// <summary>
        /// Returns an IJSONObject interface pointer; the managed side adds no conversion of its
        /// own.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();
        
        /// <summary>
        /// The mapper parameter is a second interface pointer that may be passed as null; how the
        /// COM object treats null is not visible here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FromJSON([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
        
        /// <summary>
        /// Marshalled as IUnknown, so any COM object is accepted, and a managed object is wrapped
        /// in a COM-callable wrapper. Like every IStretchFunctionArguments2 property below, it is
        /// only reachable through a cast to that interface.
        /// </summary>
        extern object IStretchFunctionArguments2.Raster {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// The enum crosses the boundary as its underlying integer value, with no managed check
        /// that it is a defined member.
        /// </summary>
        extern esriRasterStretchType IStretchFunctionArguments2.StretchType {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Passed as an IDoubleArray interface pointer, so the COM object and the caller share the
        /// same array object rather than a copy.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IDoubleArray IStretchFunctionArguments2.Gamma {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Typed as a plain IArray, so the element type of the statistics is not fixed by this
        /// signature.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IArray IStretchFunctionArguments2.Statistics {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Also a plain IArray; nothing here ties its length to that of Statistics.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IArray IStretchFunctionArguments2.Histograms {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// A double passed by value with no managed range check; any limit is enforced, if at all,
        /// inside the COM object.
        /// </summary>
        extern double IStretchFunctionArguments2.NumberOfStandardDeviations {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// In COM interop a bool defaults to VARIANT_BOOL, so true and false cross as -1 and 0.
        /// </summary>
        extern bool IStretchFunctionArguments2.UseGamma {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Min and Max are independent doubles; nothing in managed code keeps Min below Max.
        /// </summary>
        extern double IStretchFunctionArguments2.Min {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern double IStretchFunctionArguments2.Max {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Like Min and Max, the percent values have no managed range check.
        /// </summary>
        extern double IStretchFunctionArguments2.MinPercent {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern double IStretchFunctionArguments2.MaxPercent {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Writes the class identifier into the out Guid; this public method serves IPersist calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Separate explicit slot so that calls through IPersistStream dispatch through that
        /// interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Declared void, so only failing HRESULTs reach the caller, as exceptions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads the object's state from the given stream; the stream position afterwards is
        /// managed by the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL passed as int; under the IPersistStream contract any nonzero
        /// value asks the object to clear its dirty flag after saving.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// The size comes back in the out _ULARGE_INTEGER structure rather than as a return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Writes state into the IXMLSerializeData object supplied by the caller; Deserialize reads
        /// it back through the same interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// SpecialName marks this as a property accessor, so the BSTR result is read through this
        /// getter method.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_MinNamespaceSupported();

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Values is a VARIANT array, read-only here like Names and FileList.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
    
    /// <summary>
    /// Comp Class for IStretchFunction
    /// </summary>
    [Guid("E0C3A6D6-8892-4076-B614-255717A5CFDF")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class StretchFunctionClass : StretchFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, IRasterKeyProperties {
        
        /// <summary>
        /// Takes the arguments as a bare IUnknown, so the static type does not restrict what may be
        /// bound.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure surfaces only as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        /// <summary>
        /// The top-left point, raster and pixel block all cross as interface pointers, so the COM
        /// object works on the caller's own pixel block object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
        
        /// <summary>
        /// Public slot for IPersist; the explicit one below serves IPersistStream.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int standing for a COM BOOL, so nonzero means true.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_MinNamespaceSupported();
        
        /// <summary>
        /// Property values cross as VARIANTs and names as BSTRs, as in the arguments class.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string sName, [In] [MarshalAs(UnmanagedType.Struct)] object vtValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProperty([In] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// Names and values come back as two separate out arrays.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllProperties([Out] [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppNames, [Out] [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray ppValues);
        
        /// <summary>
        /// The band variants add an int BandIndex; its valid range is not checked in managed code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBandProperty([In] [MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetBandProperty([In] [MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex, [In] [MarshalAs(UnmanagedType.Struct)] object vtValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveBandProperty([In] [MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
        
        /// <summary>
        /// Returns one band's names and values through two out arrays, like GetAllProperties.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllBandProperties([In] int BandIndex, [Out] [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppNames, [Out] [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray ppValues);
    }
    
    /// <summary>
    /// Comp Class for ISuperViewBuilder
    /// </summary>
    [Guid("A8089E68-4D19-4F5C-8EB0-5790E5ADB36E")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SuperViewBuilderClass : SuperViewBuilder, IRasterBuilder2, IRasterBuilderInit {
        
        /// <summary>
        /// The returned crawler has the type that BeginConstruction takes, so its result can be
        /// passed straight on.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([In] [MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        
        /// <summary>
        /// The crawler item crosses as a VARIANT, so its type is not fixed by this signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([In] [MarshalAs(UnmanagedType.Struct)] object crawlerItem);
        
        /// <summary>
        /// Returns one IItemURI, the type that IsStale and Build take.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();
        
        /// <summary>
        /// Returns the URIs as an IItemURIArray rather than one at a time.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();
        
        /// <summary>
        /// Takes an IItemURI, such as one from GetNextURI, and returns a bool with VARIANT_BOOL
        /// marshalling.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([In] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// Turns one IItemURI into an IBuilderItem interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([In] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// The data source is a VARIANT, so callers may pass any object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([In] [MarshalAs(UnmanagedType.Struct)] object vtDataSource);
        
        /// <summary>
        /// Has no parameters or result, so a failed validation can only appear as an exception from
        /// the failing HRESULT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
}
