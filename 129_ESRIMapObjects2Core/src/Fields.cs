// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("2E841D66-33FA-4BD1-8661-2A119837C57C")]
	[CoClass(typeof(FieldsClass))]
	public interface Fields : IMoFields
	{
	}
}
