/*
 * Puts a component category, known by a fixed GUID and name, into the COM registry when the
 * assembly registers, and takes it out when it unregisters. Register and UnRegister are
 * independent of that. They only change whether one class, parsed from a registry key, belongs to
 * the category.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("7ED587E4-28F3-4cb6-9528-EECA78934530")]
  public class PLTSMxSolutionMenus
  {
    /// <summary>
    /// This category identifier is distinct from the class's own Guid attribute.
    /// </summary>
    protected static Guid m_guidCATID = new Guid("90F6FE26-2E08-4ec7-8466-9466041AC082");
    protected static String m_strName = "PLTS Mx Solution Menus";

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
      // The CLSID text is the 36 characters before the trailing brace. A key under 37 characters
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
