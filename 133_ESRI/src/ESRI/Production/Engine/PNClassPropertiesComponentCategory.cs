/*
 * Adds a component category, with this class's own GUID as its ID and a display name, at COM
 * registration, and removes it at unregistration. Failures in either step go to
 * PLTSExceptionHandler. Register and UnRegister add or remove a single class, found from a
 * registry key, in the category.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("16714914-FD70-4805-B912-AAB73C075B61")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class PNClassPropertiesComponentCategory
	{
		/// <summary>
		/// Because this reads the Guid attribute, the category ID and this class's CLSID are
		/// identical.
		/// </summary>
		protected static Guid m_guidCATID = typeof(PNClassPropertiesComponentCategory).GUID;
		protected static String m_strName = "PLTS Product Library Class Properties";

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
      // The class GUID is the 36 characters just before the key's final brace. Shorter keys throw.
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
