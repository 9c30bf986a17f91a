// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("8D8C48C2-31DD-42D5-BFEC-E4E0BCC2DA62")]
	[CoClass(typeof(EllipseClass))]
	public interface Ellipse : IMoEllipse
	{
	}
}
