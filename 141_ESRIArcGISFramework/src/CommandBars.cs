// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("7AC64A7C-D54B-4CD6-8DC2-A88B0D191719"), CoClass(typeof(CommandBarsClass))]
	public interface CommandBars : ICommandBars
	{
	}
}
