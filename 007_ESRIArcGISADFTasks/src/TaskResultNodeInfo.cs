/*
 * Pairs a result node's display text with the ID of its task.
 */
namespace ESRI.ArcGIS.ADF.Tasks
{
  internal struct TaskResultNodeInfo
  {
    public string nodeText;
    public string taskID;
  }
}
