/*
 * Wraps a creatable COM value-map renderer. Its one declared member, get_Symbol, returns the
 * Symbol for an index through the Symbol interface. The index is a short, so it cannot exceed
 * 32767.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using ESRI.MapObjects2.Core;



namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[CLSCompliant(false)]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("9BD6A671-CE75-11D1-AF04-204C4F4F5020")]
	public class ValueMapRendererClass : IMoValueMapRenderer, ValueMapRenderer
	{
		#region ESRI.MapObjects2.Core.IMoValueMapRenderer Members

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		public virtual extern Symbol get_Symbol(short index);
		#endregion
	}
}
