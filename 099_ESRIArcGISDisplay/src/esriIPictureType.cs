using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// esriIPictureType
  /// </summary>
  [Guid("6ECF1B11-49B4-11D2-9177-0000F87808EE")]
  public enum esriIPictureType
  {
    /// <summary>
    /// esriIPictureEMF
    /// </summary>
    esriIPictureEMF = 0,
    /// <summary>
    /// esriIPictureBitmap
    /// </summary>
    esriIPictureBitmap = 1,
    /// <summary>
    /// esriIPicturePNG
    /// </summary>
    esriIPicturePNG = 2,
    /// <summary>
    /// esriIPictureJPG
    /// </summary>
    esriIPictureJPG = 3,
    /// <summary>
    /// esriIPictureGIF
    /// </summary>
    esriIPictureGIF = 4
  }
}
