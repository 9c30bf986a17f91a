/*
 * Declares a COM interface with IUnknown layout for a feature that adds a temporal type to
 * IFeature. COM import interfaces get no vtable slots from their base interfaces, so the
 * IRowBuffer, IRow, IObject and IFeature members are redeclared here with new, grouped by base in
 * that order. Reordering any region or member would send calls to the wrong slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Feature that carries temporal tracking information.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("A677AB62-2FB8-11D5-B7E2-00010265ADC5")]
	public interface ITemporalFeature : IFeature
	{
		#region IRowBuffer Implementation

		/// <summary>
		/// The indexer is exposed under the name Value. The value read and the value written are
		/// both marshalled as a VARIANT.
		/// </summary>
		[IndexerName("Value")]
		[DispId(1610678272)]
		new object this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1610678274)]
		new IFields Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region IRow Implementation

		[DispId(1610743808)]
		new bool HasOID
		{
			get;
		}

		[DispId(1610743809)]
		new long OID
		{
			get;
		}

		[DispId(1610743810)]
		new ITable Table
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		new void Store();

		new void Delete();

		#endregion

		#region IObject Implementation

		[DispId(1610809344)]
		new IObjectClass Class
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region IFeature Implementation

		[DispId(1610874880)]
		new IGeometry ShapeCopy
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610874881)]
		new IGeometry Shape
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610874883)]
		new IEnvelope Extent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610874884)]
		new esriFeatureType FeatureType
		{
			get;
		}

		#endregion

		#region ITemporalFeature Implementation

		/// <summary>
		/// This is the one member the interface adds, and it sits after all the redeclared
		/// inherited slots.
		/// </summary>
		[DispId(1610940416)]
		enumTemporalFeatureType TemporalFeatureType
		{
			get;
		}

		#endregion
	}
}
