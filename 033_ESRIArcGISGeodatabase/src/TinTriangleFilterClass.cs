/*
 * Makes a creatable COM triangle filter usable from .NET, with calls passed on to the COM object.
 * CanPass is reachable both on the class and through ITinTriangleFilter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("927a94c0-01e1-11d3-ae19-000000000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TinTriangleFilterClass : ITinTriangleFilter, TinTriangleFilter, ITinDynamicFilter, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPass([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);

		/// <summary>
		/// Init takes a TIN element and returns an int, and it is declared publicly alongside
		/// CanPass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Init([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITinTriangleFilter.CanPass([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);

		/// <summary>
		/// This is the only property that can be both read and written here, and it can be reached
		/// only through an ITinTriangleFilter reference.
		/// </summary>
		extern bool ITinTriangleFilter.DataElementsOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
