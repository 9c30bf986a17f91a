/*
 * Makes a creatable COM value filter usable from .NET, with every extern member passed on to the
 * COM object. ITinValueFilter and ITinValueFilter2 each declare CanPass and DataElementsOnly, so
 * the class repeats them as explicit members for each interface. The bounds, class breaks, unique
 * value and active bound are settable properties that can be reached only through
 * ITinValueFilter2.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3c132c0e-fe5d-11d2-9f88-00c04f8ece27")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TinValueFilterClass : ITinValueFilter, ITinValueFilter2, TinValueFilter, ITinDynamicFilter, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPass([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Init([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);

		/// <summary>
		/// Calls made through an ITinValueFilter reference bind here, not to the public CanPass or
		/// to the ITinValueFilter2 version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITinValueFilter.CanPass([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);

		extern bool ITinValueFilter.DataElementsOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is declared apart from the ITinValueFilter member of the same name, so each
		/// interface gets its own dispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITinValueFilter2.CanPass([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);

		extern bool ITinValueFilter2.DataElementsOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// LowerBound and UpperBound are read and written as ints.
		/// </summary>
		extern int ITinValueFilter2.LowerBound
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int ITinValueFilter2.UpperBound
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// ClassBreaks and ClassBreakCodes are passed as ILongArray interface pointers in both
		/// directions.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ILongArray ITinValueFilter2.ClassBreaks
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.ILongArray ITinValueFilter2.ClassBreakCodes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern int ITinValueFilter2.UniqueValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// ActiveBound uses the esriTinBoundType enum and can be set as well as read.
		/// </summary>
		extern esriTinBoundType ITinValueFilter2.ActiveBound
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
