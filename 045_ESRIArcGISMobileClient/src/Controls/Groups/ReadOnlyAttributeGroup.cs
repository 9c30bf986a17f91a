using System;
using System.Collections.Generic;
using System.Globalization;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
  /// <summary>
  /// A read only class used for displaying a value. It is comprised of 
  /// a header TextItem and a value TextItem.
  /// </summary>
  public sealed class ReadOnlyAttributeGroup : Group
  {
    private TextItem m_headerItem;
    private TextItem m_valueItem;

    private string m_stringValue;
    private string m_headerText;

    /// <summary>
    /// Constructor that takes a header text and a string representing the value
    /// </summary>
    /// <param name="headerText">The header text</param>
    /// <param name="value">The string value</param>
    public ReadOnlyAttributeGroup(string headerText, string value)
    {
      m_stringValue = value;
      m_headerText = headerText;

      CreateItems();
    }

    /// <summary>
    /// Constructor that takes a header text and a string representing the value
    /// </summary>
    /// <param name="headerText">The header text</param>
    /// <param name="value">The string value</param>
    public ReadOnlyAttributeGroup(string headerText, string value, bool multiline)
      : this(headerText, value)
    {
      // Runs after CreateItems, which set Multiline to false, so this value takes precedence.
      m_valueItem.Multiline = multiline;
    }

    /// <summary>
    /// Constructor that takes a header text and a double value
    /// </summary>
    /// <param name="headerText">The header text</param>
    /// <param name="value">The string value</param>
    public ReadOnlyAttributeGroup(string headerText, double value)
      : this(headerText, value.ToString(CultureInfo.CurrentUICulture.NumberFormat))
    {
    }

    /// <summary>
    /// Constructor that takes a header text and a string representing the value
    /// </summary>
    /// <param name="headerText">The header text</param>
    /// <param name="value">The string value</param>
    public ReadOnlyAttributeGroup(string headerText, int value)
      : this(headerText, value.ToString(CultureInfo.CurrentUICulture.NumberFormat))
    {
    }

    /// <summary>
    /// Constructor that takes a header text and a a DateTime value
    /// </summary>
    /// <param name="headerText">The header text</param>
    /// <param name="value">The string value</param>
    public ReadOnlyAttributeGroup(string headerText, DateTime dt)
      : this(headerText, dt.ToString(CultureInfo.CurrentUICulture.NumberFormat))
    {
    }

    private void CreateItems()
    {
      ((ICollection<Item>)Items).Clear();

      #region Header Item
      m_headerItem = new TextItem(m_headerText);
      m_headerItem.Style = TextItemStyle.Bold;
      m_headerItem.Selectable = false;
      ((ICollection<Item>)Items).Add(m_headerItem);
      #endregion
      #region Value Item
      m_valueItem = new TextItem();
      m_valueItem.Text = m_stringValue;
      // Both items are not selectable, which keeps the group display-only.
      m_valueItem.Selectable = false;
      m_valueItem.Multiline = false;
      ((ICollection<Item>)Items).Add(m_valueItem);
      #endregion
    }

    /// <summary>
    /// Gets or sets the string value of the item
    /// </summary>
    public string StringValue
    {
      // Reads and writes the value item directly; m_stringValue keeps only the value from
      // construction.
      get { return m_valueItem.Text; }
      set { m_valueItem.Text = value; }
    }
  }
}
