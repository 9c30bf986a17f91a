/*
 * Holds resource and layer identifiers together with a list of field names for that layer.
 */
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Tasks
{
  internal struct SearchFieldsDefinition
  {
    public string managerId;
    public string resourceId;
    public string defHashcode;
    public string layerId;
    public List<string> fieldList;
  }
}
