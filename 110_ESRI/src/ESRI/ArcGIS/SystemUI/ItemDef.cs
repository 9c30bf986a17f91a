/*
 * Stores a command item's identifier, subtype and group flag through write-only properties and
 * reports them back through IItemDef; GetCLSID converts the stored identifier to a Guid.
 */
using System;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUI
{
  [Guid("2d940fdf-c01d-4562-aa04-85c8a4e3d406")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ItemDef : IItemDef
  {
    private int m_intSubtype = 0;
    private bool m_blnGroup = false;
    private string m_strID = "";

    public ItemDef()
    {
    }
    public System.Guid GetCLSID()
    {
      UIDClass pUID = new UIDClass();
      // The Guid is parsed from the UID's Value after the stored ID is assigned, so the ID must be
      // a form the UID accepts.
      pUID.Value = m_strID;
      return new Guid(pUID.Value.ToString());
    }
    public int GetSubtype()
    {
      return m_intSubtype;
    }
    public bool IsGroup()
    {
      return m_blnGroup;
    }

    public int SubType
    {
      set
      {
        m_intSubtype = value;
      }
    }
    public string ID
    {
      set
      {
        m_strID = value;
      }
    }
    public bool Group
    {
      set
      {
        m_blnGroup = value;
      }
    }
  }
}
