namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The GUID is that of IFBGeometryLibrary, so a cast to this interface queries the interface
	/// the coclass below exposes.
	/// </summary>
	[Guid("B04B7309-6AAB-40F9-B7AD-3FE99824B680")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[CoClass(typeof(DefaultFBGeometryLibraryClass))]
	public interface DefaultFBGeometryLibrary : IFBGeometryLibrary
	{
	}
}
