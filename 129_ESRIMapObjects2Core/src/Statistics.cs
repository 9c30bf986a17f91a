// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("E92D1EAC-9ED6-449A-BD9A-213D6BF32A0D")]
	public interface Statistics
	{
	}
}
