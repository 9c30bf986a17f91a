namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The GUID matches the coclass below, so a cast from this interface reaches the same COM
	/// object that the coclass creates.
	/// </summary>
	[Guid("E5FF2D84-CCD2-4075-83DD-A354F0C96401")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[CoClass(typeof(DefaultFBGeometryLibraryClass))]
	public interface DefaultFBGeometryLibrary : IFBGeometryLibrary
	{
	}
}
