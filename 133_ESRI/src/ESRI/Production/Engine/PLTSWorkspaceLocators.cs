/*
 * Creates a COM component category with a fixed GUID and name during the assembly's COM
 * registration, and removes it during unregistration. Register and UnRegister add or drop one
 * class as a member of the category. The class is taken from a registry key.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D2F4A91F-B21A-4a06-8150-D0304CA0AE65")]
	public class PLTSWorkspaceLocators
	{
    /// <summary>
    /// These fields are private, so subclasses reach the GUID only through GetCatID.
    /// </summary>
    private static Guid m_guidCATID = new Guid("8723595C-2AF8-4116-9573-20C63D0FAB9C");
    private static String m_strName = "Production Workspace Locators";

    [ComRegisterFunction()]
    static void Reg(string regKey)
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
    static void Unreg(string regKey)
    {
      // Removal errors are discarded without being reported here, whereas Reg passes them to
      // PLTSExceptionHandler.
      try
      {
        RemoveCategory();
      }
      catch (Exception) { }
    }

    public static Guid GetCatID()
    {
      return m_guidCATID;
    }

    static public void Register(string regKey)
    {
      // The class GUID is the 36 characters before the key's final character. A key under 37
      // characters throws.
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
