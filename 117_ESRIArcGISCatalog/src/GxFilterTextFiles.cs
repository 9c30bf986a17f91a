// Moved from part 100, whose file also holds a repeat of this part's coclass.
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

	/// <summary>
	/// Unlike the table filters, this one also exposes INativeType, so the class must list it as
	/// well.
	/// </summary>
	[Guid("A3D02AF4-10A6-11D4-AE05-00C04FA33A15")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(GxFilterTextFilesClass))]
	public interface GxFilterTextFiles : IGxObjectFilter, INativeType
	{
	}
}
