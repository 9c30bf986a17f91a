/*
 * COM binding exposing an application's printer, paper, display and selection environment, plus
 * export and clipboard copy commands.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[InterfaceType(1)]
	[Guid("0522A5F2-487C-11D0-98BD-00805F7CED21")]
	[TypeLibType(256)]
	public interface IMxApplication
	{
		/// <summary>
		/// Only Printer has a setter; on an IUnknown vtable its get and set each take a slot in
		/// declaration order, so adding an accessor here shifts every later member.
		/// </summary>
		[DispId(1610678272)]
		IPrinter Printer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		IPaper Paper
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678275)]
		IAppDisplay Display
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678276)]
		ISelectionEnvironment SelectionEnvironment
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		void Export();

		void CopyToClipboard();
	}
}
