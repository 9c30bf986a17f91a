// Moved from part 100, whose file also holds a repeat of this part's coclass.
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

	/// <summary>
	/// This filter also exposes INativeType, so the class must list it as well.
	/// </summary>
	[Guid("1EB22543-E960-11D3-A682-0008C7D3AE8D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(GxFilterdBASEFilesClass))]
	public interface GxFilterdBASEFiles : IGxObjectFilter, INativeType
	{
	}
}
