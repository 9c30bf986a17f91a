// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("6D4F80D6-D6D6-401B-8929-1186E9963BD9"), CoClass(typeof(ModelessFrameClass))]
	public interface ModelessFrame : IModelessFrame
	{
	}
}
