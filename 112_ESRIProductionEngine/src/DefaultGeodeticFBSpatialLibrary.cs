namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The GUID is shared with DefaultGeodeticFBSpatialLibraryClass, so casting to this interface
	/// reaches that coclass.
	/// </summary>
	[Guid("87930783-4B0E-47D1-B68A-4C29E7D53F93")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(DefaultGeodeticFBSpatialLibraryClass))]
	[ComImport]
	public interface DefaultGeodeticFBSpatialLibrary : IFBSpatialLibrary
	{
	}
}
