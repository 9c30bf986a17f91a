/*
 * Declares the managed binding of a native COM interface that collects curves, each with an ID and
 * a cadastral line category, and orders them. Empty clears what AddLine has gathered, and Sort
 * returns its results through in/out references.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[Guid("5D89097E-23DE-41AA-AD16-284F362BEF9A")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILineResequencer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Empty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLine([In][MarshalAs(UnmanagedType.Interface)] ICurve pLine, [In] int lineID, [In] esriCadastralLineCategory eCategory);
		/// <summary>
		/// Each [In][Out] ref argument is sent in and may be replaced on return, so callers read
		/// the order, reverse flags, geometry and loop flag from their variables afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Sort([In] bool presentation, [In][Out][MarshalAs(UnmanagedType.Interface)] ref ILongArray ppLineOrder, [In][Out][MarshalAs(UnmanagedType.Interface)] ref ILongArray ppReverse, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IGeometry ppParcel, [In][Out] ref bool pFormsLoop);
	}
}
