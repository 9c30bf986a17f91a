/*
 * Declares the managed binding of a native COM interface with a pair of calls that pass a feature
 * class together with a rectangle. AddData and RemoveData share one signature.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[Guid("D890E524-DAB5-11D5-B811-00010265ADC5")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IListener
	{
		/// <summary>
		/// The rectangle is given as four doubles, minimum X and Y followed by maximum X and Y,
		/// rather than as an envelope object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddData([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass piFeatureClass, [In] double dXMin, [In] double dYMin, [In] double dXMax, [In] double dYMax);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveData([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass piFeatureClass, [In] double dXMin, [In] double dYMin, [In] double dXMax, [In] double dYMax);
	}
}
