/*
 * An empty type whose internal constructor stops other assemblies from creating instances.
 */
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public class Ribbon
	{
		internal Ribbon()
		{}
	}
}
