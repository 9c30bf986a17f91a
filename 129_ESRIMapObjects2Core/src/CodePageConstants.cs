// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[Guid("6EEF31D8-D58B-44C4-A69B-6F79B6204682")]
	public enum CodePageConstants
	{
	}
}
