// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("F1AD11A3-D6A4-4151-AC9F-A0AFCBED781A")]
	[CoClass(typeof(ImageLayerClass))]
	public interface ImageLayer : IMoImageLayer
	{
	}
}
