/*
 * Makes the protected mouse hover and leave handlers callable within this assembly, so the
 * reviewer table context menu can open and close an item's tooltip itself.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.Reviewer.Desktop
{
  public class RevTableCommandMenuItem : RevCommandMenuItem
  {
    #region constructors
    public RevTableCommandMenuItem()
      : base()
    {
    }
    #endregion

    internal void FireOnMouseHover()
    {
      base.OnMouseHover(new EventArgs());
    }

    internal void FireOnMouseLeave()
    {
        base.OnMouseLeave(new EventArgs());
    }
  }
}
