// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("A773DD5D-DC88-4409-AFD5-FE855469162F"), CoClass(typeof(CommandBarClass))]
	public interface CommandBar : ICommandBar
	{
	}
}
