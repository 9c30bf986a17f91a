/*
 * Imports a native COM interface that reads and writes a graphic's message string as a
 * moleMessageStringType value through explicit get_ and set_ methods rather than a C# property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("1B19E66E-9539-4E65-B687-CCBDD49AB570")]
	public interface IFEGraphic
	{
		[return: ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		moleMessageStringType get_MessageString();
		/// <summary>
		/// The setter takes its value by ref to match the COM signature, so callers must pass a
		/// variable, not an expression.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_MessageString([In, ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType"), Out] ref moleMessageStringType pMessageString);
	}
}
