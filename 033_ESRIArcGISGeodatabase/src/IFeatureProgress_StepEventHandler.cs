// Declared here in the shape it has in part 034 (distributed geodatabase), which builds on this part.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
  /// <summary>
  /// Hidden from COM because it is a managed event signature with no arguments.
  /// </summary>
  [ComVisible(false)]
  public delegate void IFeatureProgress_StepEventHandler();
}
