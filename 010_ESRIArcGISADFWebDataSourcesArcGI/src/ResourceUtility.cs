using System; 
using System.Collections.Generic;
using System.Text;
using System.Resources; 
using System.Reflection;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	[Serializable()]
	internal class ResourceUtility
	{
		internal static string GetResourceString(string name)
		{
			// Looks up strings in the Resources.Resources table under this class's namespace and
			// assembly.
			return GetString(typeof(ResourceUtility).Namespace + ".Resources.Resources", name, typeof(ResourceUtility));
		}
		
		public static string GetString(string baseName, string name, Type type)
		{
			ResourceManager resMgr = null;

			// Managers are cached per base name so each is created once. Access to the static
			// dictionary is locked so concurrent first lookups are safe.
			lock (resourceMgrs)
			{
				if (resourceMgrs.ContainsKey(baseName))
				{
					resMgr = resourceMgrs[baseName];
				}
				else
				{
					resMgr = new ResourceManager(baseName, type.Assembly);					 
					resourceMgrs[baseName] = resMgr;
				}
			}

			// Returns null when the name is not in the table.
			return resMgr.GetString(name);
		}


		private static Dictionary<string, ResourceManager> resourceMgrs = new Dictionary<string,ResourceManager>(); 

	}
}
