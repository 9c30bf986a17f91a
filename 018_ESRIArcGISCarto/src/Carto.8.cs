/*
 * Declares COM interop interfaces that let managed code call native ArcGIS cartography objects.
 * They cover enumerators over map surrounds and raster unique-value classes, an expression
 * evaluator, feature find results, layer symbology and selection colour, a feature-service layer
 * factory, georeferenced save-as, globe documents, highlight suppression and an identify-window
 * flag. No interface holds managed state: the runtime forwards every call to the native object
 * behind it. Each is IUnknown-based, so members bind by their declared order in the native vtable
 * rather than by DispId, and reordering or inserting members breaks every call after the change.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using stdole;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.GeoDatabaseDistributed;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The enumeration position is kept by the native object, not by this wrapper, so two
	/// references to the same enumerator share one cursor.
	/// </summary>
	[ComImport]
	[TypeLibType((short)256)]
	[Guid("FE3115EA-ED6C-11D0-8683-0000F8751720")]
	[InterfaceType((short)1)]
	public interface IEnumMapSurround
	{
		/// <summary>
		/// InternalCall with ComImport means the runtime supplies the body; the returned interface
		/// pointer is wrapped in a runtime callable wrapper before reaching managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMapSurround Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}

	[ComImport]
	[TypeLibType((short)256)]
	[Guid("FAFDB8B5-5FE3-11D2-9F24-00C04F8ED1D7")]
	[InterfaceType((short)1)]
	public interface IEnumRasterUniqueValueColor
	{
		[DispId(1610678272)]
		int nClasses
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		/// <summary>
		/// Declared as an ordinary method rather than a property setter, so C# callers write
		/// set_Class(n); the interface has no matching getter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Class(int iClass);

		/// <summary>
		/// The result comes back through an out parameter rather than a return value, so the
		/// caller's variable needs no initial value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next(out int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[DispId(1610678276)]
		esriRasterUniqueRendererKeyTypesEnum KeyType
		{
			// TypeLibFunc flag 1 marks this getter as restricted in the type library; C# can still
			// call it.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((short)1)]
			get;

		}

		[DispId(1610678277)]
		double DoubleKey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		[DispId(1610678278)]
		string StringKey
		{
			// The BStr marshaling turns the returned native string into a managed string and frees
			// the native copy, so callers never release it themselves.
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

	}

	/// <summary>
	/// The expression text is read-write; Calculate takes one feature and yields a double, while
	/// IsValid takes a table and yields a bool.
	/// </summary>
	[ComImport]
	[TypeLibType((short)256)]
	[Guid("3C957F4D-2120-11D4-A383-00C04F6BC619")]
	[InterfaceType((short)1)]
	public interface IExpression
	{
		[DispId(1610678272)]
		string Expression
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		double Calculate([In][MarshalAs(UnmanagedType.Interface)] IFeature pFeature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsValid([In][MarshalAs(UnmanagedType.Interface)] ITable pTable);
	}

	/// <summary>
	/// All three members are read-write interface references, so the object simply carries a
	/// feature, a layer and an active view together.
	/// </summary>
	[ComImport]
	[TypeLibType((short)256)]
	[Guid("9305B83A-5D4D-11D2-A07B-0000F8775BF9")]
	[InterfaceType((short)1)]
	public interface IFeatureFindData
	{
		[DispId(1610678272)]
		IFeature Feature
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678273)]
		ILayer Layer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		IActiveView ActiveView
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}

	[ComImport]
	[TypeLibType((short)256)]
	[Guid("ADDF1B83-7D75-49C6-A587-73A0ABA90E99")]
	[InterfaceType((short)1)]
	public interface IFeatureGeometryAccess
	{
		[DispId(1610678272)]
		bool CanAccessGeometry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}
	}

	[ComImport]
	[TypeLibType((short)256)]
	[Guid("953D1A95-5411-4EE5-8DB9-A87E80F9C551")]
	[InterfaceType((short)1)]
	public interface IFeatureLayerSymbology
	{
		/// <summary>
		/// IndexerName exposes this indexer to COM and other languages as a CanSymbolize property
		/// taking a feature layer, while C# code writes symbology[layer].
		/// </summary>
		[DispId(1610678272)]
		[IndexerName("CanSymbolize")]
		bool this[[In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer FeatureLayer]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		[DispId(1610678273)]
		double Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Symbolize([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer FeatureLayer);
	}

	[ComImport]
	[TypeLibType((short)256)]
	[Guid("A0439F35-1298-48C4-B536-985AC09F8E30")]
	[InterfaceType((short)1)]
	public interface IFeatureSelectionRenderer
	{
		[DispId(1610678272)]
		IColor SelectionColor
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}

	[ComImport]
	[TypeLibType((short)256)]
	[Guid("A27A6B0C-6F1F-45BD-B91F-8E878939764F")]
	[InterfaceType((short)1)]
	public interface IFeatureServiceLayerFactory
	{
		/// <summary>
		/// Layers come back as the return value and tables through the out parameter, so one call
		/// yields both. inputObject is marshaled as a bare IUnknown, and any COM object compiles
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLayer Create([In][MarshalAs(UnmanagedType.IUnknown)] object inputObject, [MarshalAs(UnmanagedType.Interface)] out IEnumTable tables);

		/// <summary>
		/// Differs from Create only by the extra layer identifier string, which is marshaled as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLayer CreateSubLayer([In][MarshalAs(UnmanagedType.IUnknown)] object inputObject, [In][MarshalAs(UnmanagedType.BStr)] string LayerID, [MarshalAs(UnmanagedType.Interface)] out IEnumTable tables);
	}

	[ComImport]
	[TypeLibType((short)256)]
	[Guid("6C0B842C-FEB1-4380-9211-CAF87E732030")]
	[InterfaceType((short)1)]
	public interface IGeoRefSaveAsDlg
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanSaveAs([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DoSaveAs([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
	}

	[ComImport]
	[TypeLibType((short)256)]
	[Guid("D2BCAF32-541C-4965-9980-AAE56AB3A964")]
	[InterfaceType((short)1)]
	public interface IGlobeDocument
	{
		/// <summary>
		/// All indexers in a C# type must share one IndexerName, so only IsGlobeDocument is an
		/// indexer. The other string-keyed getters below are therefore declared as SpecialName
		/// methods and called as get_IsPresent(path) and so on.
		/// </summary>
		[DispId(1610678272)]
		[IndexerName("IsGlobeDocument")]
		bool this[[In][MarshalAs(UnmanagedType.BStr)] string bsDocument]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_IsPresent([In][MarshalAs(UnmanagedType.BStr)] string bsDocument);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_IsReadOnly([In][MarshalAs(UnmanagedType.BStr)] string bsDocument);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_IsRestricted([In][MarshalAs(UnmanagedType.BStr)] string bsDocument);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_IsPasswordProtected([In][MarshalAs(UnmanagedType.BStr)] string bsDocument);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void New([In][MarshalAs(UnmanagedType.BStr)] string bsDocument);

		/// <summary>
		/// Optional parameter defaults are compiled into each calling site. Changing a default here
		/// affects callers only after they are rebuilt.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Open([In][MarshalAs(UnmanagedType.BStr)] string bsDocument, [In][MarshalAs(UnmanagedType.BStr)] string bsPassword = "");

		[DispId(1610678279)]
		string DocumentFilename
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		[DispId(1610678280)]
		esriGlobeDocumentType DocumentType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		[DispId(1610678281)]
		bool UsesRelativePaths
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		[DispId(1610678282)]
		esriGlobeDocumentVersionInfo DocumentVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		/// <summary>
		/// Typed as object and marshaled as IUnknown, so callers must cast to the interface they
		/// need; a cast the native object does not support throws InvalidCastException.
		/// </summary>
		[DispId(1610678283)]
		object GlobeObject
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		[DispId(1610678285)]
		int LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		/// <summary>
		/// A parameterized getter kept as a method for the same single-indexer reason as
		/// get_IsPresent; callers write get_Layer(i).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILayer get_Layer([In] int lLayerIndex);

		[DispId(1610678287)]
		IPicture Thumbnail
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();

		/// <summary>
		/// Every argument is ref with In and Out, so all five variables must be assigned before the
		/// call; their values are sent to the native side and overwritten on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetVersionInfo([In][Out] ref bool pbVersionInfoMissing, [In][Out] ref int plMajor, [In][Out] ref int plMinor, [In][Out] ref int plRevision, [In][Out] ref int plBuild);

		/// <summary>
		/// Both flags default to true when omitted, and those defaults are baked into the calling
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In] bool bUseRelativePaths = true, [In] bool bCreateThumnbail = true);

		/// <summary>
		/// Takes the target document string first, then the same two optional flags as Save, each
		/// defaulting to true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string bsDocument, [In] bool bUseRelativePaths = true, [In] bool bCreateThumnbail = true);
	}

	[ComImport]
	[TypeLibType((short)256)]
	[Guid("705AAFE4-568B-4818-A312-2386D3CFBDBA")]
	[InterfaceType((short)1)]
	public interface IHighlightSuppressionAction
	{
		/// <summary>
		/// Read-write enum value; the setter takes the value by [In] only, with no interface
		/// marshaling needed.
		/// </summary>
		[DispId(1610678272)]
		enumHighlightSuppression ActionType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678274)]
		ISymbol HighlightSymbol
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsSuppression();

		/// <summary>
		/// The object ID is passed as a 32-bit int, so identifiers beyond Int32 range cannot be
		/// passed through this member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ContainsFeature([In] int OID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearObjectArray();
	}

	[ComImport]
	[TypeLibType((short)256)]
	[Guid("702CF60D-FDCF-426A-BBB0-D3EAAC17A634")]
	[InterfaceType((short)1)]
	public interface IIdentifyObjWindow
	{
		/// <summary>
		/// A single read-only flag; the interface exposes nothing else.
		/// </summary>
		[DispId(1610678272)]
		bool UseWindow
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}
	}

}
