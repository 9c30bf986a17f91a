namespace ESRI.ArcGIS.DataSourcesRaster
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Defines an Interpolate Raster By Dimension function.
	/// </summary>
	[Guid("029D459E-F78C-4C71-A6A7-0261553B770B")]
	[ComImport()]
	[CoClass(typeof(InterpolateRasterByDimensionFunctionClass))]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
	public interface InterpolateRasterByDimensionFunction : IRasterFunction
	{
	}
	
	/// <summary>
	/// Provides an object to hold arguments for the custom Interpolation function.
	/// </summary>
	[Guid("8858BD26-EE1C-4ABD-8742-54618259711F")]
	[ComImport()]
	[CoClass(typeof(InterpolateRasterByDimensionFunctionArgumentsClass))]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
	public interface InterpolateRasterByDimensionFunctionArguments : IInterpolateRasterByDimensionFunctionArguments, IRasterFunctionArguments
	{
	}
	
	/// <summary>
	/// Define a template object for search and replace strings to be used when converting ItemURI paths.
	/// Example:
	/// "this_machine", "that_machine", Type=Literal, Operation=Rename (replaces the machine name "this_machine" with "that_machine")
	/// </summary>
	[Guid("21A197DB-67E1-4F40-88C4-FB8518F9EF6F")]
	[ComImport()]
	[CoClass(typeof(ItemPathsOptionsClass))]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
	public interface ItemPathsOptions : IItemPathsOptions
	{
	}
	
	/// <summary>
	/// Used to aggregate a collection of ItemTemplate objects.
	/// </summary>
	[Guid("1C88B823-C61B-4D18-B860-AD464DE7E77A")]
	[ComImport()]
	[CoClass(typeof(ItemTemplateArrayClass))]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
	public interface ItemTemplateArray : IItemTemplateArray
	{
	}
	
	/// <summary>
	/// An object to hold a generic template object which can act as a place holder for arbitrary properties.
	/// Templates are used in conversion/transformation options where conversion requires some user interaction.
	/// Properties are set on the template, which are then used by the converter to create a conversion job.
	/// Example: GPS Feature Attachment conversion to shape file. PhotoAttachment dataset properties are set
	/// on an ItemTemplate by the user, which then is passed to the converter to read the feature attachment
	/// XML file to build a conversion job.
	/// </summary>
	[Guid("C61177D5-3626-44AD-B443-6A8308307CC3")]
	[ComImport()]
	[CoClass(typeof(ItemTemplateClass))]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
	public interface ItemTemplate : IItemTemplate2
	{
	}
	
	/// <summary>
	/// Used to aggregate a collection of ESRI ItemURI objects.
	/// </summary>
	[Guid("CF04981C-4CEE-43CD-AA52-86DCF456409B")]
	[ComImport()]
	[CoClass(typeof(ItemURIArrayClass))]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
	public interface ItemURIArray : IItemURIArray
	{
	}
	
	/// <summary>
	/// Contains meta-data describing a dataset in the ESRI universe.
	/// </summary>
	[Guid("FD27E0BE-6D83-40DF-A226-CFB614F7655D")]
	[ComImport()]
	[CoClass(typeof(ItemURIClass))]
	[TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
	public interface ItemURI : IItemURI2
	{
	}
	
	/// <summary>
	/// This interface declares no members. Code can query for it to test what an object supports.
	/// </summary>
	[Guid("500CEEB2-0D5F-47F4-9689-BC9AE18885D2")]
	[ComImport()]
	[InterfaceType(((short)(ComInterfaceType.InterfaceIsDual)))]
	[TypeLibType(((short)(TypeLibTypeFlags.FDispatchable)))]
	public interface InterpolateRasterByDimensionFunctionEdit
	{
	}
	
	/// <summary>
	/// Provides an object to hold generic name/value pairs.
	/// </summary>
	[Guid("8858BD26-EE1C-4ABD-8742-54618259511F")]
	[InterfaceType(((short)(ComInterfaceType.InterfaceIsDual)))]
	[TypeLibType(((short)(TypeLibTypeFlags.FDispatchable)))]
	public interface IInterpolateRasterByDimensionFunctionArguments : IRasterFunctionArguments
	{
	}
	
	/// <summary>
	/// This interface declares no members and is not marked ComImport, unlike
	/// InterpolateRasterByDimensionFunctionEdit.
	/// </summary>
	[Guid("8C573FC0-55C9-422B-BB4F-D4139493127A")]
	[InterfaceType(((short)(ComInterfaceType.InterfaceIsDual)))]
	[TypeLibType(((short)(TypeLibTypeFlags.FDispatchable)))]
	public interface IInterpolateRasterByDimensionFunctionArgumentsEdit
	{
	}
	
	/// <summary>
	/// An interface for the ItemPathsOptions CoClass that has two string properties.
	/// </summary>
	[Guid("466101BA-9067-4A2A-8E7F-94A5D5FAB91D")]
	[InterfaceType(((short)(ComInterfaceType.InterfaceIsDual)))]
	[TypeLibType(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
	public interface IItemPathsOptions : ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// The string which may appear in a pathname which should or will be changed.
		/// </summary>
		string FindString
		{
			// Get and set share one DispId because together they form a single property for
			// late-bound callers. Renumbering it breaks callers that bind by DispId.
			[DispId(1)]
			get;
			[DispId(1)]
			set;
		}
		
		/// <summary>
		/// The string to use in place of the existing string.
		/// </summary>
		string ReplacementString
		{
			// This DispId must stay distinct from the other properties on this interface.
			[DispId(2)]
			get;
			[DispId(2)]
			set;
		}
		
		/// <summary>
		/// The type of search and replace. Either a Regular Expression, or a String Literal.
		/// </summary>
		ESRI.ArcGIS.DataSourcesRaster.esriOptionTemplateType Type
		{
			// This property holds an enum, which travels as its integer value through IDispatch.
			[DispId(3)]
			get;
			[DispId(3)]
			set;
		}
		
		/// <summary>
		/// The type of operation to be performed on any pathname matching the FindString. The operation
		/// can be a string substitution, a move, or a xCopy.
		/// </summary>
		ESRI.ArcGIS.DataSourcesRaster.esriOptionTemplateOperation Operation
		{
			// This property holds an enum, which travels as its integer value through IDispatch.
			[DispId(4)]
			get;
			[DispId(4)]
			set;
		}
		
		/// <summary>
		/// A BOOLean option to control whether or not a copy or move option should be verified.
		/// </summary>
		bool OverwriteOutput
		{
			// Over IDispatch this bool travels as VARIANT_BOOL.
			[DispId(5)]
			get;
			[DispId(5)]
			set;
		}
		
		/// <summary>
		/// A BOOLean option to limit the search and replace to only valid file names.
		/// </summary>
		bool ValidRegularFilePathsOnly
		{
			// Over IDispatch this bool travels as VARIANT_BOOL.
			[DispId(6)]
			get;
			[DispId(6)]
			set;
		}
	}
	
	/// <summary>
	/// Helper for holding multiple ItemTemplate objects. Normally used by callers
	/// </summary>
	[Guid("047E6526-BABE-43EB-8206-7E8075ECB8B8")]
	[InterfaceType(((short)(ComInterfaceType.InterfaceIsDual)))]
	[TypeLibType(((short)(TypeLibTypeFlags.FDispatchable)))]
	public interface IItemTemplateArray : ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		/// <summary>
		/// The number of ItemTemplate objects in this helper object.
		/// </summary>
		int Count
		{
			// Count is read-only. Valid indexes for get_Element, Remove and Insert are computed
			// from it.
			[DispId(1)]
			get;
		}
		
		/// <summary>
		/// The idx'th ItemTemplate in the array.
		/// </summary>
		ESRI.ArcGIS.DataSourcesRaster.IItemTemplate get_Element(int Index);
		
		/// <summary>
		/// Removes and element at the index offset into the array of ItemTemplate objects.
		/// </summary>
		[DispId(2)]
		void Remove(int index);
		
		/// <summary>
		/// Removes all ItemTemplate objects from the array.
		/// </summary>
		[DispId(3)]
		void RemoveAll();
		
		/// <summary>
		/// Appends an ItemTemplate to the array.
		/// </summary>
		[DispId(4)]
		void Add(ESRI.ArcGIS.DataSourcesRaster.IItemTemplate pItemTemplate);
		
		/// <summary>
		/// Inserts an ItemTemplate at the index offset into the array of ItemTemplate objects.
		/// The element at index, and all elements after index are shifted down one index.
		/// </summary>
		[DispId(5)]
		void Insert(int index, ESRI.ArcGIS.DataSourcesRaster.IItemTemplate pItemTemplate);
	}
	
	/// <summary>
	/// Used to aggregate a collection of ItemURI objects.
	/// </summary>
	[Guid("06A4BB83-D468-4488-AAA9-A17D0C2A1058")]
	[InterfaceType(((short)(ComInterfaceType.InterfaceIsDual)))]
	[TypeLibType(((short)(TypeLibTypeFlags.FDispatchable)))]
	public interface IItemURIArray : ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		/// <summary>
		/// Gets the number of IItemURI's stored in this object
		/// </summary>
		int Count
		{
			// Count is read-only. Valid indexes for get_Element, Remove and Insert are computed
			// from it.
			[DispId(1)]
			get;
		}
		
		/// <summary>
		/// Indexes (returns the reference of) a IItemURI with the given idx
		/// </summary>
		ESRI.ArcGIS.DataSourcesRaster.IItemURI get_Element(int Index);
		
		/// <summary>
		/// Removes a IItemURI at the given index
		/// </summary>
		[DispId(2)]
		void Remove(int index);
		
		/// <summary>
		/// Removes all IItemURI in this object
		/// </summary>
		[DispId(3)]
		void RemoveAll();
		
		/// <summary>
		/// Adds a IItemURI to this object. It will be cloned.
		/// </summary>
		[DispId(4)]
		void Add(ESRI.ArcGIS.DataSourcesRaster.IItemURI pItemURI);
		
		/// <summary>
		/// Inserts a IItemURI at the given index in this object. It will be cloned.
		/// </summary>
		[DispId(5)]
		void Insert(int index, ESRI.ArcGIS.DataSourcesRaster.IItemURI pItemURI);
	}
	
	/// <summary>
	/// This interface provides the current conents of a searchable catalog.
	/// </summary>
	[Guid("7B7C2D92-1D73-4557-A97C-17A7B238DA62")]
	[InterfaceType(((short)(ComInterfaceType.InterfaceIsDual)))]
	[TypeLibType(((short)(TypeLibTypeFlags.FDispatchable)))]
	public interface IItemURI2
	{
		/// <summary>
		/// This is the key used for uniquely identifying this item.
		/// </summary>
		string Key
		{
			// DispIds on this interface start at 5. Keep each get and set pair on one shared,
			// unique number.
			[DispId(5)]
			get;
			[DispId(5)]
			set;
		}
		
		/// <summary>
		/// Optional tag
		/// </summary>
		string Tag
		{
			[DispId(6)]
			get;
			[DispId(6)]
			set;
		}
		
		/// <summary>
		/// Sometimes metadata will get collected into a "group" saved in this field.
		/// </summary>
		string Group
		{
			[DispId(7)]
			get;
			[DispId(7)]
			set;
		}
		
		/// <summary>
		/// The name used when displaying this item.
		/// </summary>
		string DisplayName
		{
			[DispId(8)]
			get;
			[DispId(8)]
			set;
		}
		
		/// <summary>
		/// The name of the product this item was collected by.
		/// </summary>
		string ProductName
		{
			[DispId(9)]
			get;
			[DispId(9)]
			set;
		}
		
		/// <summary>
		/// The date stamp when the content was created or collected.
		/// </summary>
		System.DateTime SourceTimeStamp
		{
			// With no MarshalAs, DateTime crosses as an OLE Automation DATE. That format keeps no
			// time zone.
			[DispId(10)]
			get;
			[DispId(10)]
			set;
		}
		
		/// <summary>
		/// Any additional files which may need to be processed in conjunction with the main dataset.
		/// </summary>
		ESRI.ArcGIS.esriSystem.IStringArray AuxiliaryPaths
		{
			// The property holds an interface reference to a string array. The getter returns a
			// reference, not a copy, so changes through it can reach the item.
			[DispId(11)]
			get;
			[DispId(11)]
			set;
		}
	}
	
	/// <summary>
	/// The class Guid is the CLSID, and it must stay identical to the one on the
	/// InterpolateRasterByDimensionFunctionArguments interface, which names this class in its
	/// CoClass attribute. IInterpolateRasterByDimensionFunctionArguments carries a Guid that
	/// differs from it by one digit, so a copy between them is easy to miss.
	/// </summary>
	[Guid("8858BD26-EE1C-4ABD-8742-54618259711F")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class InterpolateRasterByDimensionFunctionArgumentsClass : InterpolateRasterByDimensionFunctionArguments, IRasterFunctionArguments, IInterpolateRasterByDimensionFunctionArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// The extern InternalCall members have no managed body. Because the class is ComImport,
		/// the runtime routes each call to the COM object, so signatures and marshaling attributes
		/// must match the native vtable exactly. The result comes back as a VARIANT and is
		/// unwrapped to object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// The value is passed as a VARIANT, so only types that can be marshaled into a VARIANT
		/// will reach the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		
		/// <summary>
		/// This reads argument values using the given row and property set. Both are passed as COM
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
		
		/// <summary>
		/// Unlike Resolve, this also takes a template argument set alongside the row and property
		/// set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		
		/// <summary>
		/// IPersist and IPersistStream both declare GetClassID. One is implemented publicly and the
		/// other explicitly, so both vtable slots exist without a name clash.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		/// <summary>
		/// Load reads from the stream's current position, so the stream must be positioned where
		/// the matching Save began.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		
		/// <summary>
		/// Under the IPersistStream convention, a nonzero fClearDirty clears the dirty state after
		/// a successful save, and zero leaves it set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		
		/// <summary>
		/// Under the IPersistStream convention, this reports an upper bound on the bytes that Save
		/// would write. It can be used to size a stream before saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		/// <summary>
		/// Only the getter is declared. The property is read-only here, and its string comes back
		/// as a BSTR.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			// This is a COM property getter with a BSTR return, which the runtime converts to a
			// managed string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// This CLSID matches the Guid of InterpolateRasterByDimensionFunction. Because of the CoClass
	/// attribute on that interface, "new InterpolateRasterByDimensionFunction()" creates an
	/// instance of this class, so the two Guids must change together.
	/// </summary>
	[Guid("029D459E-F78C-4C71-A6A7-0261553B770B")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class InterpolateRasterByDimensionFunctionClass : InterpolateRasterByDimensionFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// The arguments are passed as a bare IUnknown, so any argument object is accepted at
		/// compile time. A mismatch shows up only when the native side queries it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();
		
		/// <summary>
		/// The pixel block is filled for the area whose top-left corner is pTlc. The block must be
		/// supplied by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		
		/// <summary>
		/// This is the explicit IPersistStream slot. The public GetClassID above serves IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// This CLSID is shared with ItemPathsOptions so that the CoClass redirect on that interface
	/// creates this class.
	/// </summary>
	[Guid("21A197DB-67E1-4F40-88C4-FB8518F9EF6F")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ItemPathsOptionsClass : ItemPathsOptions, IItemPathsOptions, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// This reports whether the object can be written for the given document version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		
		/// <summary>
		/// The converted object is returned as a VARIANT holding an object that the given version
		/// supports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		// IItemPathsOptions members, as the interface declares them.
		extern string IItemPathsOptions.FindString { get; set; }
		extern string IItemPathsOptions.ReplacementString { get; set; }
		extern ESRI.ArcGIS.DataSourcesRaster.esriOptionTemplateType IItemPathsOptions.Type { get; set; }
		extern ESRI.ArcGIS.DataSourcesRaster.esriOptionTemplateOperation IItemPathsOptions.Operation { get; set; }
		extern bool IItemPathsOptions.OverwriteOutput { get; set; }
		extern bool IItemPathsOptions.ValidRegularFilePathsOnly { get; set; }
	}
	
	/// <summary>
	/// This CLSID is shared with ItemTemplateArray, and the CoClass redirect on that interface
	/// depends on the match.
	/// </summary>
	[Guid("1C88B823-C61B-4D18-B860-AD464DE7E77A")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ItemTemplateArrayClass : ItemTemplateArray, IItemTemplateArray, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// After a removal, the later elements move down one index, so loops that remove items
		/// should run from the end.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IItemTemplate pItemTemplate);
		
		/// <summary>
		/// For example, inserting at 1 into [A, B] gives [A, new, B].
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Interface)] IItemTemplate pItemTemplate);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		
		/// <summary>
		/// Here the public GetClassID serves IPersistStream, and this explicit one serves IPersist.
		/// That is the reverse of the raster function classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
		
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		// IItemTemplateArray members, as the interface declares them.
		extern int IItemTemplateArray.Count { get; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.DataSourcesRaster.IItemTemplate IItemTemplateArray.get_Element(int Index);
	}
	
	/// <summary>
	/// This CLSID is shared with ItemTemplate, and the CoClass redirect on that interface depends
	/// on the match.
	/// </summary>
	[Guid("C61177D5-3626-44AD-B443-6A8308307CC3")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ItemTemplateClass : ItemTemplate, IItemTemplate2, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// This switch is passed to the native template as a plain bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableEnhancement([In] bool bEnableEnhancement);
		
		/// <summary>
		/// The three strings form one ancillary entry and are read back as the three parallel
		/// arrays of GetAncillaryDatasets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddAncillaryDataset([In] [MarshalAs(UnmanagedType.BStr)] string sOutputDatasetTag, [In] [MarshalAs(UnmanagedType.BStr)] string sFunctionTemplateName, [In] [MarshalAs(UnmanagedType.BStr)] string sPrimaryChainConnectorVariable);
		
		/// <summary>
		/// The three output arrays are parallel, so the same index in each describes one ancillary
		/// dataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAncillaryDatasets([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppOutputDatasetTags, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppFunctionTemplateNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppPrimaryChainConnectorVariables);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// This CLSID is shared with ItemURIArray, and the CoClass redirect on that interface depends
	/// on the match.
	/// </summary>
	[Guid("CF04981C-4CEE-43CD-AA52-86DCF456409B")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ItemURIArrayClass : ItemURIArray, IItemURIArray, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// After a removal, the later elements move down one index, so loops that remove items
		/// should run from the end.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		
		/// <summary>
		/// For example, inserting at 1 into [A, B] gives [A, new, B].
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		
		/// <summary>
		/// Here too the public GetClassID serves IPersistStream, and this explicit one serves
		/// IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
		
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		// IItemURIArray members, as the interface declares them.
		extern int IItemURIArray.Count { get; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.DataSourcesRaster.IItemURI IItemURIArray.get_Element(int Index);
	}
	
	/// <summary>
	/// This CLSID is shared with ItemURI, and the CoClass redirect on that interface depends on the
	/// match.
	/// </summary>
	[Guid("FD27E0BE-6D83-40DF-A226-CFB614F7655D")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ItemURIClass : ItemURI, IItemURI, IItemURI2
	{
		/// <summary>
		/// This and the following properties are explicit IItemURI2 implementations. They can be
		/// reached only through a reference typed as IItemURI2 or ItemURI, and not through
		/// ItemURIClass directly.
		/// </summary>
		extern string IItemURI2.Key
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		extern string IItemURI2.Tag
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		extern string IItemURI2.Group
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		extern string IItemURI2.DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		extern string IItemURI2.ProductName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// No MarshalAs is given, so the value uses the default DateTime to DATE conversion.
		/// </summary>
		extern System.DateTime IItemURI2.SourceTimeStamp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// The array crosses as an interface pointer, so the getter and setter share references
		/// rather than copying elements.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IStringArray IItemURI2.AuxiliaryPaths
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
