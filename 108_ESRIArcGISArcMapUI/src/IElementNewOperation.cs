// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// The undoable operation that adds new elements to a page layout or map.
	/// </summary>
	[ComImport]
	[Guid("47A0736C-E49D-4054-9304-1DF696D04E09")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IElementNewOperation : ESRI.ArcGIS.SystemUI.IOperation
	{
		string Name { [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		ESRI.ArcGIS.Carto.IEnumElement Elements { [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
}
