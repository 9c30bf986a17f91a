/*
 * Wraps a native COM publisher object that publishes or unpublishes a CKB file version within a
 * product environment, with every call forwarded by the runtime to native code. ID, Name and
 * Description are explicit IPNPublisher members, visible only through that interface, while
 * Publish and Unpublish are public on the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("23093E3D-FED5-47DC-AFA7-A94F8512B7E0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PNPublisherClass : PNPublisher, IPNNamedObject, IPNPublisher
	{
		extern UID IPNPublisher.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IPNPublisher.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// Name and Description have setters as well as getters, and the new value is passed in
			// as a BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IPNPublisher.Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Publish([In, MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pCKBFileVersion, [In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Unpublish([In, MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pCKBFileVersion, [In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment);
	}
}
