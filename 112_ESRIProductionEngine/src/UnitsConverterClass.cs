/*
 * Wraps a COM converter of double values. Convert takes only the value, while ConvertSpecial also
 * takes a conversion ID. Initialize is the only member that takes a conversions collection and a
 * default ID, so Convert relies on what Initialize supplied.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("6F0ED643-97B4-4DD7-B1C6-49B20E0DEB5F")]
	public class UnitsConverterClass : UnitsConverter, IUnitsConverter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double Convert([In] double dValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ConvertSpecial([In] int lConversionID, [In] double dValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IUnitConversionsCollection ipUnitConversionsCollection, [In] int lDefaultConversionID);
		/// <summary>
		/// Explicit implementation with dispatch ID 4 that takes the UnitConversionsCollection
		/// class type; calls made through an IUnitsConverter reference reach this one, and calls
		/// made on the class reach the public Initialize.
		/// </summary>
		[DispId(4)]
		extern void IUnitsConverter.Initialize([In][MarshalAs(UnmanagedType.Interface)]UnitConversionsCollection ipUnitConversionsCollection,
		                [In]int lDefaultConversionID);
	}
}
