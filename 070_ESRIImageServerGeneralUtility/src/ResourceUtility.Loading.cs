using System;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Loading and reading of ResourceUtility.</para>
	/// </summary>
	public partial class ResourceUtility
	{
		static ResourceUtility()
		{
			StatusSource = "ResourceUtility";
		}

		/// <summary>
		/// <para>Loads the string resources embedded in the assembly under the given root name.</para>
		/// </summary>
		public virtual bool Load(string resourceRootName, Assembly assembly)
		{
			myStatus.Clear(StatusSource + ".Load");
			myResourceManager = null;
			myResourceRootName = resourceRootName;
			myAssembly = assembly;
			if (assembly == null)
			{
				myStatus.Append((long)IResourceUtility.StatusID.NoAssembly, "There is no assembly to read resources from.", StatusSource, resourceRootName);
				return false;
			}
			try
			{
				ResourceManager manager = new ResourceManager(resourceRootName, assembly);
				if (manager.GetResourceSet(CultureInfo.InvariantCulture, true, true) == null)
					throw new MissingManifestResourceException(resourceRootName);
				myResourceManager = manager;
				return true;
			}
			catch (Exception ex)
			{
				myStatus.Append((long)IResourceUtility.StatusID.ContainerNotFound, "The resource container was not found.", StatusSource, resourceRootName + ": " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// <para>Returns the string resource of the given name, or an empty string.</para>
		/// </summary>
		public virtual string GetValue(string name)
		{
			string value = null;
			if (myResourceManager != null && name != null)
			{
				try
				{
					value = myResourceManager.GetString(name);
				}
				catch (Exception)
				{
					value = null;
				}
			}
			if (value == null)
			{
				myStatus.Append((long)IResourceUtility.StatusID.NameNotFound, "There is no resource with the given name.", StatusSource, name);
				return "";
			}
			return value;
		}
	}
}
