/*
 * Declares a COM-imported, creatable class whose methods each take a display, device handle, map,
 * layer or feature and return nothing, so every effect stays inside the native object under the
 * Guid below. Each method is an extern internal call; a failing COM result reaches managed code
 * only as an exception. The calls fall into Begin and End pairs for text, layers, groups, maps,
 * page layouts, features and feature attributes, plus colour, filter and hyperlink calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("DA387BB5-5514-41C5-A3E7-3C02AC06B89D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ExportInfoGeneratorClass : ExportInfoGenerator, IExportInfoGenerator, IFeatureExportInfoGenerator
	{
		/// <summary>
		/// Text arrives as a BSTR with its layout values passed by value: Type and Kerning as
		/// 32-bit ints, and Tracking, WidthScale, WordSpace and LineLeading as doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginText([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] int Type, [In] int Kerning, [In] double Tracking, [In] double WidthScale, [In] double WordSpace, [In] double LineLeading, [In][MarshalAs(UnmanagedType.BStr)] string Text);

		/// <summary>
		/// EndText takes only the display; none of the text or layout values given to BeginText are
		/// passed again.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndText([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay);

		/// <summary>
		/// cmykColor travels as a 32-bit OLE_COLOR alias; SpotColor has no MarshalAs and so takes
		/// the runtime's COM default for bool, VARIANT_BOOL, while ColorType is a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCmykColor([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In][ComAliasName("esriSystem.OLE_COLOR")] int cmykColor, bool SpotColor, int ColorType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginLayer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In][MarshalAs(UnmanagedType.BStr)] string Comment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginLayerWithName([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

		/// <summary>
		/// Takes the same display and layer as BeginLayerWithName, plus an esriViewDrawPhase enum
		/// value passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginLayerWithNameAndPhase([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] esriViewDrawPhase viewDrawPhase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndLayer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginGroup([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In][MarshalAs(UnmanagedType.BStr)] string Comment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndGroup([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay);

		/// <summary>
		/// hDC is an OLE_HANDLE alias carried as a 32-bit int rather than an IntPtr, and the map
		/// goes over as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginMap([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] IMap pMap);

		/// <summary>
		/// EndMap receives only the device handle, not the display or map that BeginMap was given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndMap([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

		/// <summary>
		/// FocusMap is a plain int passed by value alongside the same 32-bit device handle that
		/// EndPageLayout later receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginPageLayout([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int FocusMap);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndPageLayout([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

		/// <summary>
		/// Filter has no In attribute, unlike the other parameters here, but as an interface
		/// reference it is still marshalled inward by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareExportFilter([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass fc, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Filter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GenerateFeatureInfo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GenerateHyperlinkInfo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFeature([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndFeature([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFeatureAttributes([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		/// <summary>
		/// The field name and value both arrive as BSTR strings, passed together with an
		/// esriFieldType enum value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFeatureAttribute([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] ESRI.ArcGIS.Geodatabase.esriFieldType FieldType, [In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.BStr)] string fieldValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndFeatureAttributes([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
	}
}
