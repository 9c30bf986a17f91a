/*
 * Registers one fixed component category and moves a COM class into or out of it, passing the
 * class GUID and the category GUID in the static fields to CategoryManager. AddCategory and
 * RemoveCategory create and delete the category itself, while Register and UnRegister only change
 * one class's membership.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.PLTS.Framework.COM;


namespace ESRI.Production.Engine
{
  #region class BaseComponentCategory
  [ComVisible(false)]
  [Obsolete("This Class is obsolete.")]
  public class BaseComponentCategory
  {
    protected static Guid m_guidCATID = new Guid("D8841A96-622E-45c8-B0DE-6911F432E76F");
    protected static string m_strName = "Base Component Category";

    static public Guid GetCatID()
    {
      return m_guidCATID;
    }
    static public void Register(string regKey)
    {
      // The class GUID is the 36 characters ending one character before the end of regKey, so a
      // key ending in a braced GUID gives the GUID without its braces; a key shorter than 37
      // characters throws here, before CategoryManager is reached.
      Guid guidCLSID = new Guid(regKey.Substring((regKey.Length-37),36));
      System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(guidCLSID,m_guidCATID);
    }

    static public void UnRegister(string regKey)
    {
      Guid guidCLSID = new Guid(regKey.Substring((regKey.Length-37),36));
      System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(guidCLSID,m_guidCATID);
    }

    static public void AddCategory()
    {
      System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID,m_strName);
    }

    static public void RemoveCategory()
    {
      System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
    }

  }
  #endregion
}
