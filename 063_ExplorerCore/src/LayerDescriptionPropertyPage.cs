using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Internal;
using System;
using ExplorerCore.Properties;
using ESRI.ArcGIS.Framework;

namespace ExplorerCore
{
  /// <summary>
  /// A property page allowing the user to edit the description of a layer.
  /// </summary>
  [Guid("5C703955-BEE8-4048-A6E2-552080C0B38D")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  [CodeExclude]
  class LayerDescriptionPropertyPage : PropertyPage
  {
    /// <summary>
    /// When overridden in a derived class, creates the control that the derived PropertyPage class uses to display the property page.
    /// </summary>
    /// <returns>
    /// The <see cref="T:System.Windows.Forms.Control"/> the page uses to display itself. 
    /// </returns>
    protected override Control OnCreateControl()
    {
      // Relies on OnInitialize having run first, so _layer is already set when the control is
      // built.
      _control = new LayerDescriptionPropertyPageControl(this, _layer);
      return _control;
    }

    /// <summary>
    /// This method must be overridden in a derived class and is called by the hosting mechanism that manages the PropertyPage class. 
    /// </summary>
    /// <param name="objects">An array of the selected objects. The array of objects defines the objects for which the page displays property information.</param>
    protected override void OnInitialize(object[] objects)
    {
      // Only the first selected object is used; if it is not a Layer, _layer becomes null and that
      // null reaches the control.
      _layer = objects[0] as Layer;
    }

    /// <summary>
    /// This method must be overridden in a derived class, and is called when the user closes the property sheet.
    /// </summary>
    protected override void OnUpdateObjects()
    {
      // Needs to call back to the control to do this work.
      _control.UpdateObjects();
    }

    /// <summary>
    /// Set in OnCreateControl; OnUpdateObjects uses it, so the page must have created its control
    /// before the sheet closes.
    /// </summary>
    LayerDescriptionPropertyPageControl _control;
    Layer _layer;
  }
}
