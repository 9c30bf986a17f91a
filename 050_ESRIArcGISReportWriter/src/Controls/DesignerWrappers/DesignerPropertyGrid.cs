/*
 * Property grid for the report designer that swaps each selected ActiveReports report, section or
 * control for a matching wrapper object, so the grid lists the wrapper's properties. The public
 * SelectedObject setter and the private SelectedObjects setter both wrap through GetWrappedObject
 * while selectingObjects is set. When the grid changes its selection on its own, or a property
 * value changes, OnSelectedObjectsChanged reassigns the current selection through the private
 * setter. Only changes made under the flag reach the base event and its subscribers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
  [System.Runtime.InteropServices.ComVisible(false)]
  class DesignerPropertyGrid : PropertyGrid
  {
    /// <summary>
    /// True only while one of the setters below assigns the base selection;
    /// OnSelectedObjectsChanged uses it to tell whether the change came from this class.
    /// </summary>
    private bool selectingObjects = false;

    /// <summary>
    /// Hides PropertyGrid.SelectedObject with new, so wrapping happens only when callers hold this
    /// class's type; a reference typed as PropertyGrid reaches the base property directly.
    /// </summary>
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
        // A null array is passed straight to the base grid without wrapping.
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
    /// Handed to the picture and subreport wrappers, which receive null if this is not assigned
    /// before they are selected.
    /// </summary>
    public Designer Designer { get; set; }

    /// <summary>
    /// The first matching type test wins. Null, and objects matching no test, come back unchanged.
    /// </summary>
    protected object GetWrappedObject(object obj)
    {
      if (obj is ActiveReport3)
      {
        return new ActiveReport3Wrapper(obj as ActiveReport3);
      }
      else if (obj is ReportHeader)
      {
        return new ReportHeaderWrapper(obj as ReportHeader);    
      }
      else if (obj is ReportFooter)
      {
        return new ReportFooterWrapper(obj as ReportFooter);
      }
      else if (obj is PageHeader)
      {
        return new PageHeaderWrapper(obj as PageHeader);
      }
      else if (obj is PageFooter)
      {
        return new PageFooterWrapper(obj as PageFooter);
      }
      else if (obj is GroupHeader)
      {
        return new GroupHeaderWrapper(obj as GroupHeader);
      }
      else if (obj is GroupFooter)
      {
        return new GroupFooterWrapper(obj as GroupFooter);
      }
      else if (obj is DataDynamics.ActiveReports.Detail)
      {
        return new DetailWrapper(obj as DataDynamics.ActiveReports.Detail);
      }
      else if (obj is DataDynamics.ActiveReports.TextBox)
      {
        return new TextBoxWrapper(obj as DataDynamics.ActiveReports.TextBox);
      }
      else if (obj is DataDynamics.ActiveReports.Label)
      {
        return new LabelWrapper(obj as DataDynamics.ActiveReports.Label);
      }
      else if (obj is Shape)
      {
        return new ShapeWrapper(obj as Shape);    
      }
      else if (obj is Line)
      {
        return new LineWrapper(obj as Line);
      }
      else if (obj is Picture)
      {
        return new PictureWrapper(obj as Picture, this.Designer);
      }
      else if (obj is ReportInfo)
      {
        return new ReportInfoWrapper(obj as ReportInfo);
      }
      else if (obj is PageBreak)
      {
        return new PageBreakWrapper(obj as PageBreak);
      }
      else if (obj is Field)
      {
        return new FieldWrapper(obj as Field);
      }
      else if (obj is SubReport)
      {
        return new SubReportWrapper(obj as SubReport, this.Designer);
      }

      return obj;
    }

    protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
    {
      base.OnPropertyValueChanged(e);
      // Called with selectingObjects false, so after each edit the current selection is reassigned
      // and the grid reloads it.
      OnSelectedObjectsChanged(new System.EventArgs());
    }

    protected override void OnSelectedObjectsChanged(System.EventArgs e)
    {
      // Outside the setters, the selection is routed back through the private setter, whose base
      // assignment re-enters here with the flag set and raises the event once.
      if (!this.selectingObjects)
      {
        this.SelectedObjects = base.SelectedObjects;
      }
      else
        base.OnSelectedObjectsChanged(e);   
    }
  }
}
