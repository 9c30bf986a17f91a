// Moved from part 100, whose file also holds a repeat of this part's coclass.
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

	/// <summary>
	/// Shares its GUID with the class below so that "new" on this interface creates the COM class.
	/// </summary>
	[Guid("9E14BC32-19F4-11D3-9F55-00C04F6BC69E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(GxFilterWorkspacesClass))]
	public interface GxFilterWorkspaces : IGxObjectFilter
	{
	}
}
