// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Editor
{
	/// <summary>
	/// The interface is IUnknown-based with one method, reached by its vtable slot.
	/// </summary>
	[ComImport, Guid("0BAB156A-5D0E-4EC8-B1BD-60B5FC6011AD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditTaskSearch
	{
		/// <summary>
		/// This is a plain method rather than an indexed property, so callers write
		/// get_TaskByUniqueName(name); the name crosses as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEditTask get_TaskByUniqueName([In, MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
