/*
 * Maintains a component category whose ID is the GUID of this class. COM registration adds the
 * category with its name, and unregistration removes it; exceptions from either go to
 * PLTSExceptionHandler. Register and UnRegister change membership for one class, named by the
 * CLSID at the end of a registry key.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("291d5731-baed-4068-a8b6-d335f579d5e6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class PNCOPublisherComponentCategory
	{
		/// <summary>
		/// Type.GUID yields the Guid attribute above, so category and class share that value.
		/// </summary>
		protected static Guid m_guidCATID = typeof(PNCOPublisherComponentCategory).GUID;
		protected static String m_strName = "PLTS Product Library Publisher Custom Objects";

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
      // When the key ends in "{GUID}", the substring is the GUID text without braces. A key under
      // 37 characters throws.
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
