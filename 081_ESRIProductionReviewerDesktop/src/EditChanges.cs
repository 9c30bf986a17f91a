using System.Collections.Generic;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class EditChanges
  {    
    public eUpdateModelMode UpdateMode;
    public List<int> ListOfUpdatedOIDs;
    public List<RevTableRecord> ListOfRevTableRecords;

    /// <summary>
    /// Both lists start empty rather than null, so callers can add to them without checks.
    /// </summary>
    public EditChanges()
    {
      ListOfUpdatedOIDs = new List<int>();
      ListOfRevTableRecords = new List<RevTableRecord>();
    }
  }
}
