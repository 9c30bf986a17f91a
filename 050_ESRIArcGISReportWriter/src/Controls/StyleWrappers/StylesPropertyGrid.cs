/*
 * Property grid for report styles that shows ReportStyle, DetailSectionStyle and SectionStyle
 * objects through wrapper objects. Setters wrap under the selectingObjects flag. A property
 * change, or a selection change made by the grid itself, is sent back through the private
 * SelectedObjects setter so the grid reloads the current selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Core.Styles;

namespace ESRI.ArcGIS.ReportWriter.Controls.StyleWrappers
{
  [System.Runtime.InteropServices.ComVisible(false)]
  class StylesPropertyGrid : PropertyGrid
  {
    private Boolean selectingObjects = false;

    new public object SelectedObject
    {
      get
      {
        return base.SelectedObject;
      }
      set
      {
        this.selectingObjects = true;
        base.SelectedObject = GetWrappedObject(value);
        this.selectingObjects = false;
      }
    }

    private new object[] SelectedObjects
    {
      get
      {
        return base.SelectedObjects;
      }
      set
      {
        this.selectingObjects = true;
        if (value != null)
        {
          List<object> objects = new List<object>();
          foreach (object obj in value)
          {
            objects.Add(GetWrappedObject(obj));
          }
          base.SelectedObjects = objects.ToArray();
        }
        else
          base.SelectedObjects = value;

        this.selectingObjects = false;
      }
    }

    /// <summary>
    /// DetailSectionStyle is tested before SectionStyle, so an object passing both tests gets the
    /// more specific wrapper. Null, and anything else, comes back unchanged.
    /// </summary>
    protected object GetWrappedObject(object obj)
    {
      if (obj is ReportStyle)
      {
        return new ReportStyleWrapper(obj as ReportStyle);
      }
      else if (obj is DetailSectionStyle)
      {
        return new DetailSectionStyleWrapper(obj as DetailSectionStyle);
      }
      else if (obj is SectionStyle)
      {
        return new SectionStyleWrapper(obj as SectionStyle);
      }

      return obj;
    }

    protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
    {
      base.OnPropertyValueChanged(e);
      // Called with the flag false, so each edit reassigns and reloads the current selection.
      OnSelectedObjectsChanged(new EventArgs());
    }

    protected override void OnSelectedObjectsChanged(EventArgs e)
    {
      if (!this.selectingObjects)
      {
        this.SelectedObjects = base.SelectedObjects;
      }
      else
        base.OnSelectedObjectsChanged(e);   
    }
  }
}
