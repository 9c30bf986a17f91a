// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SearchCore
{
	public partial class SearchCoreUtil
	{
		[ComImport]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Guid("F665AF45-C7E8-4DD0-B00A-AE0E42C27AD3")]
		internal class AGOLConnectionStatusClass
		{
		}
	}
}
