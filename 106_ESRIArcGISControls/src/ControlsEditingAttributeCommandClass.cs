/*
 * Declares a managed class bound to a COM command object, with every member marked extern and
 * InternalCall. Each call therefore runs in the native object that was activated from the class
 * GUID. String getters return BSTRs converted to .NET strings, and OnCreate passes its host
 * argument as an IDispatch reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// Creating an instance with new activates the COM class named by the Guid attribute.
	/// FCanCreate marks the type as creatable.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A554ADBC-D0DD-469A-8A95-B4CEED0794C3")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsEditingAttributeCommandClass : ControlsEditingAttributeCommand, ICommand
	{
		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The In attribute marks Hook as input only: the reference is passed to the COM object and
		/// nothing is marshaled back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
