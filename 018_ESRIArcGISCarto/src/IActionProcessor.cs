/*
 * Imports a COM interface whose ProcessData hands over an object as IUnknown, plus a by-ref
 * VARIANT that the native side may fill or replace.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ESRI.ArcGIS.Carto
{

	#region Interfaces

	[ComImport, Guid("CC018A6F-24FB-11D4-B34C-00104BA2ABCC")]
	[TypeLibType(256)]
	[System.Runtime.InteropServices.InterfaceType((short)1)]
	public interface IActionProcessor
	{
		void ProcessData([In, MarshalAs(UnmanagedType.IUnknown)] object piObject, [In] bool bQueueProcessing, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarReturnedObjects);
		void ClearQueue();
		void CheckLayers();
	}
	#endregion
}
