/*
 * Ties a COM component category to this class's own GUID. COM registration creates the category
 * with its display name, and unregistration deletes it. Register and UnRegister manage individual
 * class membership separately, deriving a CLSID from a registry key.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("740107df-987a-4854-afac-a39ef06c4113")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class PNCOEditExtensionComponentCategory
	{
		/// <summary>
		/// This equals the class's Guid attribute, so the category and the COM class share one
		/// identifier.
		/// </summary>
		protected static Guid m_guidCATID = typeof(PNCOEditExtensionComponentCategory).GUID;
		protected static String m_strName = "PLTS Product Library Edit Extension Custom Objects";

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
      // Assumes a key ending in a 36-character GUID and a closing brace. A key under 37 characters
      // throws.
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
