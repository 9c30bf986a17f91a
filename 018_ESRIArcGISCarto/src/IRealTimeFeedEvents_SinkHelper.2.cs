/*
 * Receives real-time GPS feed event calls and hands each one to its matching delegate field when
 * that field is set. Ref arguments are passed straight through, so a handler that changes the
 * struct changes the caller's value too. The internal constructor starts with a zero cookie and
 * every delegate null, so no event is forwarded until a delegate is assigned.
 */
namespace ESRI.ArcGIS.Carto
{
using System.Runtime.InteropServices;


[ClassInterface(ClassInterfaceType.None)]
public sealed partial class IRealTimeFeedEvents_SinkHelper
{
  public void ConnectionStatusUpdated(ref esriGpsConnectionStatus connectionStatus)
  {
    // Each method checks its own delegate first, so an event with no handler is dropped instead of
    // throwing a NullReferenceException.
    if (m_ConnectionStatusUpdatedDelegate!=null)
      m_ConnectionStatusUpdatedDelegate(ref connectionStatus);
  }

  public void DgpsInfoUpdated(ref esriGpsDgpsInfo dgpsInfo)
  {
    if (m_DgpsInfoUpdatedDelegate!=null)
      m_DgpsInfoUpdatedDelegate(ref dgpsInfo);
  }

  public void DateTimeUpdated(ref esriGpsDateTime dateTime)
  {
    if (m_DateTimeUpdatedDelegate!=null)
      m_DateTimeUpdatedDelegate(ref dateTime);
  }

  /// <summary>
  /// Unlike the other events, the satellite info comes as a plain int by value, so a handler cannot
  /// change the caller's copy.
  /// </summary>
  public void SatelliteInfoUpdated(int satelliteInfo)
  {
    if (m_SatelliteInfoUpdatedDelegate!=null)
      m_SatelliteInfoUpdatedDelegate(satelliteInfo);
  }

  public void DopInfoUpdated(ref esriGpsDOPInfo dopInfo)
  {
    if (m_DopInfoUpdatedDelegate!=null)
      m_DopInfoUpdatedDelegate(ref dopInfo);
  }

  public void GroundCourseUpdated(ref esriGpsGroundCourse groundCourse)
  {
    if (m_GroundCourseUpdatedDelegate!=null)
      m_GroundCourseUpdatedDelegate(ref groundCourse);
  }

  public void MagneticVarianceUpdated(ref esriGpsMagneticVariance magneticVariance)
  {
    if (m_MagneticVarianceUpdatedDelegate!=null)
      m_MagneticVarianceUpdatedDelegate(ref magneticVariance);
  }

  public void PositionUpdated(ref esriGpsPositionInfo positionInfo, bool estimate)
  {
    // Only the position struct goes by ref; the estimate flag is a value copy.
    if (m_PositionUpdatedDelegate!=null)
      m_PositionUpdatedDelegate(ref positionInfo,estimate);
  }

  internal IRealTimeFeedEvents_SinkHelper()
  {
    m_dwCookie = 0;
    m_ConnectionStatusUpdatedDelegate = null;
    m_DgpsInfoUpdatedDelegate = null;
    m_DateTimeUpdatedDelegate = null;
    m_SatelliteInfoUpdatedDelegate = null;
    m_DopInfoUpdatedDelegate = null;
    m_GroundCourseUpdatedDelegate = null;
    m_MagneticVarianceUpdatedDelegate = null;
    m_PositionUpdatedDelegate = null;
  }
}
}
