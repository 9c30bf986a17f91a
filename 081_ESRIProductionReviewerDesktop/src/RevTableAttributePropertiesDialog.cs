using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// delegate to pass back excludedFieldNames to RevAttributeDisplayFilDockableWindow class
    /// </summary>
    /// <param name="ExcludedFieldNamesSet"></param>
    public delegate void RevTablePropertiesExcludedFieldNamesUpdate(IStringArray ExcludedFieldNamesSet);

    /// <summary>
    /// Handler that passes the list of excluded field names, together with its sender, to
    /// listeners.
    /// </summary>
    public delegate void VisibleFieldsUpdateHandler(object sender, List<string> lstOfExcludedFields);
}
