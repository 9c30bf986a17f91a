/*
 * Creates a COM component category with a fixed GUID and display name when the assembly is
 * registered for COM, and deletes it when the assembly is unregistered. Register and UnRegister
 * work separately from that: each adds or drops one class in the category through CategoryManager.
 * The class is identified by a registry key.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("75046042-D8D3-4cba-8523-1E896CC2138A")]
	[ClassInterface(ClassInterfaceType.None)]
	public class FBGeometryLibraryComponentCategory
	{
    protected static Guid m_guidCATID = new Guid("8D137163-8599-417b-BDA9-D3CC841EBFE4");
    protected static String m_strName = "PLTS Feature Builder Geometry Libraries";

    /// <summary>
    /// Exceptions go to ExceptionHandler with the class name, so they do not escape COM
    /// registration.
    /// </summary>
    [ComRegisterFunction()]
		static void Reg(string regKey)
		{
      try
      {
        FBGeometryLibraryComponentCategory.AddCategory();
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException("FBGeometryLibraryComponentCategory", ex);
      }
		}

		[ComUnregisterFunction()]
		static void Unreg(string regKey)
		{
      try
      {
        FBGeometryLibraryComponentCategory.RemoveCategory();
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException("FBGeometryLibraryComponentCategory", ex);
      }
		}

    public static Guid GetCatID()
    {
      return m_guidCATID;
    }

    static public void Register(string regKey)
    {
      // Takes the 36 characters before the key's final character. When the key ends in "{GUID}",
      // that is the GUID without braces. A key shorter than 37 characters makes Substring throw.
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
