/*
 * Declares one internal delegate that turns resource and operation names into a log header string.
 */
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.SOESupport
{
  internal delegate string GetLogMsgHeader(string resourceName, string operationName);
}
