/*
 * FieldsComboBox lists field names filtered by type and keeps, in m_ipFieldStorage, a fields
 * collection holding exactly the listed fields; GetSelectedField searches that collection by the
 * selected name. SetFields rebuilds both from scratch. UpdateFields does the same on first use,
 * but once fields are stored it first passes the stored and new collections through
 * Fields_GetCommonFieldSubset. GraphicalMenuItem is an owner-drawn menu item that paints a normal
 * or highlighted background, an optional image and its text, and sizes itself from the image and
 * the menu font.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ESRI.PLTS.Framework.COM;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
  [ComVisible(false)]
  public class FieldsComboBox : System.Windows.Forms.ComboBox
  {
    /// <summary>
    /// Null until the first SetFields, and afterward it mirrors the item list in the same order.
    /// </summary>
    private ESRI.ArcGIS.Geodatabase.IFields m_ipFieldStorage = null;
    public FieldsComboBox()
    {
    }

    public void UpdateFields(ESRI.ArcGIS.Geodatabase.IFields ipFields, bool blnAllowString, bool blnAllowNumeric, bool blnAllowBlob, bool blnAllowDate)
    {
      // An empty list, no stored fields, or a stored collection with no fields all mean there is
      // nothing to combine with, so the new fields are listed as given.
      if (Items.Count==0 ||
        m_ipFieldStorage == null ||
        (m_ipFieldStorage != null && m_ipFieldStorage.FieldCount==0))
      {
        SetFields(ipFields, blnAllowString, blnAllowNumeric, blnAllowBlob, blnAllowDate);
        return;
      }

      IPLTSUtils pUtils = new PLTSUtilsClass();
      ESRI.ArcGIS.Geodatabase.IFields ipFields2 = pUtils.Fields_GetCommonFieldSubset(m_ipFieldStorage, ipFields);
      SetFields(ipFields2, blnAllowString, blnAllowNumeric, blnAllowBlob, blnAllowDate);
    }
    public void SetFields(ESRI.ArcGIS.Geodatabase.IFields ipFields, bool blnAllowString, bool blnAllowNumeric, bool blnAllowBlob, bool blnAllowDate)
    {

      // Fields that pass the filter go both into this new collection and into Items, so the names
      // and the stored fields stay in step.
      ESRI.ArcGIS.Geodatabase.IFieldsEdit aEdit = new ESRI.ArcGIS.Geodatabase.FieldsClass() as ESRI.ArcGIS.Geodatabase.IFieldsEdit;
      Items.Clear();
      for (int i = 0; i < ipFields.FieldCount; i++)
      {
        ESRI.ArcGIS.Geodatabase.IField ipField = ipFields.get_Field(i);
        ESRI.ArcGIS.Geodatabase.esriFieldType fieldType = ipField.Type;
        // The flags cover groups of types: blob also admits geometry, string also admits GUID, and
        // numeric admits double, integer, single, OID, small integer, GlobalID and raster. Any
        // other type is never listed. For example, with only blnAllowString set, fields of type
        // OID, string and geometry yield just the string field.
        if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeBlob == fieldType && blnAllowBlob != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeGeometry == fieldType && blnAllowBlob != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);

        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDate == fieldType && blnAllowDate != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeString == fieldType && blnAllowString != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeGUID == fieldType && blnAllowString != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDouble == fieldType && blnAllowNumeric != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger == fieldType && blnAllowNumeric != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeSingle == fieldType && blnAllowNumeric != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeOID == fieldType && blnAllowNumeric != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeSmallInteger == fieldType && blnAllowNumeric != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeGlobalID == fieldType && blnAllowNumeric != false)
        {
          aEdit.AddField(ipField);
          Items.Add(ipField.Name);
        }
        else if (ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeRaster == fieldType)      
        {
          if (blnAllowNumeric)
          {
            aEdit.AddField(ipField);
            Items.Add(ipField.Name);
          }
        }
      }
      if (Items.Count > 0)
        SelectedIndex = 0;

      // The stored collection changes only after the loop, so a throw while reading fields leaves
      // the old collection in place even though Items was already cleared.
      m_ipFieldStorage = null;
      m_ipFieldStorage = aEdit as ESRI.ArcGIS.Geodatabase.IFields;
    }
    public string SelectedField
    {
      get
      {
        if (SelectedItem == null)
          return "";

        return SelectedItem.ToString();
      }
      set
      {
        // Setting does not require an exact match: it selects the first name containing the value,
        // through SelectFieldLike.
        SelectFieldLike(value);
      }
    }
    public ESRI.ArcGIS.Geodatabase.IField GetSelectedField()
    {
      // Any exception during lookup, such as nothing being selected, is swallowed, so callers
      // receive null and must check for it.
      ESRI.ArcGIS.Geodatabase.IField ipField = null;
      try
      {
        int intIndex = m_ipFieldStorage.FindField(SelectedItem.ToString());
        ipField = m_ipFieldStorage.get_Field(intIndex);
      }
      catch (Exception)
      {
      }
      return ipField;
    }
    /// <summary>
    /// Case-insensitive substring match that takes the first hit: with items OWNER_NAME then NAME,
    /// "name" selects OWNER_NAME. No match leaves the selection as it was.
    /// </summary>
    public void SelectFieldLike(string s)
    {
      for (int i = 0; i < Items.Count; i++)
        if (Items[i].ToString().ToUpper().IndexOf(s.ToUpper()) >= 0)
        {
          SelectedIndex = i;
          return;
        }
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // FieldsComboBox
      // 
      this.ResumeLayout(false);
    }
  }
  [ComVisible(false)]
  public class GraphicalMenuItem : System.Windows.Forms.MenuItem 
  {
    protected System.Drawing.Image m_Bitmap;
    /// <summary>
    /// The text brush is cloned from the system brush so this item owns it and can dispose it.
    /// </summary>
    protected System.Drawing.Brush m_TextColorBrush = System.Drawing.SystemBrushes.ControlText.Clone() as System.Drawing.Brush;
    public GraphicalMenuItem()
    {
      OwnerDraw = true;
    }
    protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs eDraw)
    {
      try
      {
        System.Drawing.Brush pTextColorBrush = m_TextColorBrush.Clone() as System.Drawing.Brush;
        System.Drawing.Brush pBackBrush = null;
        // Items without the Selected flag draw as normal. Selected items draw highlighted.
        if ((eDraw.State & System.Windows.Forms.DrawItemState.Selected) == 0)
          pBackBrush = System.Drawing.SystemBrushes.Menu.Clone() as System.Drawing.Brush;
        else
        {
          pBackBrush = System.Drawing.SystemBrushes.Highlight.Clone() as System.Drawing.Brush;
          pTextColorBrush = System.Drawing.SystemBrushes.HighlightText.Clone() as System.Drawing.Brush;
        }
        eDraw.Graphics.FillRectangle(pBackBrush, eDraw.Bounds);
        pBackBrush.Dispose();
        
        if (null != m_Bitmap)
        {
          System.Drawing.SizeF sz = m_Bitmap.PhysicalDimension;
          Trace.WriteLine(sz.ToString());
          System.Drawing.Color c = (m_Bitmap as System.Drawing.Bitmap).GetPixel(0,0);
          Trace.WriteLine(c.ToString());
          // Image and text both sit 3 pixels in from the bounds, with 3 more pixels between them.
          // A 16-pixel image puts the text at X+22, the same offset the no-image branch uses, so
          // labels line up.
          eDraw.Graphics.DrawImage(m_Bitmap, eDraw.Bounds.X+3, eDraw.Bounds.Y+3);
          eDraw.Graphics.DrawString(this.Text, System.Windows.Forms.SystemInformation.MenuFont, pTextColorBrush, eDraw.Bounds.X+3+m_Bitmap.Width+3, eDraw.Bounds.Y+3);
        }
        else
        {
          eDraw.Graphics.DrawString(this.Text, System.Windows.Forms.SystemInformation.MenuFont, pTextColorBrush, eDraw.Bounds.X+3+16+3, eDraw.Bounds.Y+3);
        }
        pTextColorBrush.Dispose();    
        pBackBrush.Dispose();
        
        base.OnDrawItem(eDraw);
      }
      catch (System.Exception e)
      {
        Trace.WriteLine(e.ToString());
      }
    }
    /// <summary>
    /// Height is the taller of the image and the menu font, plus 6: a 16-pixel image with a
    /// 13-pixel font gives 22. Width is the measured text plus the image width (or 16 without an
    /// image), plus 5.
    /// </summary>
    protected override void OnMeasureItem(System.Windows.Forms.MeasureItemEventArgs e)
    {
       // Must call the base class or the menus won't be properly measured for key size.
      base.OnMeasureItem(e);

      // Create a string format object to take into account the size of any 
      // shortcut key the menu might contain
      System.Drawing.StringFormat pStringFormat = new System.Drawing.StringFormat();

      // With the hotkey prefix shown and a first tab stop at 50, ampersand mnemonics and text
      // after a tab are measured as they would be drawn.
      pStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

      pStringFormat.SetTabStops(50.0f, new float[0]);

      // Set the minimum height of the menu to the greater of the bitmaps height or the menus height
      if (null != m_Bitmap)
      {
        if (m_Bitmap.Height > System.Windows.Forms.SystemInformation.MenuFont.Height)
          e.ItemHeight = m_Bitmap.Height + 6;
        else
          e.ItemHeight = System.Windows.Forms.SystemInformation.MenuFont.Height + 6;
      }
      else
      {
        e.ItemHeight =System.Windows.Forms.SystemInformation.MenuFont.Height + 6;
      }

      if (null != m_Bitmap)
        e.ItemWidth = (int)e.Graphics.MeasureString(this.Text, System.Windows.Forms.SystemInformation.MenuFont, 1000, pStringFormat).Width + m_Bitmap.Width + 5;
      else
        e.ItemWidth = (int)e.Graphics.MeasureString(this.Text, System.Windows.Forms.SystemInformation.MenuFont, 1000, pStringFormat).Width + 16 + 5;

      pStringFormat.Dispose();
    }
    /// <summary>
    /// The item disposes its image and its text brush, so an image assigned to m_Bitmap belongs to
    /// the item.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (null != m_Bitmap)
          m_Bitmap.Dispose();
        
        m_TextColorBrush.Dispose();
      }
      base.Dispose( disposing );
    }
    private void InitializeComponent()
    {}
  }
}
