// Moved out of GeoDatabaseDistributed.2.cs: the same delegate is declared in part 033 (ESRI.ArcGIS.Geodatabase), which is built.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
  #region IFeatureProgress_StepEventHandler
  /// <summary>
  /// Hidden from COM because it is a managed event signature with no arguments.
  /// </summary>
  [ComVisible(false)]
  public delegate void IFeatureProgress_StepEventHandler();
  #endregion
}
