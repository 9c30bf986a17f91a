/*
 * Defines a COM component category whose GUID is the class's own Guid attribute. It registers the
 * category with its display name during COM registration and removes it during unregistration.
 * Register and UnRegister separately move one class, read from a registry key, into or out of the
 * category.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("68daa7fe-118d-4f23-8aea-5111a99fa8d2")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class PNAOINodeMenuComponentCategory
	{
		/// <summary>
		/// Type.GUID returns the value of the Guid attribute above, so the category ID and this
		/// class's CLSID are the same.
		/// </summary>
		protected static Guid m_guidCATID = typeof(PNAOINodeMenuComponentCategory).GUID;
		protected static String m_strName = "PLTS Product Library AOI Node Menu";

		[ComRegisterFunction()]
		private static void Reg(string regKey)
		{
			try
			{
				AddCategory();
			}
			catch (Exception ex)
			{
        PLTSExceptionHandler.HandleException(ex);
			}
		}

		[ComUnregisterFunction()]
		private static void Unreg(string regKey)
		{
			try
			{
				RemoveCategory();
			}
			catch (Exception ex)
			{
        PLTSExceptionHandler.HandleException(ex);
			}
		}

    public static Guid GetCatID()
    {
      return m_guidCATID;
    }

    static public void Register(string regKey)
    {
      // Length - 37 points just past the opening brace of a key ending in "{GUID}".
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }

    static public void UnRegister(string regKey)
    {
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }

    public static void AddCategory()
    {
      CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
    }

    public static void RemoveCategory()
    {
      CategoryManager.RemoveComponentCategory(m_guidCATID);
    }
	}
}
