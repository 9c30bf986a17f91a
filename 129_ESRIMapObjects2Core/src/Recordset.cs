// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("A2E7D2EE-698D-4191-B76A-BA4762CC6ADF")]
	[CoClass(typeof(RecordsetClass))]
	public interface Recordset : IMoRecordset
	{
	}
}
