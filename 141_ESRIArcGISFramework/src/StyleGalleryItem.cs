// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Display;

	[ComImport, Guid("C51E8B2B-1CD4-436C-B0B3-90312C90C68D"), CoClass(typeof(StyleGalleryItemClass))]
	public interface StyleGalleryItem : IStyleGalleryItem
	{
	}
}
