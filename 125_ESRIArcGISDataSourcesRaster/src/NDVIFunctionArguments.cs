/*
 * Declares managed COM interop wrappers for four raster coclasses: an argument set for the NDVI
 * raster function, the NDVI function itself, a NoData pixel filter and a keyed object cache. Each
 * class is a [ComImport] type whose members are extern InternalCall declarations with no managed
 * body; the runtime creates the underlying COM object and routes every call to it, marshaling
 * strings as BSTR and object values as VARIANT or IUnknown as the attributes state. Each paired
 * interface carries the same Guid as its class plus a CoClass attribute, so new NDVIFunction() in
 * C# creates an NDVIFunctionClass. Argument, function and cache objects also expose stream
 * persistence, and the first two XML serialization as well.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster
{ 
	#region Class NDVIFunctionArgumentsClass
	/// <summary>
	/// NDVIFunctionArgumentsClass
	///
	/// <para>Summary:</para>
	/// <para>The set of arguments given to a raster function to describe how a raster or block of pixels will be used in that function and 
	/// any specified parameters.</para>
	///  </summary>
	[ComVisible(false)]
	[ComImport]
	[CoClass(typeof(NDVIFunctionArgumentsClass))]
	[Guid("F7871DDD-26CD-40D1-B86E-F5308E3828E2")]
	public interface NDVIFunctionArguments : INDVIFunctionArguments3, IRasterFunctionArguments2
	{}

	/// <summary>
	/// Creatable COM class with ClassInterfaceType.None, so no class interface is exposed and
	/// callers reach it only through the listed interfaces; one object answers the generic
	/// name/value argument calls, the band properties of INDVIFunctionArguments2 and 3, and stream,
	/// XML and JSON persistence.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F7871DDD-26CD-40D1-B86E-F5308E3828E2")]
	public class NDVIFunctionArgumentsClass : NDVIFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, INDVIFunctionArguments, INDVIFunctionArguments2, INDVIFunctionArguments3, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		/// <summary>
		/// Looks up an argument by name; the name crosses as a BSTR and the value returns as a
		/// VARIANT, so callers get a boxed number, string or COM object and must cast it
		/// themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Stores Value under Name as a VARIANT; a later GetValue with the same name reads it back
		/// from the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Drops a single named argument, whereas RemoveAll below empties the whole set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Returns nothing, so its effect can only be seen on this object or on the passed row and
		/// property set, which cross as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

		/// <summary>
		/// The template is typed as the base IRasterFunctionArguments, so any argument set can be
		/// passed here, not only an NDVI one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		/// <summary>
		/// Explicit implementations for IRasterFunctionArguments2: a call made through a reference
		/// of that interface type runs these instead of the public virtual methods above, but both
		/// are extern and reach the same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRasterFunctionArguments2.GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Resolve([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Update([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		/// <summary>
		/// ToJSON returns the arguments as an IJSONObject; FromJSON reads one back into this object
		/// and takes a template mapper as its second parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IJSONObject ToJSON();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromJSON([In] [MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

		/// <summary>
		/// Raster is typed object and marshaled as IUnknown, so the C# compiler accepts any COM
		/// object here; whether it is a usable raster is up to the COM side.
		/// </summary>
		extern object INDVIFunctionArguments2.Raster
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		/// <summary>
		/// Band numbers as ints. Going by the NDVI formula in the summary below, swapping the two
		/// IDs negates the result: with infrared 0.5 and visible 0.1 the index is 0.4 / 0.6 ≈ 0.67,
		/// while the swapped pair gives -0.4 / 0.6 ≈ -0.67.
		/// </summary>
		extern int INDVIFunctionArguments2.VisibleBandID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int INDVIFunctionArguments2.InfraredBandID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The INDVIFunctionArguments3 view repeats Raster and both band IDs as separate explicit
		/// members; which set runs depends only on the interface type of the reference used.
		/// </summary>
		extern object INDVIFunctionArguments3.Raster
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		extern int INDVIFunctionArguments3.VisibleBandID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int INDVIFunctionArguments3.InfraredBandID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// MissingBandAction is an esriMissingBandAction enum value passed straight through to the
		/// COM object.
		/// </summary>
		extern esriMissingBandAction INDVIFunctionArguments3.MissingBandAction
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The version-3 interface adds a name and a wavelength for each band next to the IDs, plus
		/// this tolerance as a double.
		/// </summary>
		extern double INDVIFunctionArguments3.WavelengthMatchTolerance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern string INDVIFunctionArguments3.VisibleBandName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string INDVIFunctionArguments3.InfraredBandName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern double INDVIFunctionArguments3.VisibleBandWavelength
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double INDVIFunctionArguments3.InfraredBandWavelength
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The public GetClassID serves IPersist, while the explicit one below fills the
		/// IPersistStream slot; both write the class Guid into the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		/// <summary>
		/// Declared void, so the dirty state is not returned as a value from this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int carrying a COM BOOL: nonzero asks the object to clear its dirty
		/// flag once the save succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports through the out parameter the largest byte count Save may write, as a 64-bit
		/// unsigned _ULARGE_INTEGER.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Serialize and Deserialize write and read this object through an IXMLSerializeData, the
		/// XML counterpart of Save and Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// Read-only BSTR reported by the COM object for IXMLVersionSupport; there is no setter.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		// IRasterFunctionArguments2 members, as the interface declares them.
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Values is read-only and comes back as an esriSystem IVariantArray.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// FileList is read-only and comes back as an esriSystem IStringArray.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
	#endregion

	#region Class NDVIFunctionClass
	/// <summary>
	/// NDVIFunctionClass
	///
	/// <para>Summary:</para>
	/// <para>Raster function that computes normalized difference vegetation index. Formula:  NDVI = (Infrared - Visible) / (Infrared + Visible) Contrast stretch is automatically applied such that display values range from 0% as dark NDVI to 100% as bright NDVI. This requires the rasterfunction to read all the pixels, and may result in longer draw times for large extents.</para>
	/// <para>Remarks:</para>
	/// <para>The NDVI function works with display raster, and can use either a Red/Infrared combination or an Infrared/Visible combination.</para>
	///  </summary>
	[ComVisible(false)]
	[ComImport]
	[CoClass(typeof(NDVIFunctionClass))]
	[Guid("1F3AC8E8-3011-4B87-8D4A-8150A81FDC58")]
	public interface NDVIFunction : IRasterFunction
	{}

	/// <summary>
	/// Creatable NDVI raster function with no band properties of its own; band choices reach it
	/// only through the arguments object handed to Bind.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("1F3AC8E8-3011-4B87-8D4A-8150A81FDC58")]
	public class NDVIFunctionClass : NDVIFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		/// <summary>
		/// pArguments is marshaled as IUnknown, so the compiler accepts any object and only the COM
		/// side decides whether it is a suitable argument set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		/// <summary>
		/// Takes no parameters, so it works only from state the object already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// <summary>
		/// Returns nothing, so any pixels it produces must be written into the passed pixel block.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

		/// <summary>
		/// Persistence members mirror those of NDVIFunctionArgumentsClass, with the same split of
		/// GetClassID between IPersist and an explicit IPersistStream slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	#endregion

	#region Class NoDataFilterClass
	/// <summary>
	/// NoDataFilterClass
	///
	/// <para>Summary:</para>
	/// <para>Filter used to determine if IPixelBlock has any invalid data elements that except for those associated with the bor</para>
	/// der.  It detects both NoData as defined through the IRasterInfo interface of a raster as well as excluded values within t
	/// he value range of a raster.
	///  </summary>
	[ComVisible(false)]
	[ComImport]
	[CoClass(typeof(NoDataFilterClass))]
	[Guid("57E02DB1-85BD-454A-ABB9-D16A7F8AE1D2")]
	public interface NoDataFilter : IPixelFilter, INoDataFilter
	{}

	/// <summary>
	/// Creatable pixel filter whose three members cover both IPixelFilter and INoDataFilter, as
	/// none are implemented explicitly.
	/// </summary>
	[ComImport]
	[Guid("57E02DB1-85BD-454A-ABB9-D16A7F8AE1D2")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class NoDataFilterClass : NoDataFilter, IPixelFilter, INoDataFilter
	{
		/// <summary>
		/// Hidden from type-library browsers; Columns and Rows are passed by reference in both
		/// directions, so callers must initialise them and then read the filter size back from
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void GetSize([In] [Out] ref int Columns, [In] [Out] ref int Rows);

		/// <summary>
		/// Same in/out convention as GetSize, returning the centre column and row in the referenced
		/// ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void GetCenterPosition([In] [Out] ref int atColumn, [In] [Out] ref int atRow);

		/// <summary>
		/// Returns nothing, so any result of the check is left in or on the passed block object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Filter([In] [MarshalAs(UnmanagedType.Interface)] IPixelBlock pBlock);
	}
	#endregion

	#region Class ObjectMemoizerClass
	/// <summary>
	/// ObjectMemoizerClass
	///
	/// <para>Summary:</para>
	/// <para>Classs that allows users to memoize (cache) objects as a key/value pare, and then retrieve that object using the ke</para>
	/// y.
	///  </summary>
	[ComVisible(false)]
	[ComImport]
	[CoClass(typeof(ObjectMemoizerClass))]
	[Guid("3A857A42-5EBE-41B0-8AB2-4E6CD573201F")]
	public interface ObjectMemoizer : IObjectMemoizer2, IObjectMemoizerDiskCache, IPersistStream
	{}

	/// <summary>
	/// Creatable keyed cache of COM objects that can also be persisted to a stream.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3A857A42-5EBE-41B0-8AB2-4E6CD573201F")]
	public class ObjectMemoizerClass : ObjectMemoizer, IObjectMemoizer, IObjectMemoizer2, IObjectMemoizerDiskCache, IPersistStream, IPersist
	{
		/// <summary>
		/// The key is marshaled as a VARIANT, so numbers and strings both work as keys; the object
		/// is marshaled as IUnknown, so it must be a COM-visible object. Despite its name, ppObject
		/// is an input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Struct)] object vtKey, [In] [MarshalAs(UnmanagedType.IUnknown)] object ppObject);

		/// <summary>
		/// Returns the cached object as plain IUnknown; callers cast it to the interface they
		/// stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Get([In] [MarshalAs(UnmanagedType.Struct)] object vtKey);

		/// <summary>
		/// Tests for a key without fetching the object, which lets callers avoid a Get on a key
		/// that is not there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Exists([In] [MarshalAs(UnmanagedType.Struct)] object vtKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vtKey);

		/// <summary>
		/// Explicit IObjectMemoizer2 versions; they run only when called through a reference of
		/// that interface type, yet reach the same cache as the public methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectMemoizer2.Add([In] [MarshalAs(UnmanagedType.Struct)] object vtKey, [In] [MarshalAs(UnmanagedType.IUnknown)] object ppObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		extern object IObjectMemoizer2.Get([In] [MarshalAs(UnmanagedType.Struct)] object vtKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IObjectMemoizer2.Exists([In] [MarshalAs(UnmanagedType.Struct)] object vtKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectMemoizer2.Clear();

		/// <summary>
		/// Count is declared only as an explicit IObjectMemoizer2 member, so it can be read only
		/// after casting to that interface.
		/// </summary>
		extern int IObjectMemoizer2.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// MaximumSize is read/write, but like Count it is reachable only through an
		/// IObjectMemoizer2 reference.
		/// </summary>
		extern int IObjectMemoizer2.MaximumSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectMemoizer2.Remove([In] [MarshalAs(UnmanagedType.Struct)] object vtKey);

		/// <summary>
		/// Here the public GetClassID fills the IPersistStream slot and the IPersist slot is
		/// explicit, the reverse of the other classes in this file.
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
	}
	#endregion
}
