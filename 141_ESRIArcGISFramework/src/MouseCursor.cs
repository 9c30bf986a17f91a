// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("3554E66A-2939-4CED-8B2B-C4B192BBABE5"), CoClass(typeof(MouseCursorClass))]
	public interface MouseCursor : IMouseCursor
	{
	}
}
