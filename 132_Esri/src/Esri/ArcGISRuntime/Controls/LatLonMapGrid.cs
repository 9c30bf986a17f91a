using System.Collections.Generic;
using RuntimeCoreNet;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// Provides a map grid which displays latitude and longitude lines and (optionally)
  /// the equator, tropic lines and poles.
  /// </summary>
  public sealed class LatLonMapGrid : MapGrid
  {
    static LatLonMapGrid()
    {
      long buffer_len;
      var buffer = RuntimeCoreNet.NativeBufferUtils.CommonResourceStringsToBytes(new Dictionary<RuntimeCoreNet.CoreCommonStringResourceKey, string>() 
            {
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_arctic,        Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_arctic")},
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_cancer,        Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_cancer")},
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_equator,       Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_equator")},
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_capricorn,     Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_capricorn")},
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_antarctic,     Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_antarctic")},
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_prime_meridian,Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_prime_meridian")},
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_east_suffix,   Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_east_suffix")},
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_north_suffix,  Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_north_suffix")},
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_west_suffix,   Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_west_suffix")},
                {RuntimeCoreNet.CoreCommonStringResourceKey.res_lat_lon_grid_south_suffix,  Esri.ArcGISRuntime.Properties.Resources.GetString("RTC_Common_res_lat_lon_grid_south_suffix")}
            }, out buffer_len);
      RuntimeCoreNet.Interop.HandleException(RuntimeCoreNet.GlobalNativeMethods.SetCommonResourceStrings(buffer, (int)buffer_len));
    }

    /// <summary>
    /// Creates a new LatLonMapGrid instance
    /// </summary>
    public LatLonMapGrid()
    {
    }

    /// <summary>
    /// Creates a new LatLonMapGrid instance with the supplied LabelStyle.
    /// </summary>
    /// <param name="labelStyle">Grid label style</param>
    public LatLonMapGrid(LatLonMapGridLabelStyle labelStyle)
    {
      LabelStyle = labelStyle;
    }

    /// <summary>
    /// Creates a new LatLonMapGrid instance with the supplied label style and grid levels.
    /// </summary>
    /// <param name="labelStyle">Grid label style</param>
    /// <param name="levels">Grid levels</param>
    public LatLonMapGrid(LatLonMapGridLabelStyle labelStyle, IEnumerable<MapGridLevel> levels)
      : base(levels)
    {
      LabelStyle = labelStyle;
    }

    /// <summary>
    /// Sets the label style of the grid labels.
    /// </summary>
    public LatLonMapGridLabelStyle LabelStyle
    {
      get { return m_labelStyle; }
      set
      {
        if (m_labelStyle == value) { return; }
        m_labelStyle = value;
        OnPropertyChanged("LabelStyle");
      }
    }
    private LatLonMapGridLabelStyle m_labelStyle;

    internal override RuntimeCoreNet.CoreGridType GridType
    {
      get { return CoreGridType.LatLon; }
    }

    internal override IEnumerable<CoreGridProperty> Properties
    {
      get
      {
        int labelStyleInt = ((LabelStyle == default(LatLonMapGridLabelStyle)) ? 0 : 1);
        yield return new CoreGridProperty() { Tag = CoreGridPropertyTag.LatLonAxesLabelNotation, Value = labelStyleInt };
        yield return new CoreGridProperty() { Tag = CoreGridPropertyTag.LatLonAxesScreenOffset, Value = (int)(LabelOffset * 1000.0) };
        yield return new CoreGridProperty() { Tag = CoreGridPropertyTag.LatLonAxesLabelStyle, Value = (int)LabelPosition };
      }
    }

    /// <summary>
    /// Gets or sets a MapGridLabelPosition.  Default is Geographic which will  
    /// track to the map viewing window as it pans.
    /// </summary>
    public MapGridLabelPosition LabelPosition
    {
      get { return m_labelPosition; }
      set
      {
        if (m_labelPosition == value) { return; }
        m_labelPosition = value;
        OnPropertyChanged("LabelPosition");
      }
    }
    private MapGridLabelPosition m_labelPosition = MapGridLabelPosition.Geographic;

    /// <summary>
    /// Gets or sets the offset of the grid labels in points.
    /// </summary>
    public double LabelOffset
    {
      get { return m_labelOffset; }
      set
      {
        if (m_labelOffset == value) { return; }
        m_labelOffset = value;
        OnPropertyChanged("LabelOffset");
      }
    }
    private double m_labelOffset = 30.0;
  }
}
