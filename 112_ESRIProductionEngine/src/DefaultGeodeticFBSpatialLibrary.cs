namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The GUID is that of IFBSpatialLibrary, so casting to this interface queries the interface
	/// DefaultGeodeticFBSpatialLibraryClass exposes.
	/// </summary>
	[Guid("F7E008BC-6981-4351-ABDB-4491BB669D8E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(DefaultGeodeticFBSpatialLibraryClass))]
	[ComImport]
	public interface DefaultGeodeticFBSpatialLibrary : IFBSpatialLibrary
	{
	}
}
