/*
 * Imports a COM interface that extends IRasterDatasetEdit2 and adds one read-only
 * CanAlterAttributeTable property among the inherited methods.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("8E68E3DA-30D6-492B-B12E-CA2669A106EF")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterDatasetEdit3 : IRasterDatasetEdit2
	{
		/// <summary>
		/// Members stay in vtable order, and inherited methods are redeclared with new because .NET
		/// lays out an IUnknown interface only from its own declarations; reordering or dropping a
		/// line shifts every later slot.
		/// </summary>
		new void Mosaic([In][MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In] double tolerance);
		new void MosaicBands([In][MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In] int Start, [In] double tolerance);
		new void Erase([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
		new void ComputeStats([In] int PyramidLevel);
		new void DeleteStats();
		new void AlterColormap([In][MarshalAs(UnmanagedType.Interface)] IRasterColormap Colormap);
		new void DeleteColormap();
		new void AppendNewBand();
		new void AlterAttributeTable([In][MarshalAs(UnmanagedType.Interface)] ITable newTable);
		new void DeleteAttributeTable();
		/// <summary>
		/// This getter takes the slot between DeleteAttributeTable and BuildAttributeTable, so it
		/// must stay here.
		/// </summary>
		[DispId(1610743810)]
		bool CanAlterAttributeTable { get; }
		new void BuildAttributeTable();
		/// <summary>
		/// UnmanagedType.Struct marshals ignoreValues as a VARIANT, so callers pass a boxed value
		/// or array.
		/// </summary>
		new void ComputeStatisticsHistogram([In] int skipx, [In] int skipy, [In][MarshalAs(UnmanagedType.Struct)] object ignoreValues, [In] bool requireHistogram);
	}
}
