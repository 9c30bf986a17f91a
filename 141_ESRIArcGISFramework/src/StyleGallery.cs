// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Display;

	[ComImport, Guid("23A9CDA0-A2FC-4509-ACE7-F4B83F8FE313"), CoClass(typeof(StyleGalleryClass))]
	public interface StyleGallery : IStyleGallery
	{
	}
}
