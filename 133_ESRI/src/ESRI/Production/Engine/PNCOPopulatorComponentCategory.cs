/*
 * Uses this class's own GUID as a COM component category ID. The category and its display name are
 * written at COM registration and removed at unregistration through CategoryManager. Register and
 * UnRegister place a single class in the category or take it out, using a CLSID parsed from a
 * registry key.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("8c697f98-6770-4b25-8b38-edd67b5eadc0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class PNCOPopulatorComponentCategory
	{
		/// <summary>
		/// The category ID comes from the Guid attribute, not a separate constant.
		/// </summary>
		protected static Guid m_guidCATID = typeof(PNCOPopulatorComponentCategory).GUID;
		protected static String m_strName = "PLTS Product Library Populator Custom Objects";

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
      // Length - 37 skips the closing brace and then reads 36 characters. Keys under 37 characters
      // throw.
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
