/*
 * A Windows Forms menu item that carries one value of the generic type, set by constructor or
 * property.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  [DesignerCategory("code")]
  internal sealed class MenuItem<T> : MenuItem
  {
    private T m_attachedObject;

    /// <summary>
    /// Leaves the attached value at the default for T.
    /// </summary>
    public MenuItem()
    {
    }

    public MenuItem(T attachedObject)
    {
      m_attachedObject = attachedObject;
    }

    public T AttachedObject
    {
      get { return m_attachedObject; }
      set { m_attachedObject = value; }
    }
  }
}
