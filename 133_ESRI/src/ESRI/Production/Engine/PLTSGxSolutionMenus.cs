/*
 * Adds a COM component category with a fixed GUID and display name at COM registration and deletes
 * it at unregistration, both through CategoryManager. A single class joins or leaves the category
 * through Register or UnRegister. Each is given a registry key that ends with the class's braced
 * CLSID.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("9B18271E-1378-4b42-AB5F-DB42BDD17857")]
  public class PLTSGxSolutionMenus
  {
    protected static Guid m_guidCATID = new Guid("0F5A6CB5-7FC9-4ca8-B0B1-B853812C3279");
    protected static String m_strName = "PLTS Gx Solution Menus";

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

    /// <summary>
    /// Mirrors Reg: errors during removal go to PLTSExceptionHandler.
    /// </summary>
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
      // For a key ending in a brace-wrapped 36-character GUID, Length - 37 is the index just after
      // the opening brace.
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
