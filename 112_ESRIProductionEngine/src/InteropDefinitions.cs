/*
 * Declares COM interfaces, for use from .NET, over a production engine's products,
 * representations, layer descriptions and layer lists. Every interface is IUnknown-based, so .NET
 * binds each member by its position in the declaration (its vtable slot) and ignores the DispId
 * values. The collections hold and return items as interface pointers: IPSProducts holds
 * IPSProduct, IPSRepresentations holds IPSRepresentation, and IPSLayers holds IPSLayerInfo.
 * IPSRepresentations2 extends the representation collection with one extra lookup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	#region IPSProduct Interface (1B06F5F8-301A-43E9-98B3-EA2746077E9D)

	/// <summary>
	/// IPSProduct
	/// </summary>
	[ComImport, Guid("1B06F5F8-301A-43E9-98B3-EA2746077E9D"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPSProduct
	{
		/// <summary>
		/// A property takes one slot for its getter and then one for its setter, so reordering
		/// accessors or members here changes which native function is called.
		/// </summary>
		[DispId(0x60020000)]
		string Name{get; [DispId(0x60020000)]set;}
	}

	#endregion

	#region IPSProducts Interface (DEE49885-7389-48D9-BE8E-BCECA5C31FE4)

	/// <summary>
	/// IPSProducts
	/// </summary>
	[ComImport, Guid("DEE49885-7389-48D9-BE8E-BCECA5C31FE4"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPSProducts
	{
		[DispId(0x60020000)]
		int Count{get;}
	
		/// <summary>
		/// IndexerName makes the metadata property name "Product", while C# callers still write
		/// products[i]; the getter marshals the returned pointer as an interface.
		/// </summary>
		[IndexerName("Product"), DispId(0x60020001)]
		IPSProduct this[[In]int index] {[DispId(0x60020001)][return: MarshalAs(UnmanagedType.Interface)]get; [DispId(0x60020001)]set;}
		/// <summary>
		/// The product goes in as an interface pointer, so the collection gets a reference to the
		/// caller's COM object rather than a copy.
		/// </summary>
		[DispId(0x60020002)]
		void Add([MarshalAs(UnmanagedType.Interface), In]IPSProduct pProduct);
		/// <summary>
		/// The name is sent as a BSTR and the result comes back as a plain int.
		/// </summary>
		[DispId(0x60020003)]
		int Find([MarshalAs(UnmanagedType.BStr), In]string Name);

		/// <summary>
		/// Location must stay after Find because slots follow declaration order.
		/// </summary>
		[DispId(0x60020005)]
		string Location{[DispId(0x60020005)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x60020005)]set;}
	}

	#endregion

	#region IPSRepresentation Interface (06A121B9-2934-4F1A-9D9E-00717A439BC9)

	/// <summary>
	/// IPSRepresentation
	/// </summary>
	[ComImport, Guid("06A121B9-2934-4F1A-9D9E-00717A439BC9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPSRepresentation
	{
		/// <summary>
		/// The ID is a UID COM object passed by interface pointer, not a GUID string.
		/// </summary>
		[DispId(0x60020000)]
		ESRI.ArcGIS.esriSystem.UID ID{[DispId(0x60020000)][return: MarshalAs(UnmanagedType.Interface)]get; [DispId(0x60020000)]set;}

		[DispId(0x60020002)]
		string Name{[DispId(0x60020002)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x60020002)]set;}

		[DispId(0x60020004)]
		string Alias{[DispId(0x60020004)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x60020004)]set;}

		[DispId(0x60020006)]
		int Length{get; [DispId(0x60020006)]set;}

		/// <summary>
		/// The field type uses the geodatabase field-type enum and travels as its underlying
		/// integer.
		/// </summary>
		[DispId(0x60020008)]
		ESRI.ArcGIS.Geodatabase.esriFieldType Type{ get; [DispId(0x60020008)]set;}

		[DispId(0x6002000a)]
		string LayerName{[DispId(0x6002000a)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x6002000a)]set;}

		[DispId(0x6002000c)]
		string IdFieldName{[DispId(0x6002000c)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x6002000c)]set;}

		[DispId(0x6002000e)]
		string OverrideFieldName{[DispId(0x6002000e)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x6002000e)]set;}

		/// <summary>
		/// In COM interop a bool marshals by default as a two-byte VARIANT_BOOL, so this flag needs
		/// no MarshalAs.
		/// </summary>
		[DispId(0x60020010)]
		bool RequireShapeOverride{get; [DispId(0x60020010)]set;}
	}

	#endregion

	#region IPSRepresentations Interface (4FC77533-F6F1-433E-8813-DDC0C246ACE2)

	/// <summary>
	/// IPSRepresentations
	/// </summary>
	[ComImport, Guid("4FC77533-F6F1-433E-8813-DDC0C246ACE2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPSRepresentations
	{
		[DispId(0x60020000)]
		int Count{ get;}
	
		/// <summary>
		/// This is the same indexer pattern as IPSProducts, exposed in metadata as
		/// "Representation".
		/// </summary>
		[IndexerName("Representation"), DispId(0x60020001)]
		IPSRepresentation this[[In]int index] {[DispId(0x60020001)][return: MarshalAs(UnmanagedType.Interface)]get; [DispId(0x60020001)]set;}

		[DispId(0x60020003)]
		string LayerName{[DispId(0x60020003)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x60020003)]set;}

		[DispId(0x60020005)]
		string Location{[DispId(0x60020005)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x60020005)]set;}

		[DispId(0x60020007)]
		bool Editable{get; [DispId(0x60020007)]set;}

		[DispId(0x60020009)]
		bool Locked{get; [DispId(0x60020009)]set;}

		/// <summary>
		/// Add, Delete and DeleteAll change the collection's contents, while Find and FindByName
		/// only query it.
		/// </summary>
		[DispId(0x6002000b)]
		void Add([MarshalAs(UnmanagedType.Interface), In]IPSRepresentation pRepresentation);
		[DispId(0x6002000c)]
		void Delete([In]int index);
		[DispId(0x6002000d)]
		void DeleteAll();
		[DispId(0x6002000e)]
		int Find([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.UID pGuid);
		/// <summary>
		/// This lookup matches on a representation type together with a name, not on the UID used
		/// by Find.
		/// </summary>
		[DispId(0x60020010)]
		int FindByName([In]vsRepresentationType Type, [MarshalAs(UnmanagedType.BStr), In]string repName);
	}

	/// <summary>
	/// IPSRepresentations2
	/// </summary>
	[ComImport, Guid("8E1F9FD7-0313-47E0-923B-EEE1E953E2E9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPSRepresentations2 : IPSRepresentations
	{
		/// <summary>
		/// .NET COM interop does not place inherited members in a derived interface's vtable, so
		/// every base member is redeclared with new, in the same order, ahead of the added method;
		/// dropping any one would shift FindRepresentation onto the wrong slot.
		/// </summary>
		[DispId(0x60020000)]
		new int Count{ get;}
	
		[IndexerName("Representation"), DispId(0x60020001)]
		new IPSRepresentation this[[In]int index] {[DispId(0x60020001)][return: MarshalAs(UnmanagedType.Interface)]get; [DispId(0x60020001)]set;}

		[DispId(0x60020003)]
		new string LayerName{[DispId(0x60020003)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x60020003)]set;}

		[DispId(0x60020005)]
		new string Location{[DispId(0x60020005)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x60020005)]set;}

		[DispId(0x60020007)]
		new bool Editable{get; [DispId(0x60020007)]set;}

		[DispId(0x60020009)]
		new bool Locked{get; [DispId(0x60020009)]set;}

		[DispId(0x6002000b)]
		new void Add([MarshalAs(UnmanagedType.Interface), In]IPSRepresentation pRepresentation);
		[DispId(0x6002000c)]
		new void Delete([In]int index);
		[DispId(0x6002000d)]
		new void DeleteAll();
		[DispId(0x6002000e)]
		new int Find([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.UID pGuid);
		[DispId(0x60020010)]
		new int FindByName([In]vsRepresentationType Type, [MarshalAs(UnmanagedType.BStr), In]string repName);

		/// <summary>
		/// This is the only member added by IPSRepresentations2 and occupies the last slot; it
		/// narrows the lookup by type, dataset name and field name.
		/// </summary>
		[DispId(0x60020011)]
		int FindRepresentation([In]vsRepresentationType Type, [MarshalAs(UnmanagedType.BStr), In]string DatasetName, [MarshalAs(UnmanagedType.BStr), In]string fieldName);
	}

	#endregion

	#region IPSLayerInfo Interface (DA166807-812A-44EA-B0B5-4BEEC4816B44)

	/// <summary>
	/// IPSLayerInfo
	/// </summary>
	[ComImport, Guid("DA166807-812A-44EA-B0B5-4BEEC4816B44"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPSLayerInfo
	{
		[DispId(0x60020000)]
		string Name{[DispId(0x60020000)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x60020000)]set;}

		/// <summary>
		/// The data source is a geodatabase feature class passed as a COM interface pointer.
		/// </summary>
		[DispId(0x60020002)]
		ESRI.ArcGIS.Geodatabase.IFeatureClass DataSource{[DispId(0x60020002)][return: MarshalAs(UnmanagedType.Interface)]get; [DispId(0x60020002)]set;}

		[DispId(0x60020004)]
		string Definition{[DispId(0x60020004)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(0x60020004)]set;}

		[DispId(0x60020006)]
		bool SymbolLevels{get; [DispId(0x60020006)]set;}

		[DispId(0x60020008)]
		bool Visible{get; [DispId(0x60020008)]set;}

		[DispId(0x6002000a)]
		double MinScale{get; [DispId(0x6002000a)]set;}

		[DispId(0x6002000c)]
		double MaxScale{get; [DispId(0x6002000c)]set;}

		[DispId(0x6002000e)]
		ESRI.ArcGIS.Carto.IFeatureRenderer Renderer{[DispId(0x6002000e)][return: MarshalAs(UnmanagedType.Interface)]get; [DispId(0x6002000e)]set;}

		/// <summary>
		/// Labels are read through two out parameters, the label properties collection and a
		/// display flag, and PutLabels writes the same pair back.
		/// </summary>
		[DispId(0x60020010)]
		void GetLabels([MarshalAs(UnmanagedType.Interface)]out ESRI.ArcGIS.Carto.IAnnotateLayerPropertiesCollection Val, out bool display);
		
		[DispId(0x60020011)]
		void PutLabels([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Carto.IAnnotateLayerPropertiesCollection Val, [In]bool display);
		
		/// <summary>
		/// Transparency is a 16-bit short, unlike the int and double properties around it.
		/// </summary>
		[DispId(0x60020012)]
		short Transparency{get; [DispId(0x60020012)]set;}
		
		/// <summary>
		/// Masking layers are not a property; callers read MaskingLayersCount, fetch each entry by
		/// index through MaskingLayer and append with AddMaskingLayer.
		/// </summary>
		[DispId(0x60020013)]
		int MaskingLayersCount();
		
		[DispId(0x60020014)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string MaskingLayer([In]int index);
		
		[DispId(0x60020015)]
		void AddMaskingLayer([MarshalAs(UnmanagedType.BStr), In]string fieldName);
		
		/// <summary>
		/// This property is read-only, so it fills a single slot, and RendererPropertyPageClassID
		/// follows directly after it.
		/// </summary>
		[DispId(0x60020017)]
		string RepresentationName{[DispId(0x60020017)][return: MarshalAs(UnmanagedType.BStr)]get;}

		[DispId(0x60020018)]
		ESRI.ArcGIS.esriSystem.UID RendererPropertyPageClassID{[DispId(0x60020018)][return: MarshalAs(UnmanagedType.Interface)]get; [DispId(0x60020018)]set;}
	}

	#endregion

	#region IPSLayers Interface (2EDD7E8F-DF4F-4BDE-ABFA-FD8F44267890)

	/// <summary>
	/// IPSLayers
	/// </summary>
	[ComImport, Guid("2EDD7E8F-DF4F-4BDE-ABFA-FD8F44267890"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPSLayers
	{
		/// <summary>
		/// Here Count is a method rather than a property as on the other collections, so callers
		/// write layers.Count().
		/// </summary>
		[DispId(0x60020000)]
		int Count();
		[DispId(0x60020001)]
		void AddLayer([MarshalAs(UnmanagedType.Interface), In]IPSLayerInfo pLayerInfo);
		/// <summary>
		/// GetLayer looks a layer up by index and FindLayer by name; both return IPSLayerInfo
		/// pointers.
		/// </summary>
		[DispId(0x60020002)][return: MarshalAs(UnmanagedType.Interface)]
		IPSLayerInfo GetLayer([In]int idx);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020003)]
		IPSLayerInfo FindLayer([MarshalAs(UnmanagedType.BStr), In]string Name);

		/// <summary>
		/// LayerMasking is a flag on the whole layer list and is declared last, after the lookups.
		/// </summary>
		[DispId(0x60020004)]
		bool LayerMasking{get; [DispId(0x60020004)]set;}
	}

	#endregion
}
