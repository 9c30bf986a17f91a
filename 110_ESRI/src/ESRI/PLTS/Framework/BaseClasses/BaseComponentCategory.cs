using System;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Diagnostics;


namespace ESRI.PLTS.Framework.BaseClasses
{
	/// <summary>
	/// Summary description for BaseComponentCategory.
	/// </summary>
	[ComVisible(false)]
	public class BaseComponentCategory
	{
		#region Class Members
		
		// Category GUID...
		protected static Guid  m_guidCATID = new Guid("d8841a96-622e-45c8-b0de-6911f432e76f");
		
		// Category name
		protected static string m_strName = "Base Component Category";
		
		#endregion

		#region Category Methods

		/// <summary>
		/// Gets the CATID of this category type.
		/// </summary>
		/// <returns>The guid.</returns>
		public static Guid GetCatID()
		{
			// These methods are static and read this class's own fields. A derived class that
			// redeclares m_guidCATID or m_strName does not change what these methods use.
			return m_guidCATID;
		}
		
		/// <summary>
		/// Registers the specified objects as belonging to this category
		/// </summary>
		public static void Register(string regKey)
		{
			// The registry key must end in a braced CLSID. For a 38-char "{…}" suffix, the start
			// Length-37 skips "{" and the length 36 omits "}". A shorter key makes Substring
			// throw.
			Guid pGuid = new Guid(regKey.Substring(regKey.Length - 37, 36));
			System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(pGuid, m_guidCATID);
		}
		
		/// <summary>
		/// Actually removes the category from the given object.
		/// </summary>
		public static void UnRegister(string regKey)
		{
			Guid pGuid = new Guid(regKey.Substring(regKey.Length - 37, 36));
			System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(pGuid, m_guidCATID);
		}

		public static void AddCategory()
		{
			// Uses m_strName from this class, so callers through a derived type still get "Base
			// Component Category".
			System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
		}
        
		public static void RemoveCategory()
		{
			System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
		}
	
		#endregion

	}
}
