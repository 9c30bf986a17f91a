/*
 * Binds an existing IUnknown-based COM interface by its GUID for calls from .NET.
 */
namespace ESRI.ArcGIS.NetworkAnalysis
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("54FB1502-A640-11D0-9CC9-00805F74D243")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetSolver
	{
		/// <summary>
		/// Takes one input-only integer and returns nothing.
		/// </summary>
		void DisableElementClass([In] int ClassID);
	}
}
