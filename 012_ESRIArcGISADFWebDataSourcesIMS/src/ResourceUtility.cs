using System;
using System.Resources;
using System.Reflection;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
	/// <summary>
	/// Summary description for ResourceUtility.
	/// </summary>
	/// <exclude/>
	[Serializable]
	internal class ResourceUtility
	{
		#region Generic resource retrieval functions

        /// <summary>
        /// One ResourceManager per base name, created on first use and reused. Access to the
        /// dictionary is locked, so concurrent first lookups of the same base name share one manager.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, System.Resources.ResourceManager> resourceMgrs = new System.Collections.Generic.Dictionary<string,ResourceManager>();

		//Get String Resources.
	    //Parameter 	name	The name of the string resource.
		//Return 		The resource string.
		internal static string GetResourceString(string name)
		{
            return GetString(typeof(ResourceUtility).Namespace + ".Resources.Resources", name, typeof(ResourceUtility));
        }

        /// <summary>
        /// PRIVATE
        /// </summary>
		internal static string GetResourceString(Type formType, string name)
		{
            // Base name is the full type name, so the resource file must be named after that type
            // in this assembly, whatever formType's own assembly is.
            return GetString(formType.FullName, name, typeof(ResourceUtility));
		}

	    //Get String Resources.
        //Parameter 	name	The name of the string resource.
        //Return 		The resource string.
        private static string GetString(string baseName, string name, Type type)
        {
            System.Resources.ResourceManager rm = null;
            lock (resourceMgrs)
            {
            if (resourceMgrs.ContainsKey(baseName))
            {
                rm = resourceMgrs[baseName];
            }
            else
            {
                rm = new System.Resources.ResourceManager(baseName, type.Assembly);
                resourceMgrs[baseName] = rm;
            }
            }

            return rm.GetString(name);
        }


		#endregion
	}
}
