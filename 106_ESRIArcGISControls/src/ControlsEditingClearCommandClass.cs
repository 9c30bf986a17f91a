/*
 * Lets managed code create and drive a native COM command through a class that adds no logic.
 * Every property read and method call is forwarded through interop to the object registered under
 * the class GUID. BSTR results are converted to .NET strings, and Hook is handed over as
 * IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The Guid attribute binds this class to one COM class. new activates that object, and
	/// ClassInterfaceType.None leaves member access to the implemented interfaces.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("C4CB4830-8C2E-49AE-9D12-73E822BCA90E")]
	public class ControlsEditingClearCommandClass : ControlsEditingClearCommand, ICommand
	{
		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// The int comes back as an OLE_HANDLE per its ComAliasName, so callers should use it as a
		/// handle value.
		/// </summary>
		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
