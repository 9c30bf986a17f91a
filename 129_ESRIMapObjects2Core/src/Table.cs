// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("AC988E35-465F-4F7C-84D5-E8BB114A83DF")]
	[CoClass(typeof(TableClass))]
	public interface Table : IMoTable
	{
	}
}
