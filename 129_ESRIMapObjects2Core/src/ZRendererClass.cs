/*
 * Wraps a creatable COM Z renderer, exposing a symbol lookup by 16-bit index and a colour ramp
 * between two OLE_COLOR values.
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
	[Guid("0C8392E5-3CC4-11D2-8AF6-0060082D41FB")]
	public class ZRendererClass : IMoZRenderer, ZRenderer
	{
		#region ESRI.MapObjects2.Core.IMoZRenderer Members
		#region ESRI.MapObjects2.Core.ZRenderer Members

		/// <summary>
		/// Unlike ValueMapRendererClass.get_Symbol, the result comes back as a plain object through
		/// IDispatch, so callers must cast it to the symbol interface they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(7)]
		public virtual extern object get_Symbol(short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void RampColors([ComAliasName("stdole.OLE_COLOR")] uint startColor, [ComAliasName("stdole.OLE_COLOR")] uint endColor);
		#endregion
		#endregion
	}
}
