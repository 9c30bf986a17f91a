/*
 * Declares a creatable .NET type for a COM class, picked out by the Guid below, that implements
 * ICommand. Every member is an extern InternalCall, so property reads and method calls go straight
 * from the runtime to the COM object. The runtime converts the string getters from BSTR, and
 * OnCreate sends its hook as IDispatch. No managed code sits between caller and COM object, so the
 * command's behaviour lives entirely on the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The Guid is the COM class identifier used when `new` creates this object.
	/// ClassInterfaceType.None keeps ICommand as the way callers reach it.
	/// </summary>
	[ComImport()]
	[Guid("78FF7F24-E5E6-4CA4-993E-6FAA81684441")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	
	public class ControlsEditingSnapVertexCommandClass : ControlsEditingSnapVertexCommand, ICommand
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
		/// Bitmap comes back as an OLE_HANDLE-tagged int, a handle the COM object supplies and
		/// managed code does not own.
		/// </summary>
		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The hook is marshalled as IDispatch and passed in only, so it must be an object COM can
		/// reach through dispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
