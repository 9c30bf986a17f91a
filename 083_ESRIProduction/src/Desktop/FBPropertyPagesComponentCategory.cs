/*
 * Creates and removes the COM component category for PLTS Feature Builder property pages. When the
 * assembly is registered or unregistered for COM, Reg and Unreg add or remove the category itself
 * through CategoryManager and pass any failure to the exception handler. The static constructor
 * sets the category id and name once. Register and UnRegister add or remove a single class in that
 * category, taking the class id from the text of the registry key.
 */
namespace ESRI.Production.Desktop
{
  using System;
  using System.Runtime.InteropServices;

  using ESRI.Production.Desktop;
  using ESRI.Production.Engine;

  /// <summary>
  /// Create and remove a PLTS Feature Builder Property Pages component category
  /// </summary>
  [Guid("1218E809-6349-486c-A63A-5AA7805E3310"),
  ClassInterfaceAttribute(ClassInterfaceType.None)]
  internal class FBPropertyPagesComponentCategory
  {
    protected static Guid m_guidCATID;
    protected static string m_strName;

    #region COM Registration Function(s)
    [ComRegisterFunction()]
    private static void Reg(string regKey)
    {
      try
      {
        AddCategory();
      }
      catch(System.Exception ex)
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
      catch(System.Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
      }
    }
    #endregion

    static FBPropertyPagesComponentCategory()
    {
      m_guidCATID = new Guid("1935ED3A-4512-434c-9D17-35E96307A433");
      m_strName = "PLTS Feature Builder Property Pages";
    }

    public static Guid GetCatID()
    {
      return m_guidCATID;
    }
    public static void Register(string regKey)
    {
      // The key ends in a braced class id, so the 36 characters before the closing brace are the
      // id without braces: "...\CLSID\{1218E809-6349-486c-A63A-5AA7805E3310}" yields
      // "1218E809-6349-486c-A63A-5AA7805E3310".
      string userName = regKey.Substring(regKey.Length - 37, 36);
      Guid guid = new Guid(userName);

      CategoryManager.AddClassToComponentCategory(guid, m_guidCATID);
    }
    public static void UnRegister(string regKey)
    {
      string userName = regKey.Substring(regKey.Length - 37, 36);
      Guid guid = new Guid(userName);

      CategoryManager.RemoveClassFromComponentCategory(guid, m_guidCATID);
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
