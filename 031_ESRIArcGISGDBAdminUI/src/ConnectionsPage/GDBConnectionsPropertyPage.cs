/*
 * COM-visible property page that edits the settings of a single database connection through a
 * hosted WPF ConnectionsPage. Registration adds the class's CLSID under two ArcGIS component
 * categories in HKEY_CLASSES_ROOT. The hosting sheet uses Applies to decide whether to show the
 * page and SetObjects to hand the connection to the page's ConnectionsViewModel. It then uses
 * Activate to get the host window handle, and Apply or Cancel to commit or discard. Edits report
 * through SetPageDirty, which notifies the site only when the dirty state changes.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.Properties;

namespace ESRI.ArcGIS.GDBAdminUI.ConnectionsPage
{
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("F9B62235-AE10-42FC-B48F-F401A5636899")]
  [ProgId("ESRI.ArcGIS.GeodatabaseUI.GDBConnectionsPropertyPage")]
  [ComVisible(true)]
  public class GDBConnectionsPropertyPage : IComPropertyPage
  {
    #region Private Members

    /// <summary>
    /// Tracks unapplied edits; Apply and Cancel do their work only while this is set.
    /// </summary>
    private bool m_dirtyFlag;
    private IComPropertyPageSite m_pageSite;
    private ConnectionsPage m_connectionsPage;

    #endregion 

    #region Component Category Registration

    [ComRegisterFunction, ComVisible(false)]
    static void RegisterFunction(Type registerType)
    {      
      // Required for ArcGIS Component Category Registrar support
      ArcGISCategoryRegistration(registerType);
    }

    [ComUnregisterFunction, ComVisible(false)]
    static void UnregisterFunction(Type registerType)
    {      
      // Required for ArcGIS Component Category Registrar support
      ArcGISCategoryUnregistration(registerType);
    }

    internal static void Reg(String CLSID, String CATID)
    {
      // Substring(18) removes the 18-character "HKEY_CLASSES_ROOT\" prefix that callers include,
      // since the key is opened relative to ClassesRoot. For example,
      // "HKEY_CLASSES_ROOT\CLSID\{guid}" becomes "CLSID\{guid}\Implemented Categories\{catid}".
      Registry.ClassesRoot.CreateSubKey(CLSID.Substring(18) + "\\" +
                                        "Implemented Categories\\" + CATID);
    }

    internal static void Unreg(String CLSID, String CATID)
    {
      // Passing false means a missing key is not an error, so unregistering twice doesn't throw.
      Registry.ClassesRoot.DeleteSubKey(CLSID.Substring(18) + "\\" +
                                        "Implemented Categories\\" + CATID, false);
    }

    private static void ArcGISCategoryRegistration(Type registerType)
    {
      // The doubled braces produce literal braces around the GUID, matching the form of a CLSID
      // key.
      String regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
      Reg(regKey, "{C899AE27-E515-11d1-877C-0000F8751720}");
      Reg(regKey, "{C255D343-CB5C-11D2-9F3C-00C04F6BC626}");
    }

    private static void ArcGISCategoryUnregistration(Type registerType)
    {
      String regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
      Unreg(regKey, "{C899AE27-E515-11d1-877C-0000F8751720}");
      Unreg(regKey, "{C255D343-CB5C-11D2-9F3C-00C04F6BC626}");
    }

    #endregion

    public GDBConnectionsPropertyPage()
    {
      m_connectionsPage = new ConnectionsPage(this);
    }

    internal void SetPageDirty(bool dirty)
    {
      // For example, two edits in a row call SetPageDirty(true) twice, but PageChanged fires only
      // once. The site hears again only when Apply or Cancel clears the flag.
      if (m_dirtyFlag != dirty)
      {
        m_dirtyFlag = dirty;

        if (m_pageSite != null)
          m_pageSite.PageChanged();
      }
    }

    #region IComPropertyPage interface

    string IComPropertyPage.Title 
    { 
      get 
      {
        return Resources.CONNECTIONS_TITLE; 
      } 
      set 
      {
      } 
    }

    int IComPropertyPage.Width 
    {
      get 
      {
        // Both sizes come from the WPF page and are truncated to whole units.
        return (int)m_connectionsPage.Width;
      } 
    }

    int IComPropertyPage.Height
    {
      get 
      {
        return (int)m_connectionsPage.Height; 
      } 
    }

    int IComPropertyPage.Activate()
    {
      // The native handle of the page's WPF host is converted to the int that the interface
      // returns.
      return m_connectionsPage.m_wpfHost.Handle.ToInt32();
    }

    void IComPropertyPage.Deactivate()
    {
      m_connectionsPage.m_wpfHost.Dispose();
    }

    bool IComPropertyPage.Applies(ISet objects)
    {
      // Sets of more than two objects are rejected, and within the set exactly one
      // IDatabaseConnectionInfo3 object must appear.
      if (objects == null || objects.Count > 2)
        return false;

      bool applies = false;
      objects.Reset();

      object obj;
      while ((obj = objects.Next()) != null)
      {
        if (obj is IDatabaseConnectionInfo3)
        {
          // A second connection-info object makes the page not apply.
          if (applies)
            return false;

          applies = true;
        }
        // Each object is released after its type test, and the set is released after the loop.
        System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
      }
      System.Runtime.InteropServices.Marshal.ReleaseComObject(objects);
     
      return applies;
    }

    void IComPropertyPage.SetObjects(ISet objects)
    {
      if (objects == null || objects.Count > 2)
        return;

      objects.Reset();

      object obj;
      while ((obj = objects.Next()) != null)
      {
        // Each connection-info object found goes to SetWorkspace in turn, so if there are two, the
        // last one passed stays.
        if (obj is IDatabaseConnectionInfo3)
          ((ConnectionsViewModel)m_connectionsPage.DataContext).SetWorkspace(obj as IDatabaseConnectionInfo3);
      }
    }
    
    IComPropertyPageSite IComPropertyPage.PageSite 
    {
      set
      {
        m_pageSite = value;
      }
    }
    bool IComPropertyPage.IsPageDirty
    {
      get
      {
        return m_dirtyFlag;
      }
    }

    void IComPropertyPage.Apply()
    {
      if (m_dirtyFlag)
      {
        // Apply the changes to the selected objects.
        ((ConnectionsViewModel)m_connectionsPage.DataContext).Apply();

        // Clearing the flag after applying notifies the site that the page is clean again.
        SetPageDirty(false);
      }
    }

    void IComPropertyPage.Cancel()
    {
      if (m_dirtyFlag)
      {
        // Restore the settings.  
        ((ConnectionsViewModel)m_connectionsPage.DataContext).Cancel();

        SetPageDirty(false);
      }
    }

    void IComPropertyPage.Show()
    {
    }

    void IComPropertyPage.Hide()
    {
    }

    string IComPropertyPage.HelpFile
    {
      get
      {
        return string.Empty;
      }
    }

    int IComPropertyPage.get_HelpContextID(int controlID)
    { 
      return 0;
    }

    /// <summary>
    /// Priority is fixed at 0 and assignments are ignored, as with the Title setter.
    /// </summary>
    int IComPropertyPage.Priority 
    {
      get 
      {
        return 0;
      }
      set 
      {
      }
    }

    #endregion
  }
}
