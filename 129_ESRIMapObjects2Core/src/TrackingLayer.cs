// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("6FFF2027-FDC5-4347-AC74-EA9892089F9A")]
	[CoClass(typeof(TrackingLayerClass))]
	public interface TrackingLayer : IMoTrackingLayer
	{
	}
}
