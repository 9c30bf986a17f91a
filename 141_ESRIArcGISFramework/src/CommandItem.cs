// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("80F5156D-60D2-4FE2-9B8F-42E28BEAA9BD"), CoClass(typeof(CommandItemClass))]
	public interface CommandItem : ICommandItem
	{
	}
}
