// Written from its callers (the product library property pages derive from it), after its sibling
// BasePNGridPropertyPageForm.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
  /// <summary>
  /// Base of the property page forms of product library objects: a multi-item page with verification, which the
  /// pages fill from the selected objects (Initialize) and write back to them (Apply).
  /// </summary>
  [ComVisible(false)]
  public class BasePNPropertyPageForm : BaseVerifyMultiItemPropertyPageForm
  {
    /// <summary>
    /// The wrapper of the object the page shows (in the page's property grid).
    /// </summary>
    protected ICDBWrapper m_ipCDBWrapper;

    public BasePNPropertyPageForm()
    {
    }
  }
}
