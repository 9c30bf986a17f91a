/*
 * The COM register and unregister hooks add and remove one component category, fixed by GUID and
 * name, through CategoryManager. Register and UnRegister add or remove a single class in that
 * category. They use the CLSID cut from the registry key they are given.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("FF1A89E9-D3DF-4aa4-A5B0-13CF4E418EA8")]
	[ClassInterface(ClassInterfaceType.None)]
	public class FBSpatialLibraryComponentCategory
	{
    protected static Guid m_guidCATID = new Guid("93CD5C48-DFFF-49fb-8BE2-B8D44443EC41");
    protected static String m_strName = "PLTS Feature Builder Spatial Libraries";

		/// <summary>
		/// Caught exceptions go to ExceptionHandler, tagged with this class's name, instead of
		/// failing registration.
		/// </summary>
		[ComRegisterFunction()]
		static void Reg(string regKey)
		{
      try
      {
        FBSpatialLibraryComponentCategory.AddCategory();
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException("FBSpatialLibraryComponentCategory", ex);
      }
		}

		[ComUnregisterFunction()]
		static void Unreg(string regKey)
		{
      try
      {
        FBSpatialLibraryComponentCategory.RemoveCategory();
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException("FBSpatialLibraryComponentCategory", ex);
      }
		}

    public static Guid GetCatID()
    {
      return m_guidCATID;
    }

    static public void Register(string regKey)
    {
      // For a key ending in "{GUID}", Substring(Length - 37, 36) is the GUID without braces, which
      // new Guid then parses. Malformed text makes the Guid constructor throw.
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
