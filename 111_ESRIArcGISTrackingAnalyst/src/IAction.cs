/*
 * Imports a COM interface: Evaluate passes an object as IUnknown and receives results through a
 * by-ref VARIANT, which may come back replaced.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ESRI.ArcGIS.TrackingAnalyst
{

	#region Interfaces

	[ComImport, Guid("CC018A6E-24FB-11D4-B34C-00104BA2ABCC")]
	[TypeLibType(256)]
	[System.Runtime.InteropServices.InterfaceType((short)1)]
	public interface IAction
	{
		void Evaluate([In, MarshalAs(UnmanagedType.IUnknown)] object piObject, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarReturnedObjects);
		void ClearCounts();
	}
	#endregion
}
